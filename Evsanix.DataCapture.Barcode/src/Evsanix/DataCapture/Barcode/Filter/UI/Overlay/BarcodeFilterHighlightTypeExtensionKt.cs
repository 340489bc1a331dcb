/*
 * Exposes a single static Java helper, ToJson, which turns a BarcodeFilterHighlightType into a
 * string by calling the Java static toJson. The enum value crosses JNI as its handle, and the Java
 * string result is copied into a .NET string. No state is kept between calls.
 */
using System;

using Android.Runtime;
using Java.Interop;


namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightTypeExtensionKt", DoNotGenerateAcw=true)]
    public sealed class BarcodeFilterHighlightTypeExtensionKt : global::Java.Lang.Object {
        /// <summary>
        /// Handle of the bound Java class, read from the shared _members table.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies the member table the base class uses for lookups on this type.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType is preserved by BindingsLibraryValidationTest.RequireStaticPreserveForMembers")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
            Justification = "_members.JniPeerType is preserved by BindingsLibraryValidationTest.RequireStaticPreserveForMembers")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType below, gives the base class this wrapper's Java class handle
        /// and managed type.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType is preserved by BindingsLibraryValidationTest.RequireStaticPreserveForMembers")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
            Justification = "_members.JniPeerType is preserved by BindingsLibraryValidationTest.RequireStaticPreserveForMembers")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
            Justification = "_members.ManagedPeerType is preserved by BindingsLibraryValidationTest.RequireStaticPreserveForMembers")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.ManagedPeerType is preserved by BindingsLibraryValidationTest.RequireStaticPreserveForMembers")]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference under the ownership given by transfer. ToJson is
        /// static, so callers never need an instance.
        /// </summary>
        internal BarcodeFilterHighlightTypeExtensionKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Lookup table, keyed by the JNI class name, that resolves the toJson id below.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightTypeExtensionKt", typeof (BarcodeFilterHighlightTypeExtensionKt));
    
        /// <summary>
        /// A null obj is passed as a zero handle, which Java sees as null. The text of the result
        /// is decided entirely by the Java toJson method.
        /// </summary>
        [global::Android.Runtime.Register ("toJson", "(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;)Ljava/lang/String;", "")]
        public static unsafe string ToJson (global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightType? obj)
        {
            const string __id = "toJson.(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;)Ljava/lang/String;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((object) obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // GetString copies the Java string and releases its local reference, and a Java
                // null becomes a .NET null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps obj reachable until toJson has returned, so its Java object stays valid
                // while its handle is in use.
                GC.KeepAlive (obj);
            }
        }

    }
}
