// Stand-in for android.text's input types, editable text and transformation method (the host).
using Android.Runtime;
using Java.Lang;

namespace Android.Text {
    [System.Flags]
    public enum InputTypes {
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        NumberFlagDecimal = 8192,
        NumberFlagSigned = 4096,
        TextFlagCapSentences = 16384,
        TextFlagAutoCorrect = 32768,
        TextFlagNoSuggestions = 524288,
        TextVariationEmailAddress = 32,
        TextVariationUri = 16
    }

    [Register("android/text/Editable")]
    public interface IEditable : ICharSequence {
    }
}

namespace Android.Text.Method {
    [Register("android/text/method/TransformationMethod")]
    public interface ITransformationMethod : IJavaObject {
    }
}
