/*
 * Checks the conversions between the data form's Xamarin.Forms values and their native Android
 * forms: values sent to the native side and read back, commit and validation modes set through the
 * native form's wrapper, the filter built over item text, and check-box states and positions. Each
 * test calls the converters directly with fixed inputs. Only the commit-mode test starts the host,
 * because it builds a native data form view on the host's context.
 */
using System;
using System.ComponentModel;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Android.DataForm;
using Tests.Forms;
using Xunit;
using static Tests.Renderers.Jvm;
using Droid = DevExpress.Xamarin.Android.Editors;

namespace Tests.Renderers {
    public class ConversionsTests {
        [Fact]
        public void ValuesCrossToTheNativeFormAndBack() {
            var date = new DateTime(2020, 5, 17, 13, 45, 0);
            var time = new TimeSpan(9, 30, 0);
            var id = Guid.NewGuid();
            // Each value goes to its native form and is read back as its own type, and the round
            // trip must give the same value.
            Assert.Equal(date, ValueConverter.ConvertFromNative(typeof(DateTime), ValueConverter.ConvertToNative(date, null)));
            Assert.Equal(time, ValueConverter.ConvertFromNative(typeof(TimeSpan), ValueConverter.ConvertToNative(time, null)));
            Assert.Equal(id, ValueConverter.ConvertFromNative(typeof(Guid), ValueConverter.ConvertToNative(id, null)));
            Assert.Equal(DayOfWeek.Friday, ValueConverter.ConvertFromNative(typeof(DayOfWeek), ValueConverter.ConvertToNative(DayOfWeek.Friday, null)));
            Assert.Equal(5, ValueConverter.ConvertFromNative(typeof(int), ValueConverter.ConvertToNative(5, null)));
            Assert.Equal(true, ValueConverter.ConvertFromNative(typeof(bool), ValueConverter.ConvertToNative(true, null)));
            // A native Date is read back as a DateTime even though string is the type asked for.
            Assert.Equal(date, ValueConverter.ConvertFromNative(typeof(string), new Java.Util.Date(new DateTimeOffset(date).ToUnixTimeMilliseconds())));
            // A Java string that does not read as an int comes back as the string itself.
            Assert.Equal("x", ValueConverter.ConvertFromNative(typeof(int), new Java.Lang.String("x")));

            // In a zone whose offset in May differs from its offset in January 1970.
            string zone = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "Europe/Berlin");
            // TimeZoneInfo.Local is cached, and the TimeZone stub takes its offsets from it, so
            // without clearing the cache the new TZ would not be seen. Berlin is UTC+2 at 13:45 on
            // 17 May 2020 and was UTC+1 in January 1970, so using the wrong offset shifts the
            // result by one hour.
            TimeZoneInfo.ClearCachedData();
            try {
                Assert.Equal(date, ValueConverter.ConvertFromNative(typeof(DateTime), ValueConverter.ConvertToNative(date, null)));
            } finally {
                // Restores the caller's zone even when the assertion fails; a null value removes
                // TZ again if it was unset.
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void CommitModesMapBetweenTheFormAndTheNativeForm() {
            Host.Start();
            var native = new Droid.DataFormView(Context);
            INativeDataForm wrapper = new DataFormWrapper(new WeakReference<Droid.DataFormView>(native), new DataFormDataSource(new DataFormView { DataObject = new Account() }));
            // Each Forms mode is paired with the name the native form stores for it.
            var pairs = new[] { (CommitMode.Manually, "Manual"), (CommitMode.LostFocus, "LostFocus"), (CommitMode.PropertyChanged, "Input") };
            foreach(var (mode, nativeMode) in pairs) {
                wrapper.CommitMode = mode;
                wrapper.ValidationMode = mode;
                Assert.Equal(nativeMode, Field(native, "CommitMode"));
                Assert.Equal(nativeMode, Field(native, "ValidationMode"));
                Assert.Equal(mode, wrapper.CommitMode);
                Assert.Equal(mode, wrapper.ValidationMode);
            }
            // An undefined mode is refused with NotImplementedException rather than mapped.
            Assert.Throws<NotImplementedException>(() => wrapper.CommitMode = (CommitMode)7);
        }

        [Fact]
        public void FilterMatchesTheItemsTextByModeAndTheCustomFilter() {
            var formatter = new ItemFormatter { MemberName = "Length" };
            Func<object, string, bool> any = (item, text) => true;
            // These two calls differ only in the comparison: ignoring case lets "ap" match
            // "Apple".
            Assert.True(FilterExpressionFactory.Create(FilterMode.StartsWith, new ItemFormatter(), StringComparison.OrdinalIgnoreCase, any)("Apple", "ap"));
            Assert.False(FilterExpressionFactory.Create(FilterMode.StartsWith, new ItemFormatter(), StringComparison.Ordinal, any)("Apple", "ap"));
            Assert.True(FilterExpressionFactory.Create(FilterMode.EndsWith, new ItemFormatter(), StringComparison.Ordinal, any)("Apple", "le"));
            Assert.False(FilterExpressionFactory.Create(FilterMode.EndsWith, new ItemFormatter(), StringComparison.Ordinal, any)("Apple", "pp"));
            // This formatter shows an item by its Length member, so "Apple" is matched as "5".
            Assert.True(FilterExpressionFactory.Create(FilterMode.Contains, formatter, StringComparison.Ordinal, any)("Apple", "5"));
            // "Apple" contains "pp", but a custom filter that answers false still makes the whole
            // filter false.
            Assert.False(FilterExpressionFactory.Create(FilterMode.Contains, new ItemFormatter(), StringComparison.Ordinal, (item, text) => false)("Apple", "pp"));
            // An undefined mode throws when the filter is created, not when it is called.
            Assert.Throws<InvalidEnumArgumentException>(() => FilterExpressionFactory.Create((FilterMode)7, formatter, StringComparison.Ordinal, any));
        }

        [Fact]
        public void CheckBoxValuesAndPlacesMapToTheNativeOnes() {
            // A null value and the indeterminate state stand for each other in both directions.
            Assert.Equal(Droid.CheckEditValue.Indeterminate, ((bool?)null).ToCheckEditValue());
            Assert.Equal(Droid.CheckEditValue.Checked, ((bool?)true).ToCheckEditValue());
            Assert.Equal(false, Droid.CheckEditValue.Unchecked.ToNullableBool());
            Assert.Null(Droid.CheckEditValue.Indeterminate.ToNullableBool());
            Assert.Equal(Droid.CheckBoxPosition.Left, CheckBoxPosition.Start.ToNative());
            Assert.Equal(Droid.CheckBoxPosition.Bottom, CheckBoxPosition.Bottom.ToNative());
            Assert.Equal(global::Android.Views.GravityFlags.Start | global::Android.Views.GravityFlags.Bottom, ValueConverters.GetCheckboxGravity(CheckBoxPosition.End, Xamarin.Forms.TextAlignment.End));
            Assert.Equal(global::Android.Views.GravityFlags.Top | global::Android.Views.GravityFlags.CenterHorizontal, ValueConverters.GetCheckboxGravity(CheckBoxPosition.Top, Xamarin.Forms.TextAlignment.Center));
            Assert.Throws<ArgumentOutOfRangeException>(() => ((CheckBoxPosition)9).ToNative());
        }
    }
}
