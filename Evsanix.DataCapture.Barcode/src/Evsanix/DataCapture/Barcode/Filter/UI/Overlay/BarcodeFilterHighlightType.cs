/*
 * Wraps a Java enum of barcode-filter highlight types. Constants are read on demand from Java
 * static fields, ValueOf finds a constant by name, and Values returns every constant. Each of
 * these makes a JNI call whose result is wrapped as a managed BarcodeFilterHighlightType. Because
 * the type derives from Java.Lang.Enum, name lookup and the list of constants follow Java enum
 * rules.
 */
using System;

using Android.Runtime;
using Java.Interop;


namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType", DoNotGenerateAcw=true)]
    public sealed class BarcodeFilterHighlightType : global::Java.Lang.Enum {

        /// <summary>
        /// Reads the Java static field BRUSH on every access instead of caching it. The id pairs
        /// the field name with its JNI type descriptor.
        /// </summary>
        [global::Android.Runtime.Register ("BRUSH")]
        public static global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightType Brush {
            get {
                const string __id = "BRUSH.Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the bound Java enum class, read from the shared _members table.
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
        /// Wraps an existing Java reference under the ownership given by transfer. Managed code
        /// obtains constants through the static members instead of calling this constructor.
        /// </summary>
        internal BarcodeFilterHighlightType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Lookup table, keyed by the JNI class name, that resolves the field and method ids below.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType", typeof (BarcodeFilterHighlightType));
    
        /// <summary>
        /// Java enum valueOf matches the exact, case-sensitive constant name, so "BRUSH" yields the
        /// Brush constant while "brush" does not match. An unmatched or null name raises a Java
        /// exception instead of returning null.
        /// </summary>
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightType? ValueOf (string? name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;";
            // The local reference to the Java copy of name is deleted in the finally block, even
            // when valueOf throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

    
        /// <summary>
        /// Java's values() builds a new array on each call. GetArray copies it into a managed array
        /// of wrappers and releases the local reference, so changing the returned array never
        /// affects the enum.
        /// </summary>
        [global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightType?[] Values ()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return (global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightType));
            } finally {
            }
        }

    }
}
