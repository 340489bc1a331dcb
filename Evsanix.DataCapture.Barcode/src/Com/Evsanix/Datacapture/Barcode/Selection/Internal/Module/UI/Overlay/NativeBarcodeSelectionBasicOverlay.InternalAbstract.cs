/*
 * Declares the managed shape of a Java overlay object: brush, color, flag and style properties,
 * hint-text setters, brush-provider setters, a conversion to NativeDataCaptureOverlay and a clear
 * call. Every member is abstract and carries Register attributes giving the Java method name and
 * JNI descriptor. NativeBarcodeSelectionBasicOverlayInvoker supplies the bodies by forwarding each
 * member over JNI. Because the only constructor takes an existing handle, instances always wrap
 * Java objects that already exist.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay
{
    /// <summary>
    /// With DoNotGenerateAcw set to true, no Java wrapper class is produced for this type; the Java
    /// class named here already exists, and this type only mirrors it.
    /// </summary>
    [Register(
        "com/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBasicOverlay",
        DoNotGenerateAcw = true
    )]
    internal abstract class NativeBarcodeSelectionBasicOverlay : Java.Lang.Object
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']"
        protected NativeBarcodeSelectionBasicOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Each property carries Register on the property and again on each accessor. The accessor
        /// attributes give the separate Java getter and setter names, and their descriptors must
        /// match the invoker's __id constants character for character, since each __id is the name,
        /// a dot, then the descriptor.
        /// </summary>
        [Register("getAimedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetAimedBrushHandler")]
        public abstract Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush AimedBrush { [Register("getAimedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetAimedBrushHandler")] get; [Register("setAimedBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetAimedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")] set; }

        /// <summary>
        /// NativeColor comes from a graphics namespace that has no using directive in this file,
        /// which is why the type is written out in full.
        /// </summary>
        [Register("getFreezeOverlayColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetFreezeOverlayColorHandler")]
        public abstract Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor FreezeOverlayColor { [Register("getFreezeOverlayColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetFreezeOverlayColorHandler")] get; [Register("setFreezeOverlayColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetFreezeOverlayColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")] set; }

        /// <summary>
        /// SelectedBrush, SelectingBrush, AimedBrush and TrackedBrush share the setter descriptor
        /// (NativeBrush)V, so only the Java method name in each Register tells them apart.
        /// </summary>
        [Register("getSelectedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetSelectedBrushHandler")]
        public abstract Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush SelectedBrush { [Register("getSelectedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetSelectedBrushHandler")] get; [Register("setSelectedBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetSelectedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")] set; }

        [Register("getSelectingBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetSelectingBrushHandler")]
        public abstract Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush SelectingBrush { [Register("getSelectingBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetSelectingBrushHandler")] get; [Register("setSelectingBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetSelectingBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")] set; }

        /// <summary>
        /// Boolean properties map to the Java boolean type through the Z descriptor, so values are
        /// passed and returned by value with no reference handling.
        /// </summary>
        [Register("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")]
        public abstract bool ShouldShowScanAreaGuides { [Register("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")] get; [Register("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")] set; }

        [Register("getShowHints", "()Z", "GetGetShowHintsHandler")]
        public abstract bool ShowHints { [Register("getShowHints", "()Z", "GetGetShowHintsHandler")] get; [Register("setShowHints", "(Z)V", "GetSetShowHints_ZHandler")] set; }

        /// <summary>
        /// Only a getter is registered, so the property declares get alone.
        /// </summary>
        [Register("getStyle", "()Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;", "GetGetStyleHandler")]
        public abstract BarcodeSelectionBasicOverlayStyle Style { [Register("getStyle", "()Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;", "GetGetStyleHandler")] get; }

        [Register("getTrackedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetTrackedBrushHandler")]
        public abstract Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush TrackedBrush { [Register("getTrackedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetTrackedBrushHandler")] get; [Register("setTrackedBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetTrackedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")] set; }

        /// <summary>
        /// Returns the NativeDataCaptureOverlay produced by the Java asDataCaptureOverlay method.
        /// The invoker wraps whatever reference Java returns and does not cast this object itself.
        /// </summary>
        [Register("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
        public abstract NativeDataCaptureOverlay AsDataCaptureOverlay();

        /// <summary>
        /// Takes nothing and returns nothing, as the ()V descriptor shows; its whole effect happens
        /// on the Java side.
        /// </summary>
        [Register("clearSelectedBarcodeBrushes", "()V", "GetClearSelectedBarcodeBrushesHandler")]
        public abstract void ClearSelectedBarcodeBrushes();

        /// <summary>
        /// The provider is nullable; the invoker sends null as a zero handle.
        /// </summary>
        [Register("setAimedBarcodeBrushProvider", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBrushProvider;)V", "GetSetAimedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_Handler")]
        public abstract void SetAimedBarcodeBrushProvider(NativeBarcodeSelectionBrushProvider? p0);

        /// <summary>
        /// The four hint-text setters take nullable strings, which the invoker copies into
        /// temporary Java strings; null reaches Java as null.
        /// </summary>
        [Register("setTextForDoubleTapToUnfreezeHint", "(Ljava/lang/String;)V", "GetSetTextForDoubleTapToUnfreezeHint_Ljava_lang_String_Handler")]
        public abstract void SetTextForDoubleTapToUnfreezeHint(string? p0);

        [Register("setTextForSelectOrDoubleTapToFreezeHint", "(Ljava/lang/String;)V", "GetSetTextForSelectOrDoubleTapToFreezeHint_Ljava_lang_String_Handler")]
        public abstract void SetTextForSelectOrDoubleTapToFreezeHint(string? p0);

        [Register("setTextForTapAnywhereToSelectHint", "(Ljava/lang/String;)V", "GetSetTextForTapAnywhereToSelectHint_Ljava_lang_String_Handler")]
        public abstract void SetTextForTapAnywhereToSelectHint(string? p0);

        [Register("setTextForTapToSelectHint", "(Ljava/lang/String;)V", "GetSetTextForTapToSelectHint_Ljava_lang_String_Handler")]
        public abstract void SetTextForTapToSelectHint(string? p0);

        /// <summary>
        /// Mirrors SetAimedBarcodeBrushProvider, with the same descriptor and argument handling.
        /// </summary>
        [Register("setTrackedBarcodeBrushProvider", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBrushProvider;)V", "GetSetTrackedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_Handler")]
        public abstract void SetTrackedBarcodeBrushProvider(NativeBarcodeSelectionBrushProvider? p0);
    }
}
