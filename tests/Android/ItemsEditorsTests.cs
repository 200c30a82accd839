/*
 * Drives ComboBoxEdit and AutoCompleteEdit through their Android renderers. Properties are read
 * back from the recorded native fields, and user actions are replayed by calling the native
 * listeners with their JNI signatures; the test then checks the Forms element's properties and
 * events. The combo test runs the adapter's filter directly, first without and then with a
 * FilterItem handler. The autocomplete test records TextChanged, SuggestionChosen and
 * QuerySubmitted in one ordered list and then sets a second editor on the renderer.
 */
using System.Collections.Generic;
using Android.Widget;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Android;
using Xunit;
using static Tests.Renderers.Jvm;
using static Tests.Renderers.TextEditorsTests;
using Droid = DevExpress.Xamarin.Android.Editors;

namespace Tests.Renderers {
    public class ItemsEditorsTests {
        [Fact]
        public void ComboBoxEditFiltersItsItemsAndTakesTheUsersSelection() {
            Host.Start();
            var combo = new ComboBoxEdit { ItemsSource = new[] { "Apple", "Banana", "Apricot" }, SelectedIndex = 1, IsFilterEnabled = true, FilterMode = FilterMode.Contains };
            var native = Render<Droid.ComboBoxEdit>(combo);
            Assert.Equal(1, Field(native, "SelectedIndex"));
            Assert.Equal(true, Field(native, "FilterEnabled"));

            // Peer wraps the Java adapter in its managed ItemSourceAdapter so that its filter and
            // count can be used from here.
            var adapter = Peer<ItemSourceAdapter>(Of(native).Fields["Adapter"]);
            // In Contains mode, "AP" leaves Apple and Apricot and drops Banana; the count of 2
            // shows that the match ignores case.
            adapter.Filter.InvokeFilter("AP");
            Assert.Equal(2, adapter.Count);
            // The handler rejects Apricot, so running the same filter again leaves only Apple.
            combo.FilterItem += (s, e) => e.Accept = (string)e.Item != "Apricot";
            adapter.Filter.InvokeFilter("AP");
            Assert.Equal(1, adapter.Count);

            // Replays typing in the filter box; the typed text must end up in SearchText.
            Call(native.FilterTextChangedListener, "onFilterTextChanged.(Lcom/devexpress/editors/ComboBoxEdit;Ljava/lang/CharSequence;)V", native, "AP");
            Assert.Equal("AP", combo.SearchText);
            // Selecting the first filtered item at position 0 must set SelectedIndex to 0.
            Call(native.SelectedItemChangedListener, "onSelectedItemChanged.(Lcom/devexpress/editors/ComboBoxEdit;Ljava/lang/Object;I)V", native, adapter.GetItem(0), 0);
            Assert.Equal(0, combo.SelectedIndex);
        }

        [Fact]
        public void AutoCompleteEditTakesTheTypedTextAndTheChosenSuggestion() {
            Host.Start();
            var edit = new AutoCompleteEdit { Text = "ap", NoSuggestionsText = "None" };
            var events = new List<object>();
            edit.TextChanged += (s, e) => events.Add(e.Reason);
            edit.SuggestionChosen += (s, e) => events.Add(edit.ChosenSuggestion);
            var native = Render<Droid.AutoCompleteEdit>(edit);
            Assert.Equal("ap", Field(native, "Text"));
            Assert.Equal("None", Field(native, "NoSuggestionsText"));

            // The native text is changed first and the listener is told afterwards, in the same
            // order the control itself would use.
            Call(native, "setText.(Ljava/lang/CharSequence;)V", "apr");
            Call(Listener(native, "TextChangedListener"), "onTextChanged.(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;I)V",
                native, "apr", (int)Droid.AutoCompleteTextChangeReason.UserInput);
            Assert.Equal("apr", edit.Text);

            // ItemsSource is set after rendering, so the adapter read next must already hold the
            // new item.
            edit.ItemsSource = new[] { "apricot" };
            var adapter = Peer<Droid.SimpleComboBoxAdapter>(Of(native).Fields["Adapter"]);
            Call(Listener(native, "SuggestionChosenListener"), "onSuggestionChosen.(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/Object;)V", native, adapter.GetItem(0));
            // A single UserInput entry shows that the replayed input was reported once; the chosen
            // suggestion follows it.
            Assert.Equal(new object[] { AutoCompleteEditTextChangeReason.UserInput, "apricot" }, events);

            // The typed text is submitted without a suggestion.
            edit.QuerySubmitted += (s, e) => events.Add(edit.ChosenSuggestion ?? edit.Text);
            // No suggestion is passed, so the handler falls back to the typed text "apr".
            Call(Listener(native, "QuerySubmittedListener"), "onQuerySubmitted.(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;Ljava/lang/Object;)V", native, "apr", null);
            Assert.Equal(new object[] { AutoCompleteEditTextChangeReason.UserInput, "apricot", "apr" }, events);

            // The renderer shows another editor: its text changes are told once.
            var next = new AutoCompleteEdit();
            next.TextChanged += (s, e) => events.Add(e.Reason);
            ((Xamarin.Forms.Platform.Android.IVisualElementRenderer)native.Parent).SetElement(next);
            // Only next's handler can add to the list; exactly one more UserInput entry shows the
            // first editor no longer hears the native text changes.
            Call(Listener(native, "TextChangedListener"), "onTextChanged.(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;I)V",
                native, "b", (int)Droid.AutoCompleteTextChangeReason.UserInput);
            Assert.Equal(new object[] { AutoCompleteEditTextChangeReason.UserInput, "apricot", "apr", AutoCompleteEditTextChangeReason.UserInput }, events);
        }
    }
}
