/*
 * Covers DateEdit, TimeEdit, CheckEdit and SimpleButton on Android. Values are compared with the
 * recorded native fields, and native listener calls stand in for user picks and taps, after which
 * Forms properties, events and commands are checked. Dates cross as milliseconds since the Unix
 * epoch, computed by JavaTime from a local DateTime. The button test also covers an icon that
 * finishes loading after it was hidden, and a second element set on the same renderer.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XamarinForms.Editors;
using Xunit;
using static Tests.Renderers.Jvm;
using static Tests.Renderers.TextEditorsTests;
using Droid = DevExpress.Xamarin.Android.Editors;

namespace Tests.Renderers {
    public class PickersAndButtonsTests {
        /// <summary>
        /// The DateTimeOffset constructor applies the local offset to a local or unspecified
        /// DateTime, so local midnight of a day becomes that instant in UTC milliseconds.
        /// </summary>
        static long JavaTime(DateTime local) {
            return new DateTimeOffset(local).ToUnixTimeMilliseconds();
        }

        [Fact]
        public void DateAndTimeEditsShowTheirValuesAndTakeThePickedOnes() {
            Host.Start();
            var date = new DateEdit { Date = new DateTime(2020, 5, 17) };
            var time = new TimeEdit { TimeSpan = new TimeSpan(9, 30, 0) };
            var nativeDate = Render<Droid.DateEdit>(date);
            var nativeTime = Render<Droid.TimeEdit>(time);
            Assert.Equal(JavaTime(new DateTime(2020, 5, 17)), Field(nativeDate, "Date"));
            // A TimeSpan of 9:30 is sent as today at 9:30, which is 9.5 hours after today's
            // midnight.
            Assert.Equal(JavaTime(DateTime.Today.AddHours(9.5)), Field(nativeTime, "Time"));
            Assert.NotNull(Field(nativeDate, "FragmentManager"));

            var picked = new DateTime(2021, 1, 2, 0, 0, 0);
            // Replays a pick. The Date carries the picked instant, and the trailing ints give the
            // same day with January as 0, because Java counts months from 0.
            Call(Listener(nativeDate, "DateChangedListener"), "onDateChanged.(Lcom/devexpress/editors/DateEdit;Ljava/util/Date;IIIIII)V",
                nativeDate, new Java.Util.Date(JavaTime(picked)), 2021, 0, 2, 0, 0, 0);
            Assert.Equal(picked, date.Date);
            var evening = new Java.Util.Date(JavaTime(DateTime.Today.AddHours(18.25)));
            // The native time is set before its listener fires, as the control would do itself.
            Call(nativeTime, "setTime.(Ljava/util/Date;)V", evening);
            Call(Listener(nativeTime, "TimeChangedListener"), "onTimeChanged.(Lcom/devexpress/editors/TimeEdit;Ljava/util/Date;)V", nativeTime, evening);
            // 18.25 hours is 18:15; Time is that time on today's date.
            Assert.Equal(new TimeSpan(18, 15, 0), time.TimeSpan);
            Assert.Equal(DateTime.Today.AddHours(18.25), time.Time);
        }

        [Fact]
        public void DateAndTimeIconHandlersAddedAfterShowingAreTapped() {
            Host.Start();
            var date = new DateEdit();
            var time = new TimeEdit();
            var nativeDate = Render<Droid.DateEdit>(date);
            var nativeTime = Render<Droid.TimeEdit>(time);
            // Before any handler exists no listener is set; adding a handler and a command after
            // rendering must install one.
            Assert.Null(Field(nativeDate, "DateIconClickedListener"));
            var clicks = new List<string>();
            date.DateIconClicked += (s, e) => clicks.Add("date");
            date.DateIconCommand = new Xamarin.Forms.Command(() => clicks.Add("date command"));
            time.TimeIconCommand = new Xamarin.Forms.Command(() => clicks.Add("time command"));
            const string click = "onHandledClick.(Landroid/view/View;)Z";
            // A single tap runs both the event handler and the command, with the event first.
            Call(Listener(nativeDate, "DateIconClickedListener"), click, nativeDate);
            Call(Listener(nativeTime, "TimeIconClickedListener"), click, nativeTime);
            Assert.Equal(new[] { "date", "date command", "time command" }, clicks);
        }

        [Fact]
        public void TimeEditAutoFormatTakesThePlatformsHourMode() {
            Host.Start();
            // Fails early if no platform culture service is registered, before the hour mode is
            // compared.
            Assert.NotNull(Xamarin.Forms.DependencyService.Get<DevExpress.XamarinForms.Editors.Internal.IPlatformCultureService>());
            var native = Render<Droid.TimeEdit>(new TimeEdit { TimeFormatMode = TimeFormatMode.Auto });
            // The expected mode comes from the same helper: a 24-hour platform gives Stopwatch,
            // otherwise Time.
            var expected = DevExpress.XamarinForms.Editors.Internal.EditorsHelper.GetIs24HourFormat(TimeFormatMode.Auto) ? Droid.TimeFormatMode.Stopwatch : Droid.TimeFormatMode.Time;
            Assert.Equal((int)expected, Field(native, "TimeFormatMode"));
        }

        [Fact]
        public void CheckEditShowsThreeStatesAndTakesTheUsersCheck() {
            Host.Start();
            // A null IsChecked is the third state, Indeterminate; CheckBoxPosition.End maps to the
            // native Right.
            var edit = new CheckEdit { IsChecked = null, Label = "Agree", CheckBoxPosition = CheckBoxPosition.End };
            var native = Render<Droid.CheckEdit>(edit);
            Assert.Equal((int)Droid.CheckEditValue.Indeterminate, Field(native, "Value"));
            Assert.Equal("Agree", Field(native, "Label"));
            Assert.Equal((int)Droid.CheckBoxPosition.Right, Field(native, "CheckboxPosition"));

            Call(Listener(native, "Listener"), "onValueChanged.(Lcom/devexpress/editors/CheckEdit;I)V", native, (int)Droid.CheckEditValue.Checked);
            Assert.True(edit.IsChecked);
            edit.IsChecked = false;
            Assert.Equal((int)Droid.CheckEditValue.Unchecked, Field(native, "Value"));
        }

        [Fact]
        public void SimpleButtonShowsItsTextAndReportsTapsAndPresses() {
            Host.Start();
            var button = new SimpleButton { Text = "OK" };
            var events = new List<string>();
            button.Clicked += (s, e) => events.Add("clicked");
            button.Pressed += (s, e) => events.Add("pressed");
            button.Released += (s, e) => events.Add("released");
            var native = Render<Droid.SimpleButton>(button);
            Assert.Equal("OK", Field(native, "Text"));

            // The Down and Up touch events must raise Pressed and Released, and PerformClick must
            // raise Clicked, in that order.
            native.DispatchTouchEvent(global::Android.Views.MotionEvent.Obtain(0, 0, global::Android.Views.MotionEventActions.Down, 0, 0, 0));
            native.DispatchTouchEvent(global::Android.Views.MotionEvent.Obtain(0, 0, global::Android.Views.MotionEventActions.Up, 0, 0, 0));
            native.PerformClick();
            Assert.Equal(new[] { "pressed", "released", "clicked" }, events);

            // An icon hidden while it loads stays hidden once it has loaded.
            var image = new TaskCompletionSource<System.IO.Stream>();
            var loading = new ManualResetEventSlim();
            // The stream factory signals once loading starts and then waits on image, so
            // IconVisible can be turned off while the load is still pending.
            button.Icon = Xamarin.Forms.ImageSource.FromStream(token => { loading.Set(); return image.Task; });
            Assert.True(loading.Wait(TimeSpan.FromMinutes(1)));
            button.IconVisible = false;
            image.SetResult(new System.IO.MemoryStream(new byte[] { 1 }));
            // SpinUntil returning false means no icon was recorded within a second after the load
            // finished.
            Assert.False(SpinWait.SpinUntil(() => Field(native, "Icon") != null, TimeSpan.FromSeconds(1)));

            // A button without a font of its own, shown after one with a font, has the native 14 sp.
            ((Xamarin.Forms.Platform.Android.IVisualElementRenderer)native.Parent).SetElement(new SimpleButton { FontFamily = null, FontSize = -1 });
            // With no family and a FontSize of -1, the button has no font of its own. The size
            // must go back to 14 sp scaled by ScaledDensity, rather than keep the previous
            // element's font.
            Assert.Equal(14 * Context.Resources.DisplayMetrics.ScaledDensity, native.TextSize);
        }
    }
}
