/*
 * Wraps a Java session object so managed code can read its frame sequence ID and the barcodes
 * newly localized or recognized, clear it with Reset and serialize it with ToJson. Each member
 * calls the matching Java instance method through _members and turns the returned JNI value into a
 * managed one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Capture
{
    [Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSessionProxyAdapter", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCaptureSessionProxyAdapter : global::Java.Lang.Object
    {
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
        /// over that reference.
        /// </summary>
        internal BarcodeCaptureSessionProxyAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe long FrameSequenceId
        {
            [Register("getFrameSequenceId", "()J", "")]
            get
            {
                // J in the signature is a Java long, which maps to the 64-bit C# long returned
                // here.
                return _members.InstanceMethods.InvokeAbstractInt64Method("getFrameSequenceId.()J", this, null);
            }
        }

        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode> NewlyLocalizedBarcodes
        {
            [Register("getNewlyLocalizedBarcodes", "()Ljava/util/List;", "")]
            get
            {
                // The list arrives as a JNI local reference; TransferLocalRef hands it to the
                // JavaList wrapper, so the caller has no reference to release.
                return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode>.FromJniHandle(_members.InstanceMethods.InvokeAbstractObjectMethod("getNewlyLocalizedBarcodes.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Barcode> NewlyRecognizedBarcodes
        {
            [Register("getNewlyRecognizedBarcodes", "()Ljava/util/List;", "")]
            get
            {
                // Same conversion as NewlyLocalizedBarcodes, but the elements are Barcode rather
                // than LocalizedOnlyBarcode.
                return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Barcode>.FromJniHandle(_members.InstanceMethods.InvokeAbstractObjectMethod("getNewlyRecognizedBarcodes.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("reset", "()V", "")]
        public unsafe void Reset()
        {
            // The Java method takes no arguments, so a null argument pointer is passed.
            _members.InstanceMethods.InvokeAbstractVoidMethod("reset.()V", this, null);
        }

        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            // The Java string arrives as a local reference; GetString reads it into a managed
            // string and, because of TransferLocalRef, releases that reference.
            return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Shared JNI member table for this type; every call above resolves its method through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSessionProxyAdapter", typeof(BarcodeCaptureSessionProxyAdapter));
    }
}
