/*
 * Exposes a Java license-info object to .NET so callers can read which barcode symbologies are
 * licensed and get a JSON text form. Instances come only from an existing Java reference, through
 * the internal constructor. Each member calls the matching Java method through the cached peer
 * members. It then turns the returned local reference into a managed value and takes ownership of
 * that reference, so the reference is released rather than left on the JNI frame.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Capture;

namespace Evsanix.DataCapture.Barcode.Capture {
    [Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureLicenseInfo", DoNotGenerateAcw = true)]
    public sealed class BarcodeCaptureLicenseInfo : Java.Lang.Object {
        /// <summary>
        /// Binds this type to its Java class. The method lookups below use "name.signature"
        /// strings, and those are resolved against this class when a call is made, so a string that
        /// does not match the Java signature fails at run time rather than at build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/capture/BarcodeCaptureLicenseInfo", typeof(BarcodeCaptureLicenseInfo));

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

        /// <summary>
        /// Wraps an existing Java object. The transfer value says whether this wrapper takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        internal BarcodeCaptureLicenseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe ICollection<Symbology> LicensedSymbologies {
            [Register("getLicensedSymbologies", "()Ljava/util/Set;", "")]
            get {
                const string __id = "getLicensedSymbologies.()Ljava/util/Set;";

				// The non-virtual call runs this Java class's own getLicensedSymbologies, with no
				// dispatch to a Java subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // The returned java.util.Set is wrapped as a collection of Symbology, and the
                // wrapper takes the local reference.
                return JavaSet<Symbology>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
        }

		[Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson() {
            const string __id = "toJson.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
			// GetString turns the Java string into a .NET string and, with TransferLocalRef,
			// releases the local reference afterwards.
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
    }
}
