/*
 * Exposes a Java highlight-settings object that pairs a Brush with a BarcodeFilterHighlightType.
 * Public code can only read the two values, and each read is a JNI call that wraps the Java object
 * returned. Writes go through the internal _setBrush and _setHighlightType, which pass the
 * argument's Java handle to the matching Java method. The constructor is internal, so instances
 * come from _create, from BarcodeFilterHighlightSettingsBrush.Create, or from the runtime wrapping
 * an existing handle.
 */
using System;

using Android.Runtime;
using Java.Interop;

using Evsanix.DataCapture.Core.UI.Style;


namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings", DoNotGenerateAcw=true)]
    public sealed class BarcodeFilterHighlightSettings : global::Java.Lang.Object {
        /// <summary>
        /// Handle of the bound Java class, read from the shared _members table.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies the member table the base class uses for Java method and field lookups on this
        /// type.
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
        /// Wraps an existing Java reference under the ownership given by transfer. It is internal,
        /// so user code gets instances from the factories instead.
        /// </summary>
        internal BarcodeFilterHighlightSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Shared lookup table, keyed by the JNI class name, for the "name.signature" ids used
        /// below.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings", typeof (BarcodeFilterHighlightSettings));
    
        /// <summary>
        /// Read-only from .NET. Each read is a separate JNI call to getBrush, and GetObject wraps
        /// the result and takes over its local reference.
        /// </summary>
        public unsafe Brush Brush {
            [global::Android.Runtime.Register ("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get {
                const string __id = "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

    
        /// <summary>
        /// A Java null result comes back as null, which is why the property type is nullable.
        /// </summary>
        public unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightType? HighlightType {
            [global::Android.Runtime.Register ("getHighlightType", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;", "")]
            get {
                const string __id = "getHighlightType.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

    
        /// <summary>
        /// Static factory that calls the Java static _create with no arguments and wraps the
        /// returned object.
        /// </summary>
        [global::Android.Runtime.Register ("_create", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;", "")]
        internal static unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightSettings _create ()
        {
            const string __id = "_create.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    
        /// <summary>
        /// A null brush is sent as a zero handle, which Java sees as null; what happens then is up
        /// to the Java method.
        /// </summary>
        [global::Android.Runtime.Register ("_setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
        internal unsafe void _setBrush (global::Evsanix.DataCapture.Core.UI.Style.Brush? brush)
        {
            const string __id = "_setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((object) brush == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps brush reachable until the Java call returns, so its Java object cannot be
                // released while its handle is being passed.
                GC.KeepAlive (brush);
            }
        }

    
        /// <summary>
        /// Handles its argument like _setBrush: a null type becomes a zero handle, and type is kept
        /// alive until the call returns.
        /// </summary>
        [global::Android.Runtime.Register ("_setHighlightType", "(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;)V", "")]
        internal unsafe void _setHighlightType (global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightType? type)
        {
            const string __id = "_setHighlightType.(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((object) type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (type);
            }
        }

    }
}
