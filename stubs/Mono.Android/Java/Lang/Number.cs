// Stand-in for java.lang.Number, Integer and Short: boxed Java numbers that keep their value.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public abstract class Number : Object
    {
        protected Number(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract int IntValue();

        public abstract short ShortValue();
    }

    public sealed class Integer : Number
    {
        /// <summary>
        /// The value lives in this managed field, whereas Mono.Android's Integer keeps it in the
        /// Java object and asks Java for it.
        /// </summary>
        readonly int value;

        public Integer(int value) : base(JniObjectReference.NewReference().Handle, JniHandleOwnership.TransferLocalRef)
        {
            this.value = value;
        }

        public override int IntValue() => value;

        public override short ShortValue() => (short)value;
    }

    public sealed class Short : Number
    {
        readonly short value;

        public Short(short value) : base(JniObjectReference.NewReference().Handle, JniHandleOwnership.TransferLocalRef)
        {
            this.value = value;
        }

        public override int IntValue() => value;

        public override short ShortValue() => value;

        public static explicit operator short(Short value) => value.ShortValue();
    }
}
