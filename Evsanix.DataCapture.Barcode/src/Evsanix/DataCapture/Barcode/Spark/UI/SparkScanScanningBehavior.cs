/*
 * Exposes a Java enum of two scanning behaviors to .NET. The Continuous and Single properties each
 * read the matching static field over JNI on every access and wrap the returned reference. ValueOf
 * turns a name into a constant by passing a Java string to the enum's valueOf. Values returns
 * every constant as a managed array. All lookups go through one static peer-members table bound to
 * the enum's Java class name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior", DoNotGenerateAcw = true)]
    public sealed class SparkScanScanningBehavior : Java.Lang.Enum
    {
        /// <summary>
        /// Shared table for every static field and method lookup in this enum; its class name must
        /// match the Register attribute.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior",
            typeof(SparkScanScanningBehavior));

        [Register("CONTINUOUS")]
        public static SparkScanScanningBehavior Continuous
        {
            get
            {
                // Each read does a fresh JNI field lookup, because nothing is cached on the
                // managed side.
                var reference = _members.StaticFields.GetObjectValue(
                    "CONTINUOUS.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;");
                // TransferLocalRef hands the local reference to GetObject, which releases it, so
                // the handle must not be used after this call.
                return Java.Lang.Object.GetObject<SparkScanScanningBehavior>(
                    reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("SINGLE")]
        public static SparkScanScanningBehavior Single
        {
            get
            {
                var reference = _members.StaticFields.GetObjectValue(
                    "SINGLE.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;");
                return Java.Lang.Object.GetObject<SparkScanScanningBehavior>(
                    reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal SparkScanScanningBehavior(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
        public static unsafe SparkScanScanningBehavior ValueOf(string value)
        {
            // The name is copied into a new Java string local reference, which this method owns
            // and must delete itself.
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(nativeValue);
                // Java's Enum.valueOf rejects a name that matches no constant, and that Java
                // exception comes out of this call.
                var reference = _members.StaticMethods.InvokeObjectMethod(
                    "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;",
                    arguments);
                return Java.Lang.Object.GetObject<SparkScanScanningBehavior>(
                    reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs in finally so the string's local reference is freed even when valueOf
                // throws.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        [Register("values", "()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
        public static unsafe SparkScanScanningBehavior[] Values()
        {
            // values takes no arguments, so null is passed in place of an argument array.
            var reference = _members.StaticMethods.InvokeObjectMethod(
                "values.()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;",
                null);
            // GetArray builds a managed array of enum wrappers from the Java array and takes over
            // the array's local reference.
            return (SparkScanScanningBehavior[])JNIEnv.GetArray(
                reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(SparkScanScanningBehavior));
        }
    }
}
