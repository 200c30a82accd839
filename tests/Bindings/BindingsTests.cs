/*
 * Tests that the C# bindings for the native Android editors and drawer adapter pass property
 * values through to the Java objects and route Java listener callbacks to C# events. CallFromJava
 * fires a callback on a listener the way native code would, so each test can then check which C#
 * handlers ran and what they received. JavaObject.Get reads the stored fields of a Java instance,
 * which lets tests check the Java-side state behind a wrapper. All views are built on one shared
 * application Context.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Devexpress.Navigation.Navigationdrawer;
using DevExpress.Xamarin.Android.Editors;
using Java.Interop;
using Xunit;

namespace Tests.Bindings {
    public class BindingsTests {
        /// <summary>
        /// Every test builds its views on this one application Context.
        /// </summary>
        static readonly Android.Content.Context context = Android.App.Application.Context;

        /// <summary>
        /// Plays Java: calls a method of a Java object as the native library would.
        /// </summary>
        static unsafe void CallFromJava(IJavaObject target, string name, string signature, params JValue[] args) {
            // GetObjectClass returns the runtime class of the target, so the lookup finds the
            // method on the listener's implementing class. The name and JNI signature must match
            // exactly or the lookup fails.
            IntPtr method = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(target.Handle), name, signature);
            // Pins the arguments so the pointer stays valid during the call; they must follow the
            // signature's order. With no arguments the array is empty and the pinned pointer is
            // null, which a ()V method accepts.
            fixed(JValue* p = args)
                JNIEnv.CallVoidMethod(target.Handle, method, p);
        }

        [Fact]
        public void PropertiesSetThroughBindingsReachTheJavaObject() {
            var edit = new PasswordEdit(context);
            edit.Text = "secret";
            edit.PasswordShown = true;
            Assert.Equal("secret", edit.Text);
            Assert.True(edit.PasswordShown);
            // Reads the Java object's own "Text" field rather than the wrapper's property. If the
            // field holds anything but a JavaObject, the pattern yields null and the assert fails
            // instead of throwing.
            Assert.Equal("secret", JavaObject.Get(edit.Handle).Fields["Text"] is JavaObject text ? text.Value : null);

            var combo = new ComboBoxEdit(context);
            // Sets an item, then an index; both are expected to read back as set.
            combo.SelectedItem = new Java.Lang.String("b");
            combo.SelectedIndex = 1;
            Assert.Equal("b", combo.SelectedItem.ToString());
            Assert.Equal(1, combo.SelectedIndex);
        }

        [Fact]
        public void ComboBoxEventKeepsItsJavaListenerWhileHandlersRemain() {
            var combo = new ComboBoxEdit(context);
            var indexes = new List<int>();
            // The two handlers share one Java listener, captured below so its identity can be
            // checked as handlers are removed.
            EventHandler<ComboBoxEdit.SelectedItemChangedEventArgs> first = (s, e) => indexes.Add(e.SelectedIndex);
            EventHandler<ComboBoxEdit.SelectedItemChangedEventArgs> second = (s, e) => Assert.Same(combo, s);
            combo.SelectedItemChanged += first;
            combo.SelectedItemChanged += second;
            ComboBoxEdit.IOnSelectedItemChangedListener listener = combo.SelectedItemChangedListener;
            Assert.NotNull(listener);

            // Signature (ComboBoxEdit, Object, int) returns void. Index 1 reaches the first
            // handler through e.SelectedIndex. The second handler checks that the sender is the
            // same C# instance as combo, not a new wrapper around the Java handle.
            CallFromJava(listener, "onSelectedItemChanged", "(Lcom/devexpress/editors/ComboBoxEdit;Ljava/lang/Object;I)V",
                new JValue(combo), new JValue(new Java.Lang.String("b")), new JValue(1));
            Assert.Equal(new[] { 1 }, indexes);

            combo.SelectedItemChanged -= second;
            // Removing one of two handlers keeps the same listener; removing the last one sets it
            // to null.
            Assert.Same(listener, combo.SelectedItemChangedListener);
            combo.SelectedItemChanged -= first;
            Assert.Null(combo.SelectedItemChangedListener);
        }

        [Fact]
        public unsafe void EditorAndDataFormEventArgsCarryJavasCallBothWays() {
            var edit = new TextEdit(context);
            // The handler leaves Handled false, and the boolean returned to Java (signature ends
            // in Z) is expected to carry that value.
            edit.EditAction += (s, e) => e.Handled = false;
            IJavaObject actionListener = edit.OnEditActionListener;
            IntPtr method = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(actionListener.Handle), "onEditorAction", "(Lcom/devexpress/editors/EditBase;ILandroid/view/KeyEvent;)Z");
            // The KeyEvent argument is passed as a null Java reference.
            var args = new[] { new JValue(edit), new JValue((int)Android.Views.InputMethods.ImeAction.Done), new JValue(IntPtr.Zero) };
            fixed(JValue* p = args)
                Assert.False(JNIEnv.CallBooleanMethod(actionListener.Handle, method, p));

            var form = new DataFormView(context);
            // Handlers are attached to the implementor before it is set as the form's listener.
            var listener = new IOnDataFromChangedListenerImplementor(form);
            var seen = new List<object>();
            listener.GroupCollapseChangedHandler += (s, e) => seen.Add((e.GroupId, e.IsCollapsed));
            listener.SizeChangedHandler += (s, e) => seen.Add(e.DataFormView);
            form.ChangedListener = listener;
            // The (IZ)V call with 2 and true arrives as GroupId 2 and IsCollapsed true. The
            // sizeChanged call hands back the same form instance. seen holds them in call order.
            CallFromJava(listener, "groupCollapseChanged", "(IZ)V", new JValue(2), new JValue(true));
            CallFromJava(listener, "sizeChanged", "(Lcom/devexpress/editors/DataFormView;)V", new JValue(form));
            Assert.Equal(new object[] { (2, true), form }, seen);
        }

        [Fact]
        public void DrawerAdapterContentChangedListensOnTheJavaAdapter() {
            var adapter = new DrawerViewAdapter();
            int changes = 0;
            EventHandler handler = (s, e) => changes++;
            adapter.ContentChanged += handler;
            // Adding a C# handler puts exactly one listener into the Java adapter's
            // ContentChangedListener list. The test keeps this same list to check it after the
            // handler is removed.
            var listeners = (List<object>)JavaObject.Get(adapter.Handle).Fields["ContentChangedListener"];
            // DoNotTransfer wraps the existing Java reference without the new wrapper taking
            // ownership of it.
            var listener = Java.Lang.Object.GetObject<IDrawerViewAdapterContentChangedListener>(((JavaObject)Assert.Single(listeners)).Handle, JniHandleOwnership.DoNotTransfer);

            CallFromJava(listener, "onContentChanged", "()V");
            Assert.Equal(1, changes);

            // Removing the only handler is expected to empty the Java list held above.
            adapter.ContentChanged -= handler;
            Assert.Empty(listeners);
        }
    }
}
