/*
 * Wraps a Java barcode capture session, giving access to its frame sequence number, the barcodes
 * newly localized and newly recognized, a reset and a JSON text form. An instance either wraps an
 * existing Java object or creates a new one from a Kotlin zero-argument function. Reads go to the
 * Java object on each access, and nothing is cached on the .NET side. List results are managed
 * wrappers around the Java lists, and each wrapper takes over the returned local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Java.Util;
using Kotlin.Jvm.Functions;
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Capture {
    [Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession", DoNotGenerateAcw = true)]
    public sealed class BarcodeCaptureSession : Java.Lang.Object {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession", typeof(BarcodeCaptureSession));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal BarcodeCaptureSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java session and passes getImpl to the Java constructor as a Function0. A
        /// null getImpl is sent as a null Java reference.
        /// </summary>
        [Register(".ctor", "(Lkotlin/jvm/functions/Function0;)V", "")]
        public unsafe BarcodeCaptureSession (global::Kotlin.Jvm.Functions.IFunction0 getImpl)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle at this point means a Java object is already bound to this
            // instance. Creating a second one would replace that binding, so the constructor stops
            // here.
            if (Handle != IntPtr.Zero)
                return;

            try {
				var __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue ((object) getImpl == null ? IntPtr.Zero : ((global::Java.Lang.Object) getImpl).Handle);
				// Creation runs in a fixed order. StartCreateInstance allocates the Java object,
				// SetHandle binds it to this wrapper and takes its local reference, and
				// FinishCreateInstance runs the Java constructor. Because the binding happens
				// before the constructor runs, the new Java object already maps to this instance
				// if the constructor calls back into .NET.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/functions/Function0;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/functions/Function0;)V", this, __args);
            } finally {
                // Keeps getImpl reachable until the Java constructor has received its handle.
                global::System.GC.KeepAlive (getImpl);
            }
        }

        public unsafe long FrameSequenceId {
            [Register("getFrameSequenceId", "()J", "")]
            get {
                const string __id = "getFrameSequenceId.()J";

				// The Java long arrives as a 64-bit value, so the full range carries over without
				// narrowing.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
                return __rm;
			}
        }

        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode> NewlyLocalizedBarcodes {
            [Register("getNewlyLocalizedBarcodes", "()Ljava/util/List;", "")]
            get {
                const string __id = "getNewlyLocalizedBarcodes.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // Wraps the returned java.util.List as a list of LocalizedOnlyBarcode, taking the
                // local reference. Recognized barcodes below follow the same path with the Barcode
                // type.
                return Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
        }

        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Barcode> NewlyRecognizedBarcodes {
            [Register("getNewlyRecognizedBarcodes", "()Ljava/util/List;", "")]
            get {
                const string __id = "getNewlyRecognizedBarcodes.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Barcode>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
        }

        [Register("reset", "()V", "")]
        public unsafe void Reset() {
            const string __id = "reset.()V";

            // Takes no arguments and returns nothing; any effect on the lists above is decided by
            // the Java implementation.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson() {
            const string __id = "toJson.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
			// Converts the Java string to a .NET string and releases the local reference.
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
    }
}
