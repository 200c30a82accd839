using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Android.Views;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Navigation;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Droid = DevExpress.Xamarin.Android.Editors;
using NativeNavigation = Com.Devexpress.Navigation;

namespace Example {
    public class Order {
        [Required]
        public string Customer { get; set; } = "Ann";
        [Range(1, 99)]
        public int Quantity { get; set; } = 2;
        public bool IsPaid { get; set; }

        public override string ToString() {
            return $"Order {{ Customer = {Customer}, Quantity = {Quantity}, IsPaid = {IsPaid} }}";
        }
    }

    /// <summary>
    /// Plays the host: starts Xamarin.Forms on the Android stand-in (stubs/), shows a page of the
    /// controls through their renderers, prints what the native side holds, types into the data
    /// form as a user would, commits, and prints the object.
    /// </summary>
    static class Program {
        static void Main() {
            var activity = new Android.App.Activity();
            // An Android app has its assemblies loaded when Forms.Init registers their renderers.
            _ = typeof(DevExpress.XamarinForms.Editors.Android.DisplayTextProvider).Assembly;
            _ = typeof(DevExpress.XamarinForms.Navigation.Droid.TabViewRenderer).Assembly;
            Forms.Init(activity, null);

            var order = new Order();
            // With CommitMode.Manually, edits stay in the editors until Commit, so the order
            // printed before the commit is unchanged.
            var form = new DataFormView { DataObject = order, CommitMode = CommitMode.Manually };
            var note = new TextEdit { LabelText = "Note", Text = "Leave at the door" };
            // Items is get-only, so this collection initializer adds the two tabs to it.
            var tabs = new TabView { Items = { new TabViewItem { HeaderText = "Order" }, new TabViewItem { HeaderText = "History" } } };
            var drawer = new DrawerView { MainContent = new Label { Text = "Orders" }, DrawerContent = new Label { Text = "Menu" } };
            Application.Current = new Application { MainPage = new ContentPage { Content = new StackLayout { Children = { form, note, tabs, drawer } } } };

            // Native assumes the renderer's view is a ViewGroup whose first child is the TNative
            // control. Otherwise the cast throws.
            var nativeForm = Native<Droid.DataFormView>(form, activity);
            var nativeNote = Native<Droid.TextEdit>(note, activity);
            var nativeTabs = Native<NativeNavigation.TabControl>(tabs, activity);
            var nativeDrawer = Native<NativeNavigation.DrawerView>(drawer, activity);

            // The editors are stored in groups. Flattening them gives one list in group order.
            List<JavaObject> editors = ((List<List<JavaObject>>)Java(nativeForm).Fields["Editors"]).SelectMany(group => group).ToList();
            Console.WriteLine("Data form editors: " + string.Join(", ", editors.Select(e => Value(e.Call("getValue.()Ljava/lang/Object;")))));
            Console.WriteLine("Text edit: " + Value(Java(nativeNote).Fields["Text"]));
            Console.WriteLine("Tab headers: " + string.Join(", ", ((List<JavaObject>)Java(nativeTabs).Fields["Headers"]).Select(h => Value(h.Fields["Text"]))));
            // If the native side has no IsOpened field, false is printed.
            Console.WriteLine("Drawer opened: " + Java(nativeDrawer).Fields.GetValueOrDefault("IsOpened", false));

            var customer = (Droid.TextEditBase)((ViewGroup)Peer<ViewGroup>(editors[0].Fields["View"]).GetChildAt(0)).GetChildAt(0);
            // This invokes the text-changed listener as the native editor would when the user
            // types "Bob".
            Java(customer.OnTextChangedListener).Call("onTextChanged.(Lcom/devexpress/editors/TextEditBase;Ljava/lang/CharSequence;)V",
                Java(customer), Java(new global::Java.Lang.String("Bob")));
            Console.WriteLine("The user types Bob; before commit: " + order);
            Console.WriteLine("Valid: " + form.Validate());
            form.Commit();
            Console.WriteLine("After commit: " + order);
        }

        static TNative Native<TNative>(Xamarin.Forms.View element, Android.Content.Context context) where TNative : Android.Views.View {
            var renderer = Platform.CreateRendererWithContext(element, context);
            return (TNative)((ViewGroup)renderer.View).GetChildAt(0);
        }

        static JavaObject Java(Android.Runtime.IJavaObject value) {
            return JavaObject.Get(value.Handle);
        }

        static T Peer<T>(object javaObject) where T : class, Android.Runtime.IJavaObject {
            // DoNotTransfer leaves ownership of the JNI handle with its current owner instead of
            // the new peer.
            return global::Java.Lang.Object.GetObject<T>(((JavaObject)javaObject).Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer);
        }

        static object Value(object javaValue) {
            // A JavaObject is unwrapped to its Value. Any other value is returned as it is.
            return javaValue is JavaObject o ? o.Value : javaValue;
        }
    }
}
