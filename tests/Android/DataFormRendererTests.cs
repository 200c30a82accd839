using System.Collections.Generic;
using System.Linq;
using Android.Views;
using DevExpress.XamarinForms.DataForm;
using Java.Interop;
using Tests.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static Tests.Renderers.Jvm;
using Droid = DevExpress.Xamarin.Android.Editors;

namespace Tests.Renderers {
    public class DataFormRendererTests {
        /// <summary>
        /// The native form of a data form as the platform renders it, with its editors.
        /// </summary>
        static List<JavaObject> Render(DataFormView form, out Droid.DataFormView native) {
            var renderer = Platform.CreateRendererWithContext(form, Context);
            native = (Droid.DataFormView)((ViewGroup)renderer.View).GetChildAt(0);
            return ((List<List<JavaObject>>)Of(native).Fields["Editors"]).SelectMany(group => group).ToList();
        }

        static object Value(JavaObject editor) {
            return ((JavaObject)editor.Call("getValue.()Ljava/lang/Object;"))?.Value;
        }

        /// <summary>
        /// Plays the user typing into the native text editor of a form's editor.
        /// </summary>
        static void Type(JavaObject editor, string text) {
            var container = Peer<ViewGroup>(editor.Fields["View"]);
            var textEdit = (Droid.TextEditBase)((ViewGroup)container.GetChildAt(0)).GetChildAt(0);
            Call(textEdit.OnTextChangedListener, "onTextChanged.(Lcom/devexpress/editors/TextEditBase;Ljava/lang/CharSequence;)V", textEdit, text);
        }

        [Fact]
        public void NativeFormShowsTheObjectAndPostsTheUsersInput() {
            Host.Start();
            var account = new Account();
            var form = new DataFormView { DataObject = account, CommitMode = CommitMode.PropertyChanged };
            List<JavaObject> editors = Render(form, out Droid.DataFormView native);
            Assert.Single((IList<JavaObject>)Of(native).Fields["Groups"]);
            Assert.Equal(new object[] { "ann", "30", "ann@example.com", "123" }, editors.Select(Value).Take(4));

            Type(editors[0], "bob");
            Assert.Equal("bob", account.Login);
            Type(editors[0], "");
            Assert.Equal("bob", account.Login);
            Assert.Equal(true, ((JavaObject)editors[0].Fields["Error"]).Fields["HasError"]);
        }

        [Fact]
        public void PickerShowsItsItemsAndPostsTheChosenOne() {
            Host.Start();
            var person = new Person();
            var form = new DataFormView { DataObject = person, CommitMode = CommitMode.PropertyChanged };
            JavaObject picker = Render(form, out _).Single(e => Value(e) is int);
            Assert.Equal(1, Value(picker));

            var container = Peer<ViewGroup>(picker.Fields["View"]);
            var combo = (Droid.ComboBoxEdit)((ViewGroup)container.GetChildAt(0)).GetChildAt(0);
            Call(combo.SelectedItemChangedListener, "onSelectedItemChanged.(Lcom/devexpress/editors/ComboBoxEdit;Ljava/lang/Object;I)V", combo, null, 0);
            Assert.Equal(Plan.Free, person.Plan);
        }

        [Fact]
        public void ValidateAndCommitReachTheObjectThroughTheNativeForm() {
            Host.Start();
            var account = new Account();
            var form = new DataFormView { DataObject = account, CommitMode = CommitMode.Manually, ValidationMode = CommitMode.Manually };
            List<JavaObject> editors = Render(form, out _);
            Type(editors[0], "");
            Assert.Equal("ann", account.Login);

            Assert.False(form.Validate());
            var error = (JavaObject)editors[0].Fields["Error"];
            Assert.Equal("Login is required", ((JavaObject)error.Fields["ErrorText"]).Value);
            Type(editors[0], "bob");
            Assert.True(form.Validate("Login"));
            form.Commit();
            Assert.Equal("bob", account.Login);
        }
    }
}
