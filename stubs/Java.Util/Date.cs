// Stand-in for java.util's Date and TimeZone (the host): a date is a Java object whose value is
// its time in milliseconds since the epoch; the default time zone is the process's local zone.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util {
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public class Date : Java.Lang.Object {
        public Date() : this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) {
        }

        public Date(long date) : base(JavaObject.New("java/util/Date", typeof(Date), date), JniHandleOwnership.TransferLocalRef) {
        }

        internal Date(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }

        public long Time => (long)JavaObject.Get(Handle).Value;
    }

    [Register("java/util/TimeZone", DoNotGenerateAcw = true)]
    public class TimeZone : Java.Lang.Object {
        TimeZone() {
        }

        public static TimeZone Default { get; } = new TimeZone();

        public int GetOffset(long date) {
            return (int)TimeZoneInfo.Local.GetUtcOffset(DateTimeOffset.FromUnixTimeMilliseconds(date)).TotalMilliseconds;
        }
    }
}
