using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Devexpress.Navigation.Navigationdrawer;
using DevExpress.Xamarin.Android.Editors;
using Java.Interop;
using Xunit;

namespace Tests.Bindings {
    public class BindingsTests {
        static readonly Android.Content.Context context = Android.App.Application.Context;

        /// <summary>
        /// Plays Java: calls a method of a Java object as the native library would.
        /// </summary>
        static unsafe void CallFromJava(IJavaObject target, string name, string signature, params JValue[] args) {
            IntPtr method = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(target.Handle), name, signature);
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
            Assert.Equal("secret", JavaObject.Get(edit.Handle).Fields["Text"] is JavaObject text ? text.Value : null);

            var combo = new ComboBoxEdit(context);
            combo.SelectedItem = new Java.Lang.String("b");
            combo.SelectedIndex = 1;
            Assert.Equal("b", combo.SelectedItem.ToString());
            Assert.Equal(1, combo.SelectedIndex);
        }

        [Fact]
        public void ComboBoxEventKeepsItsJavaListenerWhileHandlersRemain() {
            var combo = new ComboBoxEdit(context);
            var indexes = new List<int>();
            EventHandler<ComboBoxEdit.SelectedItemChangedEventArgs> first = (s, e) => indexes.Add(e.SelectedIndex);
            EventHandler<ComboBoxEdit.SelectedItemChangedEventArgs> second = (s, e) => Assert.Same(combo, s);
            combo.SelectedItemChanged += first;
            combo.SelectedItemChanged += second;
            ComboBoxEdit.IOnSelectedItemChangedListener listener = combo.SelectedItemChangedListener;
            Assert.NotNull(listener);

            CallFromJava(listener, "onSelectedItemChanged", "(Lcom/devexpress/editors/ComboBoxEdit;Ljava/lang/Object;I)V",
                new JValue(combo), new JValue(new Java.Lang.String("b")), new JValue(1));
            Assert.Equal(new[] { 1 }, indexes);

            combo.SelectedItemChanged -= second;
            Assert.Same(listener, combo.SelectedItemChangedListener);
            combo.SelectedItemChanged -= first;
            Assert.Null(combo.SelectedItemChangedListener);
        }

        [Fact]
        public void DrawerAdapterContentChangedListensOnTheJavaAdapter() {
            var adapter = new DrawerViewAdapter();
            int changes = 0;
            EventHandler handler = (s, e) => changes++;
            adapter.ContentChanged += handler;
            var listeners = (List<object>)JavaObject.Get(adapter.Handle).Fields["ContentChangedListener"];
            var listener = Java.Lang.Object.GetObject<IDrawerViewAdapterContentChangedListener>(((JavaObject)Assert.Single(listeners)).Handle, JniHandleOwnership.DoNotTransfer);

            CallFromJava(listener, "onContentChanged", "()V");
            Assert.Equal(1, changes);

            adapter.ContentChanged -= handler;
            Assert.Empty(listeners);
        }
    }
}
