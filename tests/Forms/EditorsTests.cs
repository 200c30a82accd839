/*
 * Tests the Xamarin.Forms editors: numeric stepping and parsing, three-state check, button
 * command, date and time helpers, icon and text events. Each test first calls Host.Start so Forms
 * is initialized and an Application exists. Tests act in the renderer's place through the
 * controller interfaces and through edit.Manager, which holds the limits, text and formatting.
 * Holder is a minimal change-notifying source used for a two-way binding check.
 */
using System;
using System.ComponentModel;
using DateTimeConverter = DevExpress.XamarinForms.Editors.DateTimeConverter;
using System.Globalization;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Internal;
using Xamarin.Forms;
using Xunit;

namespace Tests.Forms {
    public class EditorsTests {
        [Fact]
        public void NumericEditStepsClampsLoopsAndParsesText() {
            Host.Start();
            var edit = new NumericEdit { StepValue = 2.5m };
            var controller = (INumericEditController)edit;
            int changes = 0;
            edit.ValueChanged += (s, e) => changes++;
            // The renderer hands the limits on to the manager.
            edit.Manager.MinValue = 0;
            edit.Manager.MaxValue = 10;
            edit.Manager.AllowLooping = false;
            // A fixed separator makes text parsing independent of the current culture.
            edit.Manager.DecimalSeparator = ".";

            // From an empty value, one step of 2.5 gives 2.5.
            controller.SendUpIconClicked();
            Assert.Equal(2.5m, edit.Value);
            edit.Manager.Text = "9";
            Assert.Equal(9m, edit.Value);
            // 9 + 2.5 = 11.5 is above MaxValue 10, so with looping off the value is clamped to 10.
            controller.SendUpIconClicked();
            Assert.Equal(10m, edit.Value);
            edit.Manager.AllowLooping = true;
            // With looping on, stepping up from the maximum 10 wraps to the minimum 0.
            controller.SendUpIconClicked();
            Assert.Equal(0m, edit.Value);
            // Four changes: 2.5, 9, 10 and 0.
            Assert.Equal(4, changes);

            // This text is expected to leave Value at 0.
            edit.Manager.Text = "12.";
            Assert.Equal(0m, edit.Value);
            // Text that is not a number is replaced by the current value's text, "0".
            edit.Manager.Text = "abc";
            Assert.Equal("0", edit.Manager.Text);
            // Once a handler marks the click handled, SendUpIconClicked returns true and no step
            // is taken.
            edit.UpIconClicked += (s, e) => e.Handled = true;
            Assert.True(controller.SendUpIconClicked());
            Assert.Equal(0m, edit.Value);
        }

        [Fact]
        public void NumericEditShowsItsDisplayFormatOnlyWhileUnfocused() {
            Host.Start();
            var edit = new NumericEdit();
            edit.Manager.DecimalSeparator = ".";
            edit.Manager.DisplayFormat = "{0:0.00} $";
            edit.Manager.Value = 3.5m;
            // The "0.00" format uses the culture's decimal mark, so a comma is mapped to a point
            // before comparing. 3.5 is shown as "3.50 $" while unfocused.
            Assert.Equal("3.50 $", edit.Manager.Text.Replace(',', '.'));
            edit.Manager.MaxDecimalDigitCount = 1;
            // While focused, the plain value is shown with at most one decimal, "3.5", not the
            // display format.
            edit.Manager.IsFocused = true;
            Assert.Equal("3.5", edit.Manager.Text);
            edit.Manager.AllowNullValue = true;
            // With AllowNullValue, empty text gives a null Value instead of 0.
            edit.Manager.Text = "";
            Assert.Null(edit.Value);
        }

        [Fact]
        public void NumericEditTakesTypedZerosAndClearedText() {
            Host.Start();
            var edit = new NumericEdit();
            edit.Manager.DecimalSeparator = ".";
            edit.Manager.Text = "10";
            Assert.Equal(10m, edit.Value);
            // Null text gives 0, and a second null still reads back as "0".
            edit.Manager.Text = null;
            Assert.Equal(0m, edit.Value);
            edit.Manager.Text = null;
            Assert.Equal("0", edit.Manager.Text);
            // A typed value with trailing zeros is kept whole: 200.
            edit.Manager.Text = "200";
            Assert.Equal(200m, edit.Value);
        }

        [Fact]
        public void CheckEditHoldsThreeStates() {
            Host.Start();
            var edit = new CheckEdit();
            var source = new Holder { Checked = true };
            edit.BindingContext = source;
            // The binding is set before the handler below, so the initial true from the source is
            // not counted as a change.
            edit.SetBinding(CheckEdit.IsCheckedProperty, nameof(Holder.Checked));
            int changes = 0;
            edit.CheckedChanged += (s, e) => changes++;

            Assert.Equal(true, edit.IsChecked);
            // Both null and false flow back to the source, so the binding writes both ways; the
            // two sets make the count 2.
            edit.IsChecked = null;
            Assert.Null(source.Checked);
            edit.IsChecked = false;
            Assert.Equal(false, source.Checked);
            Assert.Equal(2, changes);
        }

        [Fact]
        public void SimpleButtonRunsItsCommandAndFollowsCanExecute() {
            Host.Start();
            bool allowed = false;
            object executed = null;
            // CanExecute reads allowed at each call, so the button's state changes only after
            // ChangeCanExecute.
            var command = new Command(p => executed = p, p => allowed);
            var button = new SimpleButton { Command = command, CommandParameter = "go" };
            var controller = (IButtonController)button;
            int clicks = 0;
            button.Clicked += (s, e) => clicks++;

            // While CanExecute is false the button is disabled, and press and click are ignored:
            // not pressed, no Clicked.
            Assert.False(button.IsEnabled);
            controller.SendPressed();
            controller.SendClicked();
            Assert.False(button.IsPressed);
            Assert.Equal(0, clicks);

            allowed = true;
            command.ChangeCanExecute();
            Assert.True(button.IsEnabled);
            // Press sets IsPressed and release clears it. The click then runs the command with
            // "go" and raises Clicked once.
            controller.SendPressed();
            Assert.True(button.IsPressed);
            controller.SendReleased();
            controller.SendClicked();
            Assert.False(button.IsPressed);
            Assert.Equal("go", executed);
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void DateAndTimeEditsReportChangesAndFormats() {
            Host.Start();
            var date = new DateEdit();
            object changedWith = null;
            date.DateChangedCommand = new Command(p => changedWith = p);
            date.DateChangedCommandParameter = "date";
            // Setting Date runs DateChangedCommand with DateChangedCommandParameter.
            date.Date = new DateTime(2024, 2, 29);
            Assert.Equal("date", changedWith);
            Assert.Equal("D", date.DisplayFormat);
            Assert.Equal(IconVisibility.Never, date.ClearIconVisibility);
            // General "g" maps to short date "d", and round-trip "o" to its date part
            // "yyyy-MM-dd".
            Assert.Equal("d", DateTimeConverter.ConvertToDateFormat("g"));
            Assert.Equal("yyyy-MM-dd", DateTimeConverter.ConvertToDateFormat("o"));

            var time = new TimeEdit();
            int forced = 0;
            time.RaiseForceChange += (s, e) => forced++;
            // FinishEdit makes the time editor raise RaiseForceChange once.
            EditorsHelper.FinishEdit(time);
            Assert.Equal(1, forced);
            Assert.True(EditorsHelper.GetIs24HourFormat(TimeFormatMode.HourFormat24));
            Assert.False(EditorsHelper.GetIs24HourFormat(TimeFormatMode.HourFormat12));
            // Milliseconds are dropped: 10:15:30.750 becomes 10:15:30.
            Assert.Equal(new TimeSpan(10, 15, 30), DateTimeConverter.TimeSpanFromTime(new DateTime(2024, 1, 1, 10, 15, 30, 750)));
            // 25 hours is counted from the start of the base day, so it lands at 1:00 on the next
            // day, and the base's 9:00 is not kept.
            Assert.Equal(new DateTime(2024, 1, 2, 1, 0, 0), DateTimeConverter.TimeFromTimeSpan(TimeSpan.FromHours(25), new DateTime(2024, 1, 1, 9, 0, 0)));
        }

        [Fact]
        public void IconClicksReachHandlersAndCommands() {
            Host.Start();
            var edit = new TextEdit();
            var controller = (IEditController)edit;
            IconType? changed = null;
            // Attaching an icon handler raises IconClickedHandlerChanged with that icon's type.
            controller.IconClickedHandlerChanged += (s, e) => changed = e.IconType;
            Assert.False(controller.HasStartIconClickedHandler);

            int starts = 0;
            edit.StartIconClicked += (s, e) => starts++;
            Assert.Equal(IconType.Start, changed);
            Assert.True(controller.HasStartIconClickedHandler);
            controller.SendStartIconClicked();
            Assert.Equal(1, starts);

            // With no handler attached, a clear click reports false.
            Assert.False(controller.SendClearIconClicked());
            edit.ClearIconClicked += (s, e) => e.Handled = true;
            Assert.Equal(IconType.Clear, changed);
            object cleared = null;
            edit.ClearIconCommand = new Command(p => cleared = p);
            edit.ClearIconCommandParameter = 7;
            // The command runs with parameter 7 even though the handler already marked the click
            // handled, and the call returns true.
            Assert.True(controller.SendClearIconClicked());
            Assert.Equal(7, cleared);

            var date = new DateEdit();
            var dateController = (IDateEditController)date;
            Assert.False(dateController.HasDateIconClickedHandler);
            date.DateIconClicked += (s, e) => e.Handled = true;
            Assert.True(dateController.SendDateIconClicked());
        }

        [Fact]
        public void TextEditsRaiseTextChangedAndCompleted() {
            Host.Start();
            var edit = new PasswordEdit();
            string typed = null;
            edit.TextChangedCommand = new Command(p => typed = edit.Text);
            int completed = 0;
            edit.Completed += (s, e) => completed++;
            // Setting Text runs TextChangedCommand, which already sees the new Text.
            // SendCompleted, called next, raises Completed once.
            edit.Text = "secret";
            ((ITextEditBaseController)edit).SendCompleted();
            Assert.Equal("secret", typed);
            Assert.Equal(1, completed);
            Assert.Equal(IconVisibility.Never, edit.ClearIconVisibility);
        }

        /// <summary>
        /// The setter raises PropertyChanged on every set, even if the value is the same.
        /// </summary>
        class Holder : INotifyPropertyChanged {
            bool? isChecked;
            public bool? Checked {
                get { return isChecked; }
                set { isChecked = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Checked))); }
            }
            public event PropertyChangedEventHandler PropertyChanged;
        }
    }
}
