/*
 * Tests the TextEdit, MultilineEdit, PasswordEdit and NumericEdit renderers. It also provides
 * Render, which the other test files use to build a Forms view's renderer and get its native
 * control, the first child. Each test compares Forms properties with recorded native fields and
 * replays native listener calls for typing, Enter, icon taps and up clicks. It then checks that
 * the Forms element and its events follow. Several tests also set another element on the renderer.
 */
using System.Collections.Generic;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static Tests.Renderers.Jvm;
using Droid = DevExpress.Xamarin.Android.Editors;

namespace Tests.Renderers {
    public class TextEditorsTests {
        /// <summary>
        /// Creates the renderer with the shared Context; the cast throws if the first child is not
        /// a TNative.
        /// </summary>
        internal static TNative Render<TNative>(Xamarin.Forms.View element) where TNative : global::Android.Views.View {
            var renderer = (IVisualElementRenderer)Platform.CreateRendererWithContext(element, Context);
            return (TNative)((global::Android.Views.ViewGroup)renderer.View).GetChildAt(0);
        }

        [Fact]
        public void TextEditShowsItsTextAndTakesTheUsersInput() {
            Host.Start();
            var edit = new TextEdit { Text = "abc", LabelText = "Name", BoxMode = BoxMode.Filled };
            var native = Render<Droid.TextEdit>(edit);
            Assert.Equal("abc", Field(native, "Text"));
            Assert.Equal("Name", Field(native, "LabelText"));
            // BoxMode.Filled reaches the native control as the Filled border mode.
            Assert.Equal((int)Droid.BorderMode.Filled, Field(native, "BorderMode"));

            // Replays typing; setting Text from Forms afterwards must still reach the native
            // field.
            Call(native.OnTextChangedListener, "onTextChanged.(Lcom/devexpress/editors/TextEditBase;Ljava/lang/CharSequence;)V", native, "abcd");
            Assert.Equal("abcd", edit.Text);
            edit.Text = "x";
            Assert.Equal("x", Field(native, "Text"));

            // The margin comes from the native side and reaches BoxMargin scaled down: 24 becomes
            // 12 and 25 becomes 13.
            Call(Listener(native, "OnBoxMarginChangedListener"), "onChange.(Landroid/graphics/Rect;)V", new global::Android.Graphics.Rect(24, 24, 25, 25));
            Assert.Equal(new Xamarin.Forms.Thickness(12, 12, 13, 13), edit.BoxMargin);
            // A CursorPosition of 2 is sent as a selection from 2 to 2, an empty range at the
            // cursor.
            Assert.Equal(new object[] { 2, 2 }, Field(Render<Droid.TextEdit>(new TextEdit { Text = "abc", CursorPosition = 2 }), "Selection"));
        }

        [Fact]
        public void MultilineEnterBreaksTheLineWhereTextEditCompletes() {
            Host.Start();
            var completed = new List<object>();
            var multiline = new MultilineEdit { MaxLineCount = 3 };
            var text = new TextEdit();
            multiline.Completed += (s, e) => completed.Add(s);
            text.Completed += (s, e) => completed.Add(s);
            var nativeMultiline = Render<Droid.MultilineEdit>(multiline);
            var nativeText = Render<Droid.TextEdit>(text);
            Assert.Equal(3, Field(nativeMultiline, "MaxLineCount"));

            const string action = "onEditorAction.(Lcom/devexpress/editors/EditBase;ILandroid/view/KeyEvent;)Z";
            var enter = new global::Android.Views.KeyEvent(global::Android.Views.KeyEventActions.Up, global::Android.Views.Keycode.Enter);
            // Enter in the multiline edit returns false and raises nothing. In the single-line
            // edit it returns true and raises Completed, so only text is recorded.
            Assert.Equal(false, Call(nativeMultiline.OnEditActionListener, action, nativeMultiline, 0, enter));
            Assert.Equal(true, Call(nativeText.OnEditActionListener, action, nativeText, 0, enter));
            Assert.Equal(new object[] { text }, completed);
        }

        [Fact]
        public void IconClicksComeBackFromTheNativeIcons() {
            Host.Start();
            var edit = new PasswordEdit { PasswordIconVisibility = IconVisibility.Never };
            var clicks = new List<string>();
            edit.StartIconClicked += (s, e) => clicks.Add("start");
            edit.ClearIconClicked += (s, e) => { clicks.Add("clear"); e.Handled = true; };
            var native = Render<Droid.PasswordEdit>(edit);
            // With Never, the password icon stays hidden, and the end icon listener stays unset
            // until an EndIconClicked handler exists.
            Assert.Equal((int)Droid.IconVisibility.Never, Field(native, "PasswordIconVisibility"));
            Assert.Null(Field(native, "EndIconClickedListener"));

            const string click = "onHandledClick.(Landroid/view/View;)Z";
            // The returned value follows e.Handled: the start handler leaves it false, and the
            // clear handler sets it to true.
            Assert.Equal(false, Call(Listener(native, "StartIconClickedListener"), click, native));
            Assert.Equal(true, Call(Listener(native, "ClearIconClickedListener"), click, native));
            Assert.Equal(new[] { "start", "clear" }, clicks);
            edit.EndIconClicked += (s, e) => clicks.Add("end");
            // Adding a handler after rendering installs the end icon listener.
            Assert.NotNull(Field(native, "EndIconClickedListener"));
            edit.ErrorIconClicked += (s, e) => clicks.Add("error");
            Call(Listener(native, "ErrorIconClickedListener"), click, native);
            Assert.Equal(new[] { "start", "clear", "error" }, clicks);

            // The renderer shows another editor: that one's handlers are followed, the first one's no longer.
            var next = new PasswordEdit();
            ((IVisualElementRenderer)native.Parent).SetElement(next);
            next.StartIconClicked += (s, e) => clicks.Add("next start");
            edit.EndIconClicked += (s, e) => clicks.Add("end again");
            // After rebinding, a tap reaches only next's handler, and the first edit's late
            // EndIconClicked handler installs no listener.
            Call(Listener(native, "StartIconClickedListener"), click, native);
            Assert.Equal(new[] { "start", "clear", "error", "next start" }, clicks);
            Assert.Null(Field(native, "EndIconClickedListener"));
        }

        [Fact]
        public void NumericEditShowsItsValueAndParsesTheTypedText() {
            Host.Start();
            var edit = new NumericEdit { Value = 5, MaxValue = 10, AllowLooping = false };
            var native = Render<Droid.NumericEdit>(edit);
            Assert.Equal("5", Field(native, "Text"));
            Assert.Equal(true, Field(native, "UpImageEnabled"));
            edit.IsUpDownIconVisible = true;
            Assert.Equal(true, Field(native, "DownIconVisible"));
            // One up click moves the value from 5 to 6.
            Call(Listener(native, "UpClickListener"), "onClick.(Landroid/view/View;)V", native);
            Assert.Equal(6m, edit.Value);

            Call(Listener(native, "OnTextChangedListener"), "onTextChanged.(Lcom/devexpress/editors/TextEditBase;Ljava/lang/CharSequence;)V", native, "10");
            Assert.Equal(10m, edit.Value);
            // Typing "10" reaches MaxValue 10, and because AllowLooping is false, the up image is
            // disabled.
            Assert.Equal(false, Field(native, "UpImageEnabled"));

            int completed = 0;
            edit.Completed += (s, e) => completed++;
            // ImeAction.Done with no key event must raise Completed once.
            Call(native.OnEditActionListener, "onEditorAction.(Lcom/devexpress/editors/EditBase;ILandroid/view/KeyEvent;)Z", native, (int)global::Android.Views.InputMethods.ImeAction.Done, null);
            Assert.Equal(1, completed);
            Assert.True(native.Enabled);
            edit.IsEnabled = false;
            Assert.False(native.Enabled);
            // Disabling the editor also disables the down image.
            Assert.Equal(false, Field(native, "DownImageEnabled"));

            // The editor moves to another renderer once its first one shows another editor and goes away.
            var renderer = (IVisualElementRenderer)native.Parent;
            // The renderer is given another editor and then disposed; rendering edit again must
            // bind it to the new native control, so that later Value changes reach it.
            renderer.SetElement(new NumericEdit());
            ((global::Android.Views.View)renderer).Dispose();
            native = Render<Droid.NumericEdit>(edit);
            edit.Value = 3;
            Assert.Equal("3", Field(native, "Text"));
        }
    }
}
