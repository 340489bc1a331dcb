/*
 * Exposes a Java barcode-selection overlay class to .NET and lets .NET subclasses supply its
 * behaviour. Calls run in two directions. Static methods such as Create and the default-brush
 * lookups go from .NET into Java through the shared _members table: they pass each argument's JNI
 * handle and wrap the returned local reference. Java calls on the abstract getters, setters and
 * methods arrive at the static n_ callbacks, which find the managed peer for the Java object and
 * forward to the subclass override. Each callback is reached through a connector method named in
 * its abstract member's Register attribute; the connector builds the marshalling delegate once and
 * caches it in a static field.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay
{
    /// <summary>
    /// Binds this managed type to the Java class at that JNI path. DoNotGenerateAcw makes the build
    /// use that existing Java class instead of emitting a Java wrapper for this type. Every Java
    /// name and signature in the Register attributes below must therefore match that class exactly,
    /// or lookups fail when first used.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBasicOverlay", DoNotGenerateAcw = true)]
    public abstract class NativeBarcodeSelectionBasicOverlay : Java.Lang.Object
    {
        /// <summary>
        /// Single lookup table for the Java class and its members, shared by every instance and
        /// static call here. Methods are found by the "name.signature" keys used below and cached
        /// after their first lookup.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBasicOverlay", typeof(NativeBarcodeSelectionBasicOverlay));

        /// <summary>
        /// Raw JNI handle of the Java class, for code that needs the class reference itself rather
        /// than an instance of it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                // Reads the handle from the shared table, so it refers to the same class object
                // every caller of _members uses.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base class this type's member table, so inherited plumbing resolves methods
        /// against this Java class rather than java.lang.Object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type at this binding
        /// level. The base compares them with the instance's actual type to tell a plain wrapper
        /// from a managed subclass when it dispatches calls.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the managed type recorded in _members, which is this class, so it stays
        /// consistent with ThresholdClass above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. transfer says whether
        /// the new wrapper takes over the passed reference or only borrows it.
        /// </summary>
        protected NativeBarcodeSelectionBasicOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a Java object for a managed subclass. The base call deliberately starts with no
        /// handle, so the steps below can decide whether a Java object still has to be made.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NativeBarcodeSelectionBasicOverlay() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object already exists and this constructor is only
            // attaching the managed peer to it. Going on would create a second Java object for the
            // same peer.
            if (Handle != IntPtr.Zero)
                return;
            // Passes the runtime type rather than this abstract class, so a subclass gets an
            // instance of its own Java class. The result is a local reference whose Java
            // constructor may not have run yet.
            JniObjectReference _result = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Attaches the reference before the Java constructor runs, so a callback made during
            // construction can already find this managed peer. TransferLocalRef lets the peer take
            // over and release the local reference.
            SetHandle(_result.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction by running the no-argument Java constructor "()V" on the
            // object from the step above; this must come after SetHandle.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached marshalling delegate for Java calls to getAimedBrush. Holding it in a static
        /// field keeps it from being collected while Java still holds the native entry point made
        /// from it.
        /// </summary>
        static Delegate cb_getAimedBrush;
        /// <summary>
        /// Connector named in the AimedBrush getter's Register attribute; the runtime calls it to
        /// get the callback when a managed subclass overrides the property. Later calls return the
        /// cached delegate instead of building a new one.
        /// </summary>
        static Delegate GetGetAimedBrushHandler()
        {
            // CreateDelegate wraps n_GetAimedBrush with the runtime's handling for managed
            // exceptions raised in calls that arrive from Java. The delegate type matches its
            // signature: two pointers in, one reference out.
            if (cb_getAimedBrush == null)
                cb_getAimedBrush = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAimedBrush));
            return cb_getAimedBrush;
        }

        /// <summary>
        /// Entry point Java reaches through getAimedBrush. jnienv is the calling thread's JNI
        /// environment and native__this is the Java object the method was called on.
        /// </summary>
        static IntPtr n_GetAimedBrush(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer for the Java object. DoNotTransfer is used because the
            // reference belongs to the Java caller and is only valid for this call.
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the brush from the subclass's getter into a local JNI reference, which
            // becomes the Java method's return value.
            return JNIEnv.ToLocalJniHandle(__this.AimedBrush);
        }

        /// <summary>
        /// Cache for the setAimedBrush callback, kept alive for the same reason as the getter's.
        /// </summary>
        static Delegate cb_setAimedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
        /// <summary>
        /// Setter connector. It differs from the getter's only in wrapping a delegate that takes
        /// the extra brush argument and returns nothing.
        /// </summary>
        static Delegate GetSetAimedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler()
        {
            if (cb_setAimedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
                cb_setAimedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAimedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_));
            return cb_setAimedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
        }

        /// <summary>
        /// Entry point for Java's setAimedBrush(NativeBrush). native_p0 is the brush argument as a
        /// JNI reference.
        /// </summary>
        static void n_SetAimedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the receiver exactly as the getter callback does, borrowing the caller's
            // reference.
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming brush without taking ownership, since the reference is the
            // caller's argument. This overload of GetObject takes no environment pointer, only the
            // handle.
            Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0 = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Assigns through the abstract property, which reaches the subclass's setter. Any
            // checks on the value are left to that override.
            __this.AimedBrush = p0;
        }

        /// <summary>
        /// Callback cache for getFreezeOverlayColor. The color is a Java object, so it crosses the
        /// boundary as a reference just as the brushes do.
        /// </summary>
        static Delegate cb_getFreezeOverlayColor;
        /// <summary>
        /// Connector for the FreezeOverlayColor getter; it is built on first request and reused
        /// afterwards.
        /// </summary>
        static Delegate GetGetFreezeOverlayColorHandler()
        {
            if (cb_getFreezeOverlayColor == null)
                cb_getFreezeOverlayColor = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFreezeOverlayColor));
            return cb_getFreezeOverlayColor;
        }

        /// <summary>
        /// Java entry for getFreezeOverlayColor. It returns whatever color object the subclass's
        /// getter yields.
        /// </summary>
        static IntPtr n_GetFreezeOverlayColor(IntPtr jnienv, IntPtr native__this)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The color becomes a new local reference that the Java caller receives as the method
            // result.
            return JNIEnv.ToLocalJniHandle(__this.FreezeOverlayColor);
        }

        /// <summary>
        /// Cache for the setFreezeOverlayColor callback, which takes one color reference and
        /// returns nothing.
        /// </summary>
        static Delegate cb_setFreezeOverlayColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
        static Delegate GetSetFreezeOverlayColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler()
        {
            if (cb_setFreezeOverlayColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ == null)
                cb_setFreezeOverlayColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetFreezeOverlayColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_));
            return cb_setFreezeOverlayColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
        }

        /// <summary>
        /// Java entry for setFreezeOverlayColor(NativeColor).
        /// </summary>
        static void n_SetFreezeOverlayColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The color argument is wrapped as a NativeColor without taking ownership of the
            // caller's reference.
            Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor p0 = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Passes the color to the subclass's setter.
            __this.FreezeOverlayColor = p0;
        }

        /// <summary>
        /// Callback cache for getSelectedBrush. The lookup, conversion and return work as in the
        /// AimedBrush getter path.
        /// </summary>
        static Delegate cb_getSelectedBrush;
        static Delegate GetGetSelectedBrushHandler()
        {
            if (cb_getSelectedBrush == null)
                cb_getSelectedBrush = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSelectedBrush));
            return cb_getSelectedBrush;
        }

        /// <summary>
        /// Java entry for getSelectedBrush; it forwards to the SelectedBrush override.
        /// </summary>
        static IntPtr n_GetSelectedBrush(IntPtr jnienv, IntPtr native__this)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SelectedBrush);
        }

        /// <summary>
        /// Cache for the setSelectedBrush callback.
        /// </summary>
        static Delegate cb_setSelectedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
        static Delegate GetSetSelectedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler()
        {
            if (cb_setSelectedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
                cb_setSelectedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetSelectedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_));
            return cb_setSelectedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
        }

        /// <summary>
        /// Java entry for setSelectedBrush(NativeBrush); it hands the wrapped brush to the
        /// SelectedBrush setter.
        /// </summary>
        static void n_SetSelectedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0 = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SelectedBrush = p0;
        }

        /// <summary>
        /// Callback cache for getSelectingBrush, the third of the four brush properties with
        /// identical plumbing.
        /// </summary>
        static Delegate cb_getSelectingBrush;
        static Delegate GetGetSelectingBrushHandler()
        {
            if (cb_getSelectingBrush == null)
                cb_getSelectingBrush = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSelectingBrush));
            return cb_getSelectingBrush;
        }

        /// <summary>
        /// Java entry for getSelectingBrush; it returns the subclass's brush as a local reference.
        /// </summary>
        static IntPtr n_GetSelectingBrush(IntPtr jnienv, IntPtr native__this)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SelectingBrush);
        }

        /// <summary>
        /// Cache for the setSelectingBrush callback.
        /// </summary>
        static Delegate cb_setSelectingBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
        static Delegate GetSetSelectingBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler()
        {
            if (cb_setSelectingBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
                cb_setSelectingBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetSelectingBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_));
            return cb_setSelectingBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
        }

        /// <summary>
        /// Java entry for setSelectingBrush(NativeBrush); it forwards the borrowed brush to the
        /// override.
        /// </summary>
        static void n_SetSelectingBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0 = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SelectingBrush = p0;
        }

        /// <summary>
        /// Callback cache for getShouldShowScanAreaGuides. Its delegate type differs from the brush
        /// getters' because the result is a JNI boolean, not an object reference.
        /// </summary>
        static Delegate cb_getShouldShowScanAreaGuides;
        static Delegate GetGetShouldShowScanAreaGuidesHandler()
        {
            if (cb_getShouldShowScanAreaGuides == null)
                cb_getShouldShowScanAreaGuides = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetShouldShowScanAreaGuides));
            return cb_getShouldShowScanAreaGuides;
        }

        /// <summary>
        /// Java entry for getShouldShowScanAreaGuides. It returns the flag by value, so no JNI
        /// reference is created for the result.
        /// </summary>
        static bool n_GetShouldShowScanAreaGuides(IntPtr jnienv, IntPtr native__this)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ShouldShowScanAreaGuides;
        }

        /// <summary>
        /// Cache for the boolean setter callback, whose delegate takes a boolean argument instead
        /// of a reference.
        /// </summary>
        static Delegate cb_setShouldShowScanAreaGuides_Z;
        static Delegate GetSetShouldShowScanAreaGuides_ZHandler()
        {
            if (cb_setShouldShowScanAreaGuides_Z == null)
                cb_setShouldShowScanAreaGuides_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetShouldShowScanAreaGuides_Z));
            return cb_setShouldShowScanAreaGuides_Z;
        }

        /// <summary>
        /// Java entry for setShouldShowScanAreaGuides(boolean). p0 arrives as a plain value, so no
        /// wrapping step is needed before the assignment.
        /// </summary>
        static void n_SetShouldShowScanAreaGuides_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShouldShowScanAreaGuides = p0;
        }

        /// <summary>
        /// Callback cache for getShowHints, another boolean property handled like the
        /// scan-area-guides flag.
        /// </summary>
        static Delegate cb_getShowHints;
        static Delegate GetGetShowHintsHandler()
        {
            if (cb_getShowHints == null)
                cb_getShowHints = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetShowHints));
            return cb_getShowHints;
        }

        /// <summary>
        /// Java entry for getShowHints; it returns the subclass's flag directly.
        /// </summary>
        static bool n_GetShowHints(IntPtr jnienv, IntPtr native__this)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ShowHints;
        }

        /// <summary>
        /// Cache for the setShowHints callback.
        /// </summary>
        static Delegate cb_setShowHints_Z;
        static Delegate GetSetShowHints_ZHandler()
        {
            if (cb_setShowHints_Z == null)
                cb_setShowHints_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetShowHints_Z));
            return cb_setShowHints_Z;
        }

        /// <summary>
        /// Java entry for setShowHints(boolean); it passes the value straight to the override.
        /// </summary>
        static void n_SetShowHints_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowHints = p0;
        }

        /// <summary>
        /// Only a getter callback exists for Style, matching the get-only abstract property. Java
        /// can read the style from a managed subclass but has no path here to change it.
        /// </summary>
        static Delegate cb_getStyle;
        static Delegate GetGetStyleHandler()
        {
            if (cb_getStyle == null)
                cb_getStyle = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetStyle));
            return cb_getStyle;
        }

        /// <summary>
        /// Java entry for getStyle. It returns the subclass's style object as a local reference.
        /// </summary>
        static IntPtr n_GetStyle(IntPtr jnienv, IntPtr native__this)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Style);
        }

        /// <summary>
        /// Callback cache for getTrackedBrush, the last of the four brush properties.
        /// </summary>
        static Delegate cb_getTrackedBrush;
        static Delegate GetGetTrackedBrushHandler()
        {
            if (cb_getTrackedBrush == null)
                cb_getTrackedBrush = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetTrackedBrush));
            return cb_getTrackedBrush;
        }

        /// <summary>
        /// Java entry for getTrackedBrush; it forwards to the TrackedBrush override.
        /// </summary>
        static IntPtr n_GetTrackedBrush(IntPtr jnienv, IntPtr native__this)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.TrackedBrush);
        }

        /// <summary>
        /// Cache for the setTrackedBrush callback.
        /// </summary>
        static Delegate cb_setTrackedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
        static Delegate GetSetTrackedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler()
        {
            if (cb_setTrackedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
                cb_setTrackedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetTrackedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_));
            return cb_setTrackedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
        }

        /// <summary>
        /// Java entry for setTrackedBrush(NativeBrush); the brush is borrowed from the caller and
        /// assigned through the override.
        /// </summary>
        static void n_SetTrackedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0 = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TrackedBrush = p0;
        }

        /// <summary>
        /// Callback cache for asDataCaptureOverlay, a method rather than a property; the caching
        /// works the same way.
        /// </summary>
        static Delegate cb_asDataCaptureOverlay;
#pragma warning disable 0169
        static Delegate GetAsDataCaptureOverlayHandler()
        {
            if (cb_asDataCaptureOverlay == null)
                cb_asDataCaptureOverlay = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_AsDataCaptureOverlay));
            return cb_asDataCaptureOverlay;
        }

        /// <summary>
        /// Java entry for asDataCaptureOverlay(). It returns the overlay object the subclass
        /// supplies.
        /// </summary>
        static IntPtr n_AsDataCaptureOverlay(IntPtr jnienv, IntPtr native__this)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The subclass's result is handed back as a new local reference for the Java caller.
            return JNIEnv.ToLocalJniHandle(__this.AsDataCaptureOverlay());
        }
#pragma warning restore 0169

        /// <summary>
        /// Callback cache for clearSelectedBarcodeBrushes. It takes no arguments and returns
        /// nothing, so its delegate carries only the environment and receiver pointers.
        /// </summary>
        static Delegate cb_clearSelectedBarcodeBrushes;
        static Delegate GetClearSelectedBarcodeBrushesHandler()
        {
            if (cb_clearSelectedBarcodeBrushes == null)
                cb_clearSelectedBarcodeBrushes = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ClearSelectedBarcodeBrushes));
            return cb_clearSelectedBarcodeBrushes;
        }

        /// <summary>
        /// Java entry for clearSelectedBarcodeBrushes(). Nothing has to be converted in either
        /// direction; the call simply reaches the override.
        /// </summary>
        static void n_ClearSelectedBarcodeBrushes(IntPtr jnienv, IntPtr native__this)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearSelectedBarcodeBrushes();
        }

        /// <summary>
        /// Static factory that asks Java to build an overlay from a selection mode, a viewfinder
        /// and a style. It returns the Java result wrapped as this type.
        /// </summary>
        [Register("create", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBasicOverlay;", "")]
        public unsafe static global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay Create(global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelection mode, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder viewfinder, global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle style)
        {
            // Key used by _members to find and cache the Java static method. It joins the method
            // name and the JNI signature from the Register attribute and must stay in step with
            // it.
            const string __id = "create.(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBasicOverlay;";
            // The try/finally keeps the argument wrappers alive until the call completes, even
            // when the Java method throws.
            try
            {
                // Three argument slots on the stack, one per parameter in the signature and in the
                // same order; no heap allocation is made for the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // A null argument becomes IntPtr.Zero, which Java receives as null. Otherwise the
                // wrapper's existing handle is passed and no new reference is created.
                __args[0] = new JniArgumentValue((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object)mode).Handle);
                __args[1] = new JniArgumentValue((viewfinder == null) ? IntPtr.Zero : ((global::Java.Lang.Object)viewfinder).Handle);
                __args[2] = new JniArgumentValue((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object)style).Handle);
                // Invokes the Java static method. __rm is a local reference to the returned
                // object.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Wraps the result and takes ownership of the local reference, so it is released
                // through the wrapper. If a managed peer already exists for that Java object, that
                // peer is returned instead of a new wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps each managed wrapper reachable until Java has returned, so collection
                // cannot release a handle Java is still reading. The list must cover every
                // reference argument passed above.
                GC.KeepAlive(mode);
                GC.KeepAlive(viewfinder);
                GC.KeepAlive(style);
            }
        }

        /// <summary>
        /// Two-argument factory with no style parameter; only the mode and viewfinder are sent to
        /// Java.
        /// </summary>
        [Register("createWithDefaultStyle", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;)Lcom/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBasicOverlay;", "")]
        public unsafe static global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay CreateWithDefaultStyle(global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelection mode, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder viewfinder)
        {
            // Lookup key for createWithDefaultStyle; its signature lists the two reference
            // parameters and the overlay return type.
            const string __id = "createWithDefaultStyle.(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;)Lcom/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBasicOverlay;";
            try
            {
                // Two stack slots, matching the two parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object)mode).Handle);
                __args[1] = new JniArgumentValue((viewfinder == null) ? IntPtr.Zero : ((global::Java.Lang.Object)viewfinder).Handle);
                // Calls Java and receives a local reference to the new overlay.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // As in Create, the wrapper takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only mode and viewfinder need keeping alive here, because only they were passed.
                GC.KeepAlive(mode);
                GC.KeepAlive(viewfinder);
            }
        }

        /// <summary>
        /// Takes no arguments, so null is passed as the argument array. No try/finally is needed
        /// because there are no argument wrappers to keep alive.
        /// </summary>
        [Register("defaultAimedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
        public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush DefaultAimedBrush()
        {
            const string __id = "defaultAimedBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
            // Static call by key; the result is a local reference to a brush.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Wraps the brush and takes ownership of the local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Java's static defaultSelectedBrush(), returned as a wrapped brush. The calling pattern
        /// is the same as DefaultAimedBrush.
        /// </summary>
        [Register("defaultSelectedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
        public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush DefaultSelectedBrush()
        {
            const string __id = "defaultSelectedBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
            // Invokes the no-argument static method found by the key above.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Java's static defaultSelectingBrush(); no arguments, and the result is wrapped with
        /// ownership.
        /// </summary>
        [Register("defaultSelectingBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
        public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush DefaultSelectingBrush()
        {
            const string __id = "defaultSelectingBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
            // Same no-argument static call, keyed on defaultSelectingBrush.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Java's static defaultTrackedBrush(); it completes the set of four default brushes.
        /// </summary>
        [Register("defaultTrackedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
        public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush DefaultTrackedBrush()
        {
            const string __id = "defaultTrackedBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
            // Same no-argument call, keyed on defaultTrackedBrush.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Asks Java for the aimed brush that goes with the given style. A null style is passed to
        /// Java as null.
        /// </summary>
        [Register("getDefaultAimedBrushForStyle", "(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
        public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush GetDefaultAimedBrushForStyle(global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle style)
        {
            // Key for the one-argument static lookup of the aimed brush by style.
            const string __id = "getDefaultAimedBrushForStyle.(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
            try
            {
                // One stack slot for the single style argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Passes the style's handle, or zero when style is null.
                __args[0] = new JniArgumentValue((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object)style).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Wraps the returned brush and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Holds the style wrapper until the Java call has finished with its handle.
                GC.KeepAlive(style);
            }
        }

        /// <summary>
        /// Style-specific default for the selected brush; it follows the same one-argument pattern
        /// as the aimed-brush lookup.
        /// </summary>
        [Register("getDefaultSelectedBrushForStyle", "(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
        public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush GetDefaultSelectedBrushForStyle(global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle style)
        {
            const string __id = "getDefaultSelectedBrushForStyle.(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Style handle or zero, sent as the only argument.
                __args[0] = new JniArgumentValue((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object)style).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the style alive across the call.
                GC.KeepAlive(style);
            }
        }

        /// <summary>
        /// Style-specific default for the selecting brush.
        /// </summary>
        [Register("getDefaultSelectingBrushForStyle", "(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
        public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush GetDefaultSelectingBrushForStyle(global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle style)
        {
            const string __id = "getDefaultSelectingBrushForStyle.(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Passes the style's handle, or zero for null.
                __args[0] = new JniArgumentValue((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object)style).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Style kept reachable until Java returns.
                GC.KeepAlive(style);
            }
        }

        /// <summary>
        /// Style-specific default for the tracked brush; it is the last of the four per-style
        /// lookups.
        /// </summary>
        [Register("getDefaultTrackedBrushForStyle", "(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
        public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush GetDefaultTrackedBrushForStyle(global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle style)
        {
            const string __id = "getDefaultTrackedBrushForStyle.(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Single style argument, converted the same way as in the other lookups.
                __args[0] = new JniArgumentValue((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object)style).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the style wrapper alive until the call completes.
                GC.KeepAlive(style);
            }
        }

        /// <summary>
        /// Callback cache for setAimedBarcodeBrushProvider, which receives a brush-provider object
        /// from Java.
        /// </summary>
        static Delegate cb_setAimedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by SetAimedBarcodeBrushProvider's Register attribute; it builds the
        /// delegate once and returns the cached one afterwards.
        /// </summary>
        static Delegate GetSetAimedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_Handler()
        {
            if (cb_setAimedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_ == null)
                cb_setAimedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAimedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_));
            return cb_setAimedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_;
        }

        /// <summary>
        /// Java entry for setAimedBarcodeBrushProvider(provider).
        /// </summary>
        static void n_SetAimedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the provider without taking ownership of the caller's reference, then passes
            // it to the override.
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBrushProvider p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBrushProvider>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAimedBarcodeBrushProvider(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Callback cache for setTextForDoubleTapToUnfreezeHint. This is one of four hint-text
        /// setters that each take a single Java string.
        /// </summary>
        static Delegate cb_setTextForDoubleTapToUnfreezeHint_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetTextForDoubleTapToUnfreezeHint_Ljava_lang_String_Handler()
        {
            if (cb_setTextForDoubleTapToUnfreezeHint_Ljava_lang_String_ == null)
                cb_setTextForDoubleTapToUnfreezeHint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetTextForDoubleTapToUnfreezeHint_Ljava_lang_String_));
            return cb_setTextForDoubleTapToUnfreezeHint_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry for the double-tap-to-unfreeze hint text.
        /// </summary>
        static void n_SetTextForDoubleTapToUnfreezeHint_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a .NET string. DoNotTransfer leaves the string reference
            // with the caller.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetTextForDoubleTapToUnfreezeHint(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Callback cache for setTextForSelectOrDoubleTapToFreezeHint.
        /// </summary>
        static Delegate cb_setTextForSelectOrDoubleTapToFreezeHint_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetTextForSelectOrDoubleTapToFreezeHint_Ljava_lang_String_Handler()
        {
            if (cb_setTextForSelectOrDoubleTapToFreezeHint_Ljava_lang_String_ == null)
                cb_setTextForSelectOrDoubleTapToFreezeHint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetTextForSelectOrDoubleTapToFreezeHint_Ljava_lang_String_));
            return cb_setTextForSelectOrDoubleTapToFreezeHint_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry for the select-or-double-tap-to-freeze hint. The string is copied and then
        /// handed to the override.
        /// </summary>
        static void n_SetTextForSelectOrDoubleTapToFreezeHint_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed string reference converted into a managed string.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetTextForSelectOrDoubleTapToFreezeHint(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Callback cache for setTextForTapAnywhereToSelectHint.
        /// </summary>
        static Delegate cb_setTextForTapAnywhereToSelectHint_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetTextForTapAnywhereToSelectHint_Ljava_lang_String_Handler()
        {
            if (cb_setTextForTapAnywhereToSelectHint_Ljava_lang_String_ == null)
                cb_setTextForTapAnywhereToSelectHint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetTextForTapAnywhereToSelectHint_Ljava_lang_String_));
            return cb_setTextForTapAnywhereToSelectHint_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry for the tap-anywhere-to-select hint text.
        /// </summary>
        static void n_SetTextForTapAnywhereToSelectHint_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the caller's string without taking over its reference.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetTextForTapAnywhereToSelectHint(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Callback cache for setTextForTapToSelectHint, the last of the hint-text setters.
        /// </summary>
        static Delegate cb_setTextForTapToSelectHint_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetTextForTapToSelectHint_Ljava_lang_String_Handler()
        {
            if (cb_setTextForTapToSelectHint_Ljava_lang_String_ == null)
                cb_setTextForTapToSelectHint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetTextForTapToSelectHint_Ljava_lang_String_));
            return cb_setTextForTapToSelectHint_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry for the tap-to-select hint text; it forwards the converted string to the
        /// override.
        /// </summary>
        static void n_SetTextForTapToSelectHint_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetTextForTapToSelectHint(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Callback cache for setTrackedBarcodeBrushProvider, the tracked counterpart of the
        /// aimed-provider setter.
        /// </summary>
        static Delegate cb_setTrackedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_;
#pragma warning disable 0169
        static Delegate GetSetTrackedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_Handler()
        {
            if (cb_setTrackedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_ == null)
                cb_setTrackedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetTrackedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_));
            return cb_setTrackedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_;
        }

        /// <summary>
        /// Java entry for setTrackedBarcodeBrushProvider(provider).
        /// </summary>
        static void n_SetTrackedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrows the provider reference and wraps it before the override receives it.
            Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBrushProvider p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBrushProvider>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetTrackedBarcodeBrushProvider(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Brush for aimed barcodes, implemented by a subclass. Each accessor's Register names the
        /// Java method, its signature and the connector above that builds the callback, so renaming
        /// a connector means updating this attribute too.
        /// </summary>
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush AimedBrush
        {
            [Register("getAimedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetAimedBrushHandler")]
            get;
            [Register("setAimedBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetAimedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
            set;
        }

        /// <summary>
        /// Color for the frozen overlay. Java reaches both accessors through the FreezeOverlayColor
        /// connectors.
        /// </summary>
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor FreezeOverlayColor
        {
            [Register("getFreezeOverlayColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetFreezeOverlayColorHandler")]
            get;
            [Register("setFreezeOverlayColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetFreezeOverlayColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")]
            set;
        }

        /// <summary>
        /// Brush for selected barcodes. The get and set paths from Java go through the
        /// SelectedBrush callbacks.
        /// </summary>
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush SelectedBrush
        {
            [Register("getSelectedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetSelectedBrushHandler")]
            get;
            [Register("setSelectedBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetSelectedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
            set;
        }

        /// <summary>
        /// Brush for barcodes that are being selected.
        /// </summary>
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush SelectingBrush
        {
            [Register("getSelectingBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetSelectingBrushHandler")]
            get;
            [Register("setSelectingBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetSelectingBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
            set;
        }

        /// <summary>
        /// Flag for showing scan-area guides. The "()Z" and "(Z)V" signatures mark it as a Java
        /// boolean.
        /// </summary>
        public abstract bool ShouldShowScanAreaGuides
        {
            [Register("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")]
            get;
            [Register("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")]
            set;
        }

        /// <summary>
        /// Flag for showing hints, exposed to Java as getShowHints and setShowHints.
        /// </summary>
        public abstract bool ShowHints
        {
            [Register("getShowHints", "()Z", "GetGetShowHintsHandler")]
            get;
            [Register("setShowHints", "(Z)V", "GetSetShowHints_ZHandler")]
            set;
        }

        /// <summary>
        /// The overlay style. It is get-only, so only getStyle is registered for Java.
        /// </summary>
        public abstract global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle Style
        {
            [Register("getStyle", "()Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;", "GetGetStyleHandler")]
            get;
        }

        /// <summary>
        /// Brush for tracked barcodes.
        /// </summary>
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush TrackedBrush
        {
            [Register("getTrackedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetTrackedBrushHandler")]
            get;
            [Register("setTrackedBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetTrackedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
            set;
        }

        /// <summary>
        /// Returns this overlay as the core overlay type; Java calls reach it through
        /// n_AsDataCaptureOverlay.
        /// </summary>
        [Register("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay();

        /// <summary>
        /// Clears the brushes set for selected barcodes. It is reached from Java through
        /// n_ClearSelectedBarcodeBrushes.
        /// </summary>
        [Register("clearSelectedBarcodeBrushes", "()V", "GetClearSelectedBarcodeBrushesHandler")]
        public abstract void ClearSelectedBarcodeBrushes();

        /// <summary>
        /// Receives the provider for aimed barcodes; p0 arrives already wrapped by the callback.
        /// </summary>
        [Register("setAimedBarcodeBrushProvider", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBrushProvider;)V", "GetSetAimedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_Handler")]
        public abstract void SetAimedBarcodeBrushProvider(global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBrushProvider p0);

        /// <summary>
        /// Receives the double-tap-to-unfreeze hint text as a managed string copy.
        /// </summary>
        [Register("setTextForDoubleTapToUnfreezeHint", "(Ljava/lang/String;)V", "GetSetTextForDoubleTapToUnfreezeHint_Ljava_lang_String_Handler")]
        public abstract void SetTextForDoubleTapToUnfreezeHint(string p0);

        /// <summary>
        /// Receives the select-or-double-tap-to-freeze hint text.
        /// </summary>
        [Register("setTextForSelectOrDoubleTapToFreezeHint", "(Ljava/lang/String;)V", "GetSetTextForSelectOrDoubleTapToFreezeHint_Ljava_lang_String_Handler")]
        public abstract void SetTextForSelectOrDoubleTapToFreezeHint(string p0);

        /// <summary>
        /// Receives the tap-anywhere-to-select hint text.
        /// </summary>
        [Register("setTextForTapAnywhereToSelectHint", "(Ljava/lang/String;)V", "GetSetTextForTapAnywhereToSelectHint_Ljava_lang_String_Handler")]
        public abstract void SetTextForTapAnywhereToSelectHint(string p0);

        /// <summary>
        /// Receives the tap-to-select hint text.
        /// </summary>
        [Register("setTextForTapToSelectHint", "(Ljava/lang/String;)V", "GetSetTextForTapToSelectHint_Ljava_lang_String_Handler")]
        public abstract void SetTextForTapToSelectHint(string p0);

        /// <summary>
        /// Receives the provider for tracked barcodes, wrapped by n_SetTrackedBarcodeBrushProvider
        /// before it arrives.
        /// </summary>
        [Register("setTrackedBarcodeBrushProvider", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBrushProvider;)V", "GetSetTrackedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_Handler")]
        public abstract void SetTrackedBarcodeBrushProvider(global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBrushProvider p0);

    }
}
