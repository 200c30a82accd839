/*
 * Snapshot settings classes are built from the data form item settings by a visitor, with one
 * class per item kind. Each constructor copies values at the moment it runs, so later changes to
 * the source settings are not reflected. ValueConverter moves values between managed and Java form
 * and back, using the column type to decide the result on the way back. Images become bitmaps,
 * dates and times become epoch milliseconds, and most other values become strings.
 * ImageSourceHelper loads those bitmaps synchronously.
 */
using System;
using DevExpress.XamarinForms.DataForm.Internal;
using Com.Devexpress.Editors.DataForm.Protocols;

using Xamarin.Forms;
using DevExpress.XamarinForms.DataForm;
using Android.Runtime;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    class NativeSettingsObjectGenerator : IDataFormItemVisitor {
        /// <summary>
        /// Returns its argument unchanged. The custom item branch bypasses it, and the checkbox
        /// branch returns null.
        /// </summary>
        IDataFormItemSettings WrapResult(IDataFormItemSettings result) {
            return result;
        }

        public IDataFormItemSettings Visit(IDataFormTextItemSettings item) {
            return WrapResult(new TextSettings(item));
        }

        public IDataFormItemSettings Visit(IDataFormMultilineTextItemSettings itemSettings) {
            return WrapResult(new MultilineSettings(itemSettings));
        }

        public IDataFormItemSettings Visit(IDataFormDateItemSettings item) {
            return WrapResult(new DateSettings(item));
        }

        /// <summary>
        /// The cast selects the base TextSettings constructor, so time and password settings keep
        /// Suffix and Prefix null.
        /// </summary>
        public IDataFormItemSettings Visit(IDataFormTimeItemSettings item) {
            return WrapResult(new TextSettings((IDataFormTextItemSettingsBase)item));
        }

        public IDataFormItemSettings Visit(IDataFormPickerItemSettings item) {
            return WrapResult(new PickerSettings(item));
        }

        public IDataFormItemSettings Visit(IDataFormPasswordItemSettings item) {
            return WrapResult(new TextSettings((IDataFormTextItemSettingsBase)item));
        }

        public IDataFormItemSettings Visit(IDataFormMaskedItemSettings itemSettings) {
            return WrapResult(new MaskSettings(itemSettings));
        }

        public IDataFormItemSettings Visit(IDataFormSwitchItemSettings item) {
            return WrapResult(new SwitchSettings(item));
        }

        /// <summary>
        /// A checkbox item gets no settings object at all.
        /// </summary>
        public IDataFormItemSettings Visit(IDataFormCheckboxItemSettings item) {
            return null;
        }

        /// <summary>
        /// The cast selects the constructor that also copies Prefix and Suffix.
        /// </summary>
        public IDataFormItemSettings Visit(IDataFormNumericItemSettings item) {
            return WrapResult(new TextSettings((IDataFormTextItemSettingsWithAffix)item));
        }

        public IDataFormItemSettings Visit(IDataFormCustomItemSettings item) {
            return new CustomEditorSettings(item);
        }
    }

    class TextSettings : BaseSettingsItem, IDataFormTextItemSettings {
        public string InplaceLabelText { get; set; }
        public string Placeholder { get; set; }
        public string Suffix { get; set; }
        public string Prefix { get; set; }
        public Keyboard Keyboard { get; set; }

        /// <summary>
        /// Copies the fields shared by every text-like item. The other two constructors chain into
        /// this one, and casts at each call site choose which overload runs.
        /// </summary>
        public TextSettings(IDataFormTextItemSettingsBase settings) {
            this.InplaceLabelText = settings.InplaceLabelText;
            this.Placeholder = settings.Placeholder;
            this.Keyboard = settings.Keyboard;
        }
        /// <summary>
        /// Adds prefix and suffix on top of the base copy.
        /// </summary>
        public TextSettings(IDataFormTextItemSettingsWithAffix settings) : this((IDataFormTextItemSettingsBase)settings) {
            this.Suffix = settings.Suffix;
            this.Prefix = settings.Prefix;
        }
        public TextSettings(IDataFormTextItemSettings settings) : this((IDataFormTextItemSettingsWithAffix)settings) { }
    }

    class DateSettings : TextSettings, IDataFormDateItemSettings {
        public DateTime MinDate { get; set; }
        public DateTime MaxDate { get; set; }
        public string DisplayFormat { get; set; }

        /// <summary>
        /// Uses the base text overload, so dates get no prefix or suffix.
        /// </summary>
        public DateSettings(IDataFormDateItemSettings settings)
            : base((IDataFormTextItemSettingsBase)settings) {
            this.MinDate = settings.MinDate;
            this.MaxDate = settings.MaxDate;
            this.DisplayFormat = settings.DisplayFormat;
        }
    }

    class MaskSettings : TextSettings, IDataFormMaskedItemSettings {
        public string Mask { get; set; }

        /// <summary>
        /// Mask settings use the affix overload, so the prefix and suffix are copied along with the
        /// mask.
        /// </summary>
        public MaskSettings(IDataFormMaskedItemSettings settings)
            : base((IDataFormTextItemSettingsWithAffix)settings) {
            this.Mask = settings.Mask;
        }
    }

    class MultilineSettings : TextSettings, IDataFormMultilineTextItemSettings {
        public int MinLineCount { get; set; }
        public int MaxLineCount { get; set; }

        /// <summary>
        /// Uses the base text overload, so multiline items get no prefix or suffix.
        /// </summary>
        public MultilineSettings(IDataFormMultilineTextItemSettings settings)
            : base((IDataFormTextItemSettingsBase)settings) {
            this.MinLineCount = settings.MinLineCount;
            this.MaxLineCount = settings.MaxLineCount;
        }
    }

    class PickerSettings : TextSettings, IDataFormPickerItemSettings {
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public DataTemplate ItemTemplate { get; set; }
        public bool IsFilterEnabled { get; set; }

        /// <summary>
        /// Uses the base text overload, so picker items get no prefix or suffix.
        /// </summary>
        public PickerSettings(IDataFormPickerItemSettings settings)
            : base((IDataFormTextItemSettingsBase)settings) {
            this.DisplayMember = settings.DisplayMember;
            this.ValueMember = settings.ValueMember;
            this.ItemTemplate = settings.ItemTemplate;
            this.IsFilterEnabled = settings.IsFilterEnabled;
        }
    }

    public class ValueConverter {
        public static Java.Lang.Object ConvertToNative(object value, global::Android.Content.Context context) {
            if (value is StreamImageSource) {
                StreamImageSource streamImageSource = (StreamImageSource)value;
                return ImageSourceHelper.GetBitmapStreamImageSource(streamImageSource);
            }
            if (value is FileImageSource) {
                FileImageSource fileImageSource = (FileImageSource)value;
                return ImageSourceHelper.GetBitmapFileImageSource(fileImageSource, context);
            }
            if (value is UriImageSource) {
                UriImageSource uriImageSource = (UriImageSource)value;
                return ImageSourceHelper.GetBitmapUriImageSource(uriImageSource, context);
            }
            // The time is added to the epoch and then converted like a DateTime, so the result
            // depends on the local zone. For example, one hour in UTC+2 gives -3600000.
            // ConvertFromNative undoes the same shift and returns one hour.
            if (value is TimeSpan) {
                TimeSpan time = (TimeSpan)value;
                return (Java.Lang.Object)DateTimeToLong(unixTimeStart.Add(time));
            }
            if (value is DateTime) {
                DateTime date = (DateTime)value;
                return (Java.Lang.Object)DateTimeToLong(date);
            }
            if (value is Guid) {
                Guid guid = (Guid)value;
                return (Java.Lang.Object)guid.ToString();
            }
            // Booleans and integers go through the Java.Lang.Object conversion operators instead
            // of becoming strings.
            if (value is bool) {
                bool boolValue = (bool)value;
                return (Java.Lang.Object)boolValue;
            }
            if (value is int) {
                var intValue = (int)value;
                return (Java.Lang.Object)intValue;
            }
            // Every other type, including double and decimal, is passed as its string form, and
            // null stays null.
            return (Java.Lang.Object)value?.ToString();
        }

        /// <summary>
        /// A Kind of Unspecified or Local is treated as local time before the epoch is subtracted.
        /// For example, 1970-01-02 00:00 UTC gives 86400000.
        /// </summary>
        public static long DateTimeToLong(DateTime date) {
            return (long)date.ToUniversalTime().Subtract(unixTimeStart).TotalMilliseconds;
        }

        public static DateTime DateTimeFromLong(long date) {
            // Reverses DateTimeToLong: it adds the milliseconds to the epoch and converts the
            // result to local time by the offset at that date.
            return unixTimeStart.Add(TimeSpan.FromMilliseconds(date)).ToLocalTime();
        }

        /// <summary>
        /// Kind is Unspecified, so ToLocalTime treats values built from this field as UTC, and
        /// ToUniversalTime treats them as local.
        /// </summary>
        static DateTime unixTimeStart = new DateTime(1970, 1, 1, 0, 0, 0);
        /// <summary>
        /// Adds the default zone's offset at that instant to the milliseconds, so the result holds
        /// local wall-clock time. For example, UTC+3 adds 10800000.
        /// </summary>
        public static DateTime DateTimeFromNative(Java.Util.Date date) {
            var offset = Java.Util.TimeZone.Default.GetOffset(date.Time);
            return unixTimeStart.Add(TimeSpan.FromMilliseconds(date.Time + offset));
        }

        /// <summary>
        /// Checks run in a fixed order. A Java Date is converted regardless of columnType. Next
        /// come long parsing for TimeSpan and DateTime, then Guid parsing, then enum parsing by
        /// name or number. Last is Convert.ChangeType on the string, which falls back to the string
        /// itself when the change fails, including when columnType is null.
        /// </summary>
        public static object ConvertFromNative(Type columnType, Java.Lang.Object value) {
            Java.Util.Date date = value as Java.Util.Date;
            if (date != null) {
                return DateTimeFromNative(date);
            }
            long valueLong;
            if (columnType == typeof(TimeSpan)) {
                if (long.TryParse(value?.ToString(), out valueLong)) {
                    // Subtracting the epoch from the local DateTime gives the original time-of-day
                    // span.
                    return DateTimeFromLong(valueLong) - unixTimeStart;
                }
            }
            if (columnType == typeof(DateTime)) {
                if (long.TryParse(value?.ToString(), out valueLong)) {
                    return DateTimeFromLong(valueLong);
                }
            }
            if (columnType == typeof(Guid)) {
                Guid guid;
                if (Guid.TryParse(value?.ToString(), out guid)) {
                    return guid;
                }
            }
            object enumValue;
            if (columnType != null && columnType.IsEnum) {
                if (Enum.TryParse(columnType, value?.ToString(), out enumValue)) {
                    return enumValue;
                }
            }
            var source = value?.ToString();
            try {
                return Convert.ChangeType(source, columnType);
            } catch {
                return source;
            }
        }
    }

    static class ImageSourceHelper {
        public static global::Android.Graphics.Bitmap GetBitmapFileImageSource(FileImageSource fileImageSource, global::Android.Content.Context context) {
            // A path that exists on disk is decoded directly. Anything else is looked up as an
            // Android resource name.
            if (System.IO.File.Exists(fileImageSource.File)) {
                return global::Android.Graphics.BitmapFactory.DecodeFile(fileImageSource.File);
            }
            return global::Xamarin.Forms.Platform.Android.ResourceManager.GetBitmap(context.Resources, fileImageSource.File);
        }

        public static global::Android.Graphics.Bitmap GetBitmapStreamImageSource(StreamImageSource imageSource) {
            // Blocks until the stream task finishes, and disposes the stream once it has been
            // decoded.
            using (var stream = imageSource.Stream.Invoke(System.Threading.CancellationToken.None).Result)
                return global::Android.Graphics.BitmapFactory.DecodeStream(stream);
        }

        public static global::Android.Graphics.Bitmap GetBitmapUriImageSource(UriImageSource uriImageSource, global::Android.Content.Context context) {
            // The load runs on a thread-pool task, and the caller blocks until the image has been
            // fetched.
            return System.Threading.Tasks.Task.Factory.StartNew(() => {
                var loadHandler = new global::Xamarin.Forms.Platform.Android.ImageLoaderSourceHandler();
                return loadHandler.LoadImageAsync(uriImageSource, context).Result;
            }).Result;
        }
    }
}
