/*
 * Offers one static entry point, Create, which builds a BarcodeFilterHighlightSettings from a
 * Brush by calling the Java static create method. The brush crosses JNI as its handle. The
 * returned Java object is wrapped as a BarcodeFilterHighlightSettings, not as this class, whose
 * remaining members only bind the type to its Java class.
 */
using System;

using Android.Runtime;
using Java.Interop;

using Evsanix.DataCapture.Core.UI.Style;


namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettingsBrush", DoNotGenerateAcw=true)]
    public sealed class BarcodeFilterHighlightSettingsBrush : global::Java.Lang.Object {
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
        /// Wraps an existing Java reference under the ownership given by transfer, and is reachable
        /// only from this assembly and the runtime.
        /// </summary>
        internal BarcodeFilterHighlightSettingsBrush (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Lookup table, keyed by the JNI class name, that resolves the create id below.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettingsBrush", typeof (BarcodeFilterHighlightSettingsBrush));
    
        /// <summary>
        /// The brush parameter is not declared nullable, yet a null still passes through as a zero
        /// handle. A Java null result becomes a null BarcodeFilterHighlightSettings, which is why
        /// the return type is nullable.
        /// </summary>
        [global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightSettings? Create (global::Evsanix.DataCapture.Core.UI.Style.Brush brush)
        {
            const string __id = "create.(Lcom/evsanix/datacapture/core/ui/style/Brush;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((object) brush == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
                // A static invocation with no receiver object, so the call goes to the Java class
                // itself.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps brush reachable until create has returned, so its Java object stays valid
                // while the handle is in use.
                GC.KeepAlive (brush);
            }
        }

    }
}
