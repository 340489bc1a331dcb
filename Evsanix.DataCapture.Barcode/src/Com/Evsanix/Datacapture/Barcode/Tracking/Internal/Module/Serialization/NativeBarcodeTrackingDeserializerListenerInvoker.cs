/*
 * Lets managed code call a Java object that implements the deserializer-listener type. Each of the
 * eight overrides handles one Started or Finished notification for one of four subjects: the mode,
 * its settings, the basic overlay and the advanced overlay. Every one follows the same path. It
 * builds a lookup key from the Java method name and JNI signature and packs its three arguments
 * into a stack buffer: the deserializer, the subject object and a JSON value. It then invokes the
 * Java method virtually through the static _members table and keeps the arguments alive until the
 * call returns. None of them returns a value or inspects its arguments on the managed side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization
{
    /// <summary>
    /// Wraps a Java object of the listener type so that managed calls on the base type reach that
    /// object's Java implementation.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerListener", DoNotGenerateAcw=true)]
    internal class NativeBarcodeTrackingDeserializerListenerInvoker : global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerListener
    {
        /// <summary>
        /// Takes an existing Java handle; transfer decides whether this wrapper owns that
        /// reference. All behaviour comes from the Java object behind the handle.
        /// </summary>
        public NativeBarcodeTrackingDeserializerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Hands the base class the table declared at the bottom, so every member lookup targets
        /// the listener's Java class.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Names the invoker as the managed type tied to this binding.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The first two Register arguments give the Java method name and its JNI signature. The
        /// third names the connector the runtime uses to route a call from Java into a managed
        /// override.
        /// </summary>
        [Register("onAdvancedOverlayDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnAdvancedOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe void OnAdvancedOverlayDeserializationFinished(global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2)
        {
            // The name and signature, joined by a dot, form the key _members uses to find the Java
            // method. If this key drifts from the real Java signature, the lookup fails when the
            // method is first called.
            const string __id = "onAdvancedOverlayDeserializationFinished.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
            try {
                // One stack slot per parameter, in signature order. The slots need no freeing and
                // disappear when the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null wrapper is sent as IntPtr.Zero, which Java receives as null. Otherwise
                // the wrapper's existing handle is passed, and no new reference is created.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Abstract invocation always dispatches virtually, so whichever Java class
                // implements the listener runs. Any exception from the Java side leaves this
                // method only after the finally block.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps each wrapper reachable until the Java call is over, so a finalizer cannot
                // release a handle that Java is still reading. This holds on the throwing path
                // too.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Same parameter types as OnAdvancedOverlayDeserializationFinished. Only the Java method
        /// name in the key differs, so mixing up the two keys would silently call the other
        /// notification.
        /// </summary>
        [Register("onAdvancedOverlayDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnAdvancedOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe void OnAdvancedOverlayDeserializationStarted(global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2)
        {
            const string __id = "onAdvancedOverlayDeserializationStarted.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
            try {
                // The slot count must equal the parameter count in the signature. Three here, as
                // in every override in this class.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Calls the Java method; nothing comes back.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps all three wrappers reachable through the call, as in the Finished variant.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// The second parameter is the basic overlay type, so this signature differs from the
        /// advanced overlay pair in that one class descriptor.
        /// </summary>
        [Register("onBasicOverlayDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnBasicOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe void OnBasicOverlayDeserializationFinished(global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2)
        {
            // Key for the basic overlay Finished method. Its middle descriptor names the basic
            // overlay class.
            const string __id = "onBasicOverlayDeserializationFinished.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The overlay goes in slot 1, between the deserializer and the JSON value,
                // matching its position in the signature.
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Virtual dispatch to the Java listener, with the three slots as its arguments.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Start counterpart of the basic overlay notification, taking the same three argument
        /// types.
        /// </summary>
        [Register("onBasicOverlayDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnBasicOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe void OnBasicOverlayDeserializationStarted(global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2)
        {
            // Differs from the Finished key only in the method name.
            const string __id = "onBasicOverlayDeserializationStarted.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Forwards to the Java object, with any null argument already turned into a zero
                // handle.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // The finally block runs whether the Java call returns or throws.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Here the second parameter is the capture mode object itself, so its descriptor points
        /// into the capture package instead of the overlay package.
        /// </summary>
        [Register("onModeDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe void OnModeDeserializationFinished(global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2)
        {
            // Key for the mode Finished method. The middle descriptor is the mode class.
            const string __id = "onModeDeserializationFinished.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The mode object fills slot 1; a null mode is passed on to Java as null.
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Same abstract void dispatch used by every override here.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Start counterpart for the mode, with the same argument types as its Finished variant.
        /// </summary>
        [Register("onModeDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe void OnModeDeserializationStarted(global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2)
        {
            // Only the method name separates this key from the mode Finished key.
            const string __id = "onModeDeserializationStarted.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Forwards to the Java listener.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// The second parameter is the mode's settings object, also from the capture package.
        /// </summary>
        [Register("onSettingsDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe void OnSettingsDeserializationFinished(global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2)
        {
            // Key for the settings Finished method. Its middle descriptor is the settings class.
            const string __id = "onSettingsDeserializationFinished.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The settings object fills slot 1.
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Invokes the Java method virtually; no result is read.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Start counterpart for the settings, with the same three argument types.
        /// </summary>
        [Register("onSettingsDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe void OnSettingsDeserializationStarted(global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2)
        {
            // Differs from the settings Finished key only in the method name.
            const string __id = "onSettingsDeserializationStarted.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // Last of the eight forwarding calls, made the same way as the rest.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Wrappers stay reachable until the call ends, as in every override.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Bound to the listener's Java class name rather than to a separate name for the invoker.
        /// All eight overrides resolve their method IDs through this one table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerListener", typeof (NativeBarcodeTrackingDeserializerListenerInvoker));
    }
}
