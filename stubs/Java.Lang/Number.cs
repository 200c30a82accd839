// Stand-in for java.lang's boxed numbers and booleans (the host): a Java object of the handle table
// whose value is the .NET number, printed as Java prints it.
using System;
using System.Globalization;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
    [Register("java/lang/Number", DoNotGenerateAcw = true)]
    public abstract class Number : Object {
        protected Number(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }

        /// <summary>
        /// The .NET value is printed with the invariant culture, so a whole Float gives "1" here,
        /// where Java's toString gives "1.0".
        /// </summary>
        public override string ToString() {
            return Convert.ToString(JavaObject.Get(Handle)?.Value, CultureInfo.InvariantCulture);
        }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Number {
        public Integer(int value) : base(JavaObject.New("java/lang/Integer", typeof(Integer), value), JniHandleOwnership.TransferLocalRef) {
        }

        internal Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Number {
        public Long(long value) : base(JavaObject.New("java/lang/Long", typeof(Long), value), JniHandleOwnership.TransferLocalRef) {
        }

        internal Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }
    }

    [Register("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed class Float : Number {
        internal Float(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object {
        public Boolean(bool value) : base(JavaObject.New("java/lang/Boolean", typeof(Boolean), value), JniHandleOwnership.TransferLocalRef) {
        }

        internal Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }

        public override string ToString() {
            return (bool)JavaObject.Get(Handle).Value ? "true" : "false";
        }
    }
}
