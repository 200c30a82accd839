// Stand-in for android.view.inputmethod's editor actions (the host).
namespace Android.Views.InputMethods {
    public enum ImeAction {
        Unspecified = 0,
        Next = 5,
        Done = 6
    }
}
