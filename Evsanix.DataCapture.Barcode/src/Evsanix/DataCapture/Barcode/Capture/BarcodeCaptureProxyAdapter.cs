/*
 * Wraps a Java capture adapter for use inside this assembly, exposing an on/off flag and a point
 * of interest with units. There is no public constructor, so wrappers exist only around Java
 * objects passed to the internal constructor. Each accessor packs its argument into a
 * stack-allocated JNI argument array and invokes the Java method through virtual dispatch. It then
 * converts the result back into a managed value, taking over any returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Java.Util;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Capture {
    [Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureProxyAdapter", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCaptureProxyAdapter : Java.Lang.Object {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/capture/BarcodeCaptureProxyAdapter", typeof(BarcodeCaptureProxyAdapter));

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

        internal BarcodeCaptureProxyAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe bool Enabled {
            [Register("isEnabled", "()Z", "")]
            get {
                const string __id = "isEnabled.()Z";

				// The "Abstract" invoke variants dispatch virtually, so whichever implementation
				// the Java object's actual class provides is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                return __rm;
			}
            [Register("setEnabled", "(Z)V", "")]
            set {
                const string __id = "setEnabled.(Z)V";

				// One slot per Java parameter; the slot count and types must agree with the "(Z)V"
				// signature, or the call receives the wrong arguments.
				var __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
        }

        public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit PointOfInterest {
            [Register("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
            get {
                const string __id = "getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // GetObject returns the managed wrapper for the returned Java object and takes
                // over the local reference. A null Java result comes back as null.
                return GetObject<Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
            [Register("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
            set {
                const string __id = "setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";

                try {
					var __args = stackalloc JniArgumentValue[1];
					// A null point is sent as a null Java reference instead of failing here, so
					// any check on null happens on the Java side.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // KeepAlive keeps value reachable until the Java call has returned, so the
                    // Java object behind the handle passed above cannot be released by garbage
                    // collection while the call is still using it.
                    global::System.GC.KeepAlive (value);
                }
			}
        }
    }
}
