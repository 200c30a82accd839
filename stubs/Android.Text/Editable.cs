// Stand-in for android.text's editable text and transformation method (the host).
using Android.Runtime;
using Java.Lang;

namespace Android.Text {
    [Register("android/text/Editable")]
    public interface IEditable : ICharSequence {
    }
}

namespace Android.Text.Method {
    [Register("android/text/method/TransformationMethod")]
    public interface ITransformationMethod : IJavaObject {
    }
}
