/*
 * Renders a DataFormView through the platform's renderer and drives its native form as a user
 * would. Editor values are read by calling each editor's Java getValue, typing is played by
 * calling a text edit's text-changed listener, and a pick is played by calling a combo box's
 * selection listener. Each test starts the host and renders a form over a fresh Account or Person.
 * It then checks what reaches the data object, the native editors and their error and info
 * objects. Editor lists are read from the native form's Editors field in group order, so a test
 * reads them again after the form rebuilds them.
 */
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
            // The renderer's first child is its native control, the native data form view.
            native = (Droid.DataFormView)((ViewGroup)renderer.View).GetChildAt(0);
            // The native form keeps one list of editors per group, and flattening these lists
            // gives the editors in group order.
            return ((List<List<JavaObject>>)Of(native).Fields["Editors"]).SelectMany(group => group).ToList();
        }

        static object Value(JavaObject editor) {
            // A null result means the editor has no value; otherwise this is the Java object's
            // .NET value.
            return ((JavaObject)editor.Call("getValue.()Ljava/lang/Object;"))?.Value;
        }

        /// <summary>
        /// The native editor that shows a form's editor.
        /// </summary>
        static T Native<T>(JavaObject editor) where T : View {
            // The editor's View field holds a container whose first child wraps the native editor
            // as that child's own first child.
            var container = Peer<ViewGroup>(editor.Fields["View"]);
            return (T)((ViewGroup)container.GetChildAt(0)).GetChildAt(0);
        }

        /// <summary>
        /// Plays the user typing into the native text editor of a form's editor.
        /// </summary>
        static void Type(JavaObject editor, string text) {
            var textEdit = Native<Droid.TextEditBase>(editor);
            // Calls the listener the way the native edit would on a change, passing the edit and
            // the text.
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

            // With PropertyChanged commit, each change is posted at once.
            Type(editors[0], "bob");
            Assert.Equal("bob", account.Login);
            // An empty login fails validation, so it is not posted and the editor shows an error
            // instead.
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

            var combo = Native<Droid.ComboBoxEdit>(picker);
            // The item argument is null, so the chosen position 0 alone has to give Plan.Free.
            Call(combo.SelectedItemChangedListener, "onSelectedItemChanged.(Lcom/devexpress/editors/ComboBoxEdit;Ljava/lang/Object;I)V", combo, null, 0);
            Assert.Equal(Plan.Free, person.Plan);
        }

        [Fact]
        public void ValidateAndCommitReachTheObjectThroughTheNativeForm() {
            Host.Start();
            var account = new Account();
            var form = new DataFormView { DataObject = account, CommitMode = CommitMode.Manually, ValidationMode = CommitMode.Manually };
            List<JavaObject> editors = Render(form, out _);
            // With manual commit, the typed text stays in the native form until Commit.
            Type(editors[0], "");
            Assert.Equal("ann", account.Login);

            Assert.False(form.Validate());
            var error = (JavaObject)editors[0].Fields["Error"];
            Assert.Equal("Login is required", ((JavaObject)error.Fields["ErrorText"]).Value);
            Type(editors[0], "bob");
            // Validating only the Login field passes once that field holds text again.
            Assert.True(form.Validate("Login"));
            form.Commit();
            Assert.Equal("bob", account.Login);
        }

        [Fact]
        public void TheDefaultModesPostWhenTheUserMovesOn() {
            Host.Start();
            var account = new Account();
            List<JavaObject> editors = Render(new DataFormView { DataObject = account }, out _);
            // The first editor gets focus first, so that moving focus away later counts as losing
            // it.
            Native<View>(editors[0]).RequestFocus();
            Type(editors[0], "bob");
            Assert.Equal("ann", account.Login);
            // Under the default modes, moving focus to another editor posts the typed text.
            Native<View>(editors[2]).RequestFocus();
            Assert.Equal("bob", account.Login);
        }

        [Fact]
        public void AFormOfDeclaredItemsShowsThem() {
            Host.Start();
            // With auto-generation off, only the declared items are shown. The form's separator
            // flag applies to its default group, and the Mail group sets its own.
            var form = new DataFormView { DataObject = new Account(), IsAutoGenerationEnabled = false, IsLastRowSeparatorVisible = true };
            form.Items.Add(new DataFormTextItem { FieldName = "Login" });
            form.Items.Add(new DataFormTextItem { FieldName = "Email", GroupName = "Mail" });
            form.Groups.Add(new DataFormGroup("Mail") { IsLastRowSeparatorVisible = false });
            List<JavaObject> editors = Render(form, out Droid.DataFormView native);
            Assert.Equal(new object[] { "ann", "ann@example.com" }, editors.Select(Value));
            Assert.Equal(new object[] { true, false }, ((IList<JavaObject>)Of(native).Fields["Groups"]).Select(group => Field(group, "LastRowSeparatorVisible")));

            // An item added to one group leaves the user's input in another group alone.
            Type(editors[1], "typed");
            // Phone joins the default group after Login, which rebuilds the native editors, so
            // they have to be read again. The Email editor still keeps the typed text.
            form.Items.Add(new DataFormTextItem { FieldName = "Phone" });
            editors = ((List<List<JavaObject>>)Of(native).Fields["Editors"]).SelectMany(group => group).ToList();
            Assert.Equal(new object[] { "ann", "123", "typed" }, editors.Select(Value));
        }

        [Fact]
        public void ANewDataObjectIsShownAndCommittedAlone() {
            Host.Start();
            var first = new Account();
            var form = new DataFormView { DataObject = first, CommitMode = CommitMode.Manually };
            Render(form, out Droid.DataFormView native);
            var second = new Account { Login = "cy" };
            // The native form switches to the new object, so its editors are read again.
            form.DataObject = second;
            List<JavaObject> editors = ((List<List<JavaObject>>)Of(native).Fields["Editors"]).SelectMany(group => group).ToList();
            Assert.Equal("cy", Value(editors[0]));
            Type(editors[0], "dee");
            form.Commit();
            // Commit posts only to the object now shown; the first object keeps its login.
            Assert.Equal(("ann", "dee"), (first.Login, second.Login));
        }

        [Fact]
        public void TheObjectsOwnErrorsFailValidationAtTheirEditors() {
            Host.Start();
            var account = new Account();
            var form = new DataFormView { DataObject = account, CommitMode = CommitMode.Manually, ValidationMode = CommitMode.Manually };
            List<JavaObject> editors = Render(form, out _);
            Assert.True(form.Validate());
            // A notified error shows at the Phone editor at once, without validating.
            account.SetErrors("Phone", "Too short");
            Assert.Equal(true, ((JavaObject)editors[3].Fields["Error"]).Fields["HasError"]);
            Assert.False(form.Validate());
            // The Email error is never notified, so Validate has to find it through DataErrors and
            // show its text at the Email editor.
            account.NotifiedErrors.Clear();
            account.DataErrors["Email"] = "Email is unknown";
            Assert.False(form.Validate());
            Assert.Equal("Email is unknown", ((JavaObject)((JavaObject)editors[2].Fields["Error"]).Fields["ErrorText"]).Value);
        }

        [Fact]
        public void ReadOnlyItemsHaveReadOnlyEditorsAndChangedLabelsReachTheForm() {
            Host.Start();
            var person = new Person();
            var form = new DataFormView { DataObject = person };
            List<JavaObject> editors = Render(form, out _);
            DataFormItem firstName = form.Items.Single(i => i.FieldName == "FirstName");
            JavaObject editor = editors.Single(e => Value(e) as string == "Ann");
            Assert.Equal(false, editor.Call("isReadOnly.()Z"));
            // Changes made to the item after rendering reach the rendered editor, its native edit
            // and its label info without rendering again.
            firstName.IsReadOnly = true;
            firstName.LabelText = "Given name";
            Assert.Equal(true, editor.Call("isReadOnly.()Z"));
            Assert.Equal(true, Field(Native<Droid.TextEdit>(editor), "ReadOnly"));
            Assert.Equal("Given name", Field((JavaObject)editor.Fields["Info"], "LabelText"));
        }
    }
}
