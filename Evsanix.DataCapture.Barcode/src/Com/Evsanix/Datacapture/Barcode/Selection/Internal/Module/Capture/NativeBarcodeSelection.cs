/*
 * Exposes a Java class to .NET as an abstract managed peer, so that Java code can call into
 * managed overrides and managed code can create the Java object. A Java call to a registered
 * member takes a fixed path. The Register attribute names a handler getter, which lazily builds
 * and caches a delegate around a static n_ method. That method resolves the managed peer from the
 * JNI handle, converts the arguments, invokes the abstract member and turns any object result back
 * into a local JNI reference. The cb_ fields are the only shared mutable state, each filled on its
 * first request, while Create runs the other direction through the shared _members lookup.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture
{
    /// <summary>
    /// The Register attribute binds this managed type to the named Java class, and DoNotGenerateAcw
    /// = true means no Java callable wrapper is produced for it. The Java class named here must
    /// therefore already exist on the Java side.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection", DoNotGenerateAcw = true)]
    public abstract class NativeBarcodeSelection : Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI lookup for the Java class together with the managed type. class_ref,
        /// JniPeerMembers, both threshold overrides, the default constructor and Create all read
        /// it, so this class-name string must stay identical to the one in the Register attribute.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection", typeof(NativeBarcodeSelection));

        /// <summary>
        /// Each cb_ field caches the delegate for one Java-callable member and stays null until
        /// that member's handler getter first runs. No code in this class clears them again, so a
        /// delegate is built at most once per field and then reused for every later lookup.
        /// </summary>
        private static Delegate cb_getBarcodeSelectionLicenseInfo;
        private static Delegate cb_getContext;
        private static Delegate cb_isEnabled;
        private static Delegate cb_setEnabled_Z;
        private static Delegate cb_getFeedback;
        private static Delegate cb_getPointOfInterest;
        private static Delegate cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
        private static Delegate cb_getSession;
        private static Delegate cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_;
        private static Delegate cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionSettings_;
        private static Delegate cb_asDataCaptureMode;
        private static Delegate cb_freezeCamera;
        private static Delegate cb_increaseCountForBarcodes_Ljava_util_ArrayList_;
        private static Delegate cb_increaseCountForBarcodesFromJsonString_Ljava_lang_String_;
        private static Delegate cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_;
        private static Delegate cb_reset_Z;
        private static Delegate cb_selectAimedBarcode;
        private static Delegate cb_selectAllUnselectedBarcodes;
        private static Delegate cb_setFilteredOutBarcodes_Ljava_util_ArrayList_;
        private static Delegate cb_setSelectBarcodeEnabled_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_Z;
        private static Delegate cb_setSelectBarcodeEnabledFromJsonString_Ljava_lang_String_Z;
        private static Delegate cb_setSelectionFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_;
        private static Delegate cb_unfreezeCamera;
        private static Delegate cb_unselectBarcodes_Ljava_util_ArrayList_;
        private static Delegate cb_unselectBarcodesFromJsonString_Ljava_lang_String_;

        /// <summary>
        /// Gives other code in the assembly the raw JNI class handle, read from the same _members
        /// lookup that every other member uses.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the shared _members lets Java.Lang.Object base operations resolve methods
        /// against this class's JNI type rather than the base type's.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold overrides report this class's own JNI type and managed type from
        /// _members, so the base object treats this binding class as the boundary between the Java
        /// type and managed code.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer decides whether this peer takes over
        /// javaReference or leaves the caller's reference alone.
        /// </summary>
        protected NativeBarcodeSelection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its no-argument ()V constructor. The base is given
        /// IntPtr.Zero, so the instance starts without a handle, and the construction steps run
        /// only while Handle is still zero.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NativeBarcodeSelection() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A non-zero Handle here means this peer is already bound to a Java object, so
            // creating a second one would leave two Java objects for one managed peer.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than this class makes the Java instance match the runtime
            // type of a concrete subclass.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // The peer takes ownership of the local reference returned by StartCreateInstance. It
            // has to be set before FinishCreateInstance runs, because that step receives this
            // already-bound instance.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Java calls to getBarcodeSelectionLicenseInfo reach the subclass override through
        /// GetGetBarcodeSelectionLicenseInfoHandler. The returned object goes back to Java as a new
        /// local reference.
        /// </summary>
        public abstract NativeBarcodeSelectionLicenseInfo BarcodeSelectionLicenseInfo
        {
            [Register("getBarcodeSelectionLicenseInfo", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionLicenseInfo;", "GetGetBarcodeSelectionLicenseInfoHandler")]
            get;
        }

        /// <summary>
        /// The getter is registered to the Java getContext; n_GetContext hands the override's
        /// result back to Java as a local reference.
        /// </summary>
        public abstract NativeDataCaptureContext Context
        {
            [Register("getContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetContextHandler")]
            get;
        }

        /// <summary>
        /// The getter and setter are registered separately, as isEnabled ()Z and setEnabled (Z)V.
        /// Each has its own handler getter and its own cb_ field.
        /// </summary>
        public abstract bool Enabled
        {
            [Register("isEnabled", "()Z", "GetIsEnabledHandler")]
            get;
            [Register("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
            set;
        }

        /// <summary>
        /// Read-only from Java through getFeedback. Java changes to feedback arrive instead through
        /// SetSelectionFeedback, which is a separate registered method.
        /// </summary>
        public abstract NativeFeedback Feedback
        {
            [Register("getFeedback", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback;", "GetGetFeedbackHandler")]
            get;
        }

        /// <summary>
        /// Both accessors exchange a PointWithUnit. The setter receives a peer obtained with
        /// DoNotTransfer, so the Java caller keeps ownership of the reference it passed.
        /// </summary>
        public abstract PointWithUnit PointOfInterest
        {
            [Register("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetGetPointOfInterestHandler")]
            get;
            [Register("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetSetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
            set;
        }

        /// <summary>
        /// The getter is registered to the Java getSession, and its result is returned to Java as a
        /// local reference by n_GetSession.
        /// </summary>
        public abstract NativeBarcodeSelectionSession Session
        {
            [Register("getSession", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSession;", "GetGetSessionHandler")]
            get;
        }

        /// <summary>
        /// Forms a pair with RemoveListenerAsync, and both take the same listener type. Java calls
        /// reach these overrides through their respective handlers with the listener resolved as a
        /// managed peer.
        /// </summary>
        [Register("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_Handler")]
        public abstract void AddListenerAsync(NativeBarcodeSelectionListener p0);

        /// <summary>
        /// The only abstract method that both takes an object and returns one. Its handler converts
        /// the settings argument in and the NativeWrappedFuture result out.
        /// </summary>
        [Register("applySettingsWrapped", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionSettings_Handler")]
        public abstract NativeWrappedFuture ApplySettingsWrapped(NativeBarcodeSelectionSettings p0);

        /// <summary>
        /// Takes no arguments, and the returned NativeDataCaptureMode is handed back to Java as a
        /// local reference by n_AsDataCaptureMode.
        /// </summary>
        [Register("asDataCaptureMode", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;", "GetAsDataCaptureModeHandler")]
        public abstract NativeDataCaptureMode AsDataCaptureMode();

        /// <summary>
        /// FreezeCamera and UnfreezeCamera take no arguments and return nothing, so their handlers
        /// only resolve the peer and forward the call.
        /// </summary>
        [Register("freezeCamera", "()V", "GetFreezeCameraHandler")]
        public abstract void FreezeCamera();

        /// <summary>
        /// The Java signature takes an ArrayList, but the override sees an
        /// IList&lt;NativeBarcode&gt; that its handler builds with
        /// JavaList&lt;NativeBarcode&gt;.FromJniHandle.
        /// </summary>
        [Register("increaseCountForBarcodes", "(Ljava/util/ArrayList;)V", "GetIncreaseCountForBarcodes_Ljava_util_ArrayList_Handler")]
        public abstract void IncreaseCountForBarcodes(IList<NativeBarcode> p0);

        /// <summary>
        /// Counterpart of IncreaseCountForBarcodes that receives the barcodes as one Java String.
        /// The handler turns that String into a .NET string before calling the override.
        /// </summary>
        [Register("increaseCountForBarcodesFromJsonString", "(Ljava/lang/String;)V", "GetIncreaseCountForBarcodesFromJsonString_Ljava_lang_String_Handler")]
        public abstract void IncreaseCountForBarcodesFromJsonString(string p0);

        /// <summary>
        /// Takes the same listener type as AddListenerAsync, and the listener is resolved from its
        /// handle without taking ownership.
        /// </summary>
        [Register("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_Handler")]
        public abstract void RemoveListenerAsync(NativeBarcodeSelectionListener p0);

        /// <summary>
        /// The single boolean argument is passed straight through from Java as a bool, with no
        /// handle conversion.
        /// </summary>
        [Register("reset", "(Z)V", "GetReset_ZHandler")]
        public abstract void Reset(bool p0);

        /// <summary>
        /// This method and SelectAllUnselectedBarcodes take no arguments. Their handlers forward
        /// the call once the peer has been resolved.
        /// </summary>
        [Register("selectAimedBarcode", "()V", "GetSelectAimedBarcodeHandler")]
        public abstract void SelectAimedBarcode();

        [Register("selectAllUnselectedBarcodes", "()V", "GetSelectAllUnselectedBarcodesHandler")]
        public abstract void SelectAllUnselectedBarcodes();

        /// <summary>
        /// Shares its list handling with IncreaseCountForBarcodes and UnselectBarcodes, since the
        /// Java ArrayList reaches the override as an IList&lt;NativeBarcode&gt;.
        /// </summary>
        [Register("setFilteredOutBarcodes", "(Ljava/util/ArrayList;)V", "GetSetFilteredOutBarcodes_Ljava_util_ArrayList_Handler")]
        public abstract void SetFilteredOutBarcodes(IList<NativeBarcode> p0);

        /// <summary>
        /// Takes an object followed by a boolean, and the order matches the Java signature
        /// (Lcom/.../NativeBarcode;Z)V. The handler's delegate type carries the same two extra
        /// parameters in that order.
        /// </summary>
        [Register("setSelectBarcodeEnabled", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;Z)V", "GetSetSelectBarcodeEnabled_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_ZHandler")]
        public abstract void SetSelectBarcodeEnabled(NativeBarcode p0, bool p1);

        /// <summary>
        /// String form of SetSelectBarcodeEnabled. The boolean follows the string exactly as in the
        /// Java signature (Ljava/lang/String;Z)V.
        /// </summary>
        [Register("setSelectBarcodeEnabledFromJsonString", "(Ljava/lang/String;Z)V", "GetSetSelectBarcodeEnabledFromJsonString_Ljava_lang_String_ZHandler")]
        public abstract void SetSelectBarcodeEnabledFromJsonString(string p0, bool p1);

        /// <summary>
        /// Java's setter for feedback arrives here. The feedback object is resolved as a peer
        /// without taking ownership of the caller's reference.
        /// </summary>
        [Register("setSelectionFeedback", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback;)V", "GetSetSelectionFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_Handler")]
        public abstract void SetSelectionFeedback(NativeFeedback p0);

        [Register("unfreezeCamera", "()V", "GetUnfreezeCameraHandler")]
        public abstract void UnfreezeCamera();

        /// <summary>
        /// Receives its barcodes as an IList&lt;NativeBarcode&gt; wrapping the Java ArrayList, like
        /// the other list-taking methods.
        /// </summary>
        [Register("unselectBarcodes", "(Ljava/util/ArrayList;)V", "GetUnselectBarcodes_Ljava_util_ArrayList_Handler")]
        public abstract void UnselectBarcodes(IList<NativeBarcode> p0);

        /// <summary>
        /// String form of UnselectBarcodes, and its handler turns the Java String into a .NET
        /// string before forwarding.
        /// </summary>
        [Register("unselectBarcodesFromJsonString", "(Ljava/lang/String;)V", "GetUnselectBarcodesFromJsonString_Ljava_lang_String_Handler")]
        public abstract void UnselectBarcodesFromJsonString(string p0);

        /// <summary>
        /// Calls the static Java factory create(context, settings) and wraps the returned Java
        /// object. The empty third Register argument means there is no handler, because Java cannot
        /// dispatch a static method to a managed override.
        /// </summary>
        [Register("create", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSettings;)Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;", "")]
        public static unsafe NativeBarcodeSelection Create(NativeDataCaptureContext context, NativeBarcodeSelectionSettings settings)
        {
            // The identifier is the method name joined with its JNI signature. StaticMethods uses
            // it to find the exact Java overload to call.
            const string __id = "create.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSettings;)Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;";
            try
            {
                // There are two argument slots on the stack, filled in the order of the Java
                // parameters. Reordering them would pass settings where the context is expected.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                // A null argument becomes IntPtr.Zero, which Java receives as null. context is
                // cast to Java.Lang.Object to read its Handle, whereas settings exposes Handle
                // directly.
                __args[0] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                __args[1] = new Java.Interop.JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The wrapper takes ownership of the local reference returned by the Java call.
                return GetObject<NativeBarcodeSelection>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps both managed wrappers reachable until the Java call has returned. Without
                // this, the collector could finalize them, and release their handles, while Java
                // is still using the raw pointers copied into __args.
                GC.KeepAlive(context);
                GC.KeepAlive(settings);
            }
        }

        /// <summary>
        /// Every handler getter in this class follows the same pattern. On first use it builds a
        /// delegate around its n_ method with JNINativeWrapper.CreateDelegate and stores it in the
        /// matching cb_ field, and any later call returns the stored delegate.
        /// </summary>
        private static Delegate GetGetBarcodeSelectionLicenseInfoHandler()
        {
            if (cb_getBarcodeSelectionLicenseInfo == null)
                cb_getBarcodeSelectionLicenseInfo = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetBarcodeSelectionLicenseInfo));
            return cb_getBarcodeSelectionLicenseInfo;
        }

        /// <summary>
        /// Every n_ method resolves __this with DoNotTransfer, because the reference belongs to the
        /// Java caller and must not be released by the peer. An object result is returned as a new
        /// local reference created by JNIEnv.ToLocalJniHandle.
        /// </summary>
        private static IntPtr n_GetBarcodeSelectionLicenseInfo(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.BarcodeSelectionLicenseInfo);
        }

        private static Delegate GetGetContextHandler()
        {
            if (cb_getContext == null)
                cb_getContext = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContext));
            return cb_getContext;
        }

        /// <summary>
        /// Same shape as n_GetBarcodeSelectionLicenseInfo: it resolves the peer, reads the abstract
        /// property and converts the result into a local reference for Java.
        /// </summary>
        private static IntPtr n_GetContext(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Context);
        }

        private static Delegate GetIsEnabledHandler()
        {
            if (cb_isEnabled == null)
                cb_isEnabled = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsEnabled));
            return cb_isEnabled;
        }

        /// <summary>
        /// A primitive result, so the bool goes back to Java directly without any handle
        /// conversion.
        /// </summary>
        private static bool n_IsEnabled(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Enabled;
        }

        private static Delegate GetSetEnabled_ZHandler()
        {
            if (cb_setEnabled_Z == null)
                cb_setEnabled_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetEnabled_Z));
            return cb_setEnabled_Z;
        }

        /// <summary>
        /// The boolean from Java arrives as a plain bool and is assigned to the abstract Enabled
        /// setter.
        /// </summary>
        private static void n_SetEnabled_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Enabled = p0;
        }

        private static Delegate GetGetFeedbackHandler()
        {
            if (cb_getFeedback == null)
                cb_getFeedback = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFeedback));
            return cb_getFeedback;
        }

        private static IntPtr n_GetFeedback(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Feedback);
        }

        private static Delegate GetGetPointOfInterestHandler()
        {
            if (cb_getPointOfInterest == null)
                cb_getPointOfInterest = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPointOfInterest));
            return cb_getPointOfInterest;
        }

        private static IntPtr n_GetPointOfInterest(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PointOfInterest);
        }

        private static Delegate GetSetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler()
        {
            if (cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
                cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_));
            return cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
        }

        /// <summary>
        /// Both the instance and the argument are resolved with DoNotTransfer, so neither Java
        /// reference is released when the managed wrappers are collected.
        /// </summary>
        private static void n_SetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<PointWithUnit>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PointOfInterest = p0;
        }

        private static Delegate GetGetSessionHandler()
        {
            if (cb_getSession == null)
                cb_getSession = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSession));
            return cb_getSession;
        }

        private static IntPtr n_GetSession(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Session);
        }

        private static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_Handler()
        {
            if (cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_ == null)
                cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_));
            return cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_;
        }

        /// <summary>
        /// The listener handle from Java is resolved to its managed peer before the override runs.
        /// </summary>
        private static void n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<NativeBarcodeSelectionListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddListenerAsync(p0);
        }

        private static Delegate GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionSettings_Handler()
        {
            if (cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionSettings_ == null)
                cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionSettings_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_ApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionSettings_));
            return cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionSettings_;
        }

        /// <summary>
        /// Converts in both directions: the settings handle becomes a managed peer, and the
        /// override's future is turned into a local reference for Java.
        /// </summary>
        private static IntPtr n_ApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionSettings_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<NativeBarcodeSelectionSettings>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ApplySettingsWrapped(p0));
        }

        private static Delegate GetAsDataCaptureModeHandler()
        {
            if (cb_asDataCaptureMode == null)
                cb_asDataCaptureMode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_AsDataCaptureMode));
            return cb_asDataCaptureMode;
        }

        /// <summary>
        /// Returns the override's NativeDataCaptureMode to Java as a new local reference.
        /// </summary>
        private static IntPtr n_AsDataCaptureMode(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AsDataCaptureMode());
        }

        private static Delegate GetFreezeCameraHandler()
        {
            if (cb_freezeCamera == null)
                cb_freezeCamera = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_FreezeCamera));
            return cb_freezeCamera;
        }

        /// <summary>
        /// Only resolves the instance, because the Java method takes no arguments and returns void.
        /// </summary>
        private static void n_FreezeCamera(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FreezeCamera();
        }

        private static Delegate GetIncreaseCountForBarcodes_Ljava_util_ArrayList_Handler()
        {
            if (cb_increaseCountForBarcodes_Ljava_util_ArrayList_ == null)
                cb_increaseCountForBarcodes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_IncreaseCountForBarcodes_Ljava_util_ArrayList_));
            return cb_increaseCountForBarcodes_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// The incoming ArrayList handle is wrapped as an IList&lt;NativeBarcode&gt; with
        /// DoNotTransfer, so the Java caller keeps ownership of its list.
        /// </summary>
        private static void n_IncreaseCountForBarcodes_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JavaList<NativeBarcode>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.IncreaseCountForBarcodes(p0);
        }

        private static Delegate GetIncreaseCountForBarcodesFromJsonString_Ljava_lang_String_Handler()
        {
            if (cb_increaseCountForBarcodesFromJsonString_Ljava_lang_String_ == null)
                cb_increaseCountForBarcodesFromJsonString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_IncreaseCountForBarcodesFromJsonString_Ljava_lang_String_));
            return cb_increaseCountForBarcodesFromJsonString_Ljava_lang_String_;
        }

        /// <summary>
        /// JNIEnv.GetString reads the Java String into a .NET string without taking ownership of
        /// the String reference.
        /// </summary>
        private static void n_IncreaseCountForBarcodesFromJsonString_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.IncreaseCountForBarcodesFromJsonString(p0);
        }

        private static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_Handler()
        {
            if (cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_ == null)
                cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_));
            return cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_;
        }

        /// <summary>
        /// Resolves the listener in the same way as n_AddListenerAsync, so an add and its matching
        /// remove reach the overrides with peers built alike.
        /// </summary>
        private static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeBarcodeSelectionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<NativeBarcodeSelectionListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveListenerAsync(p0);
        }

        private static Delegate GetReset_ZHandler()
        {
            if (cb_reset_Z == null)
                cb_reset_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_Reset_Z));
            return cb_reset_Z;
        }

        /// <summary>
        /// Passes the Java boolean straight into Reset.
        /// </summary>
        private static void n_Reset_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reset(p0);
        }

        private static Delegate GetSelectAimedBarcodeHandler()
        {
            if (cb_selectAimedBarcode == null)
                cb_selectAimedBarcode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_SelectAimedBarcode));
            return cb_selectAimedBarcode;
        }

        /// <summary>
        /// Forwards to SelectAimedBarcode once the peer is resolved, since no arguments need
        /// converting.
        /// </summary>
        private static void n_SelectAimedBarcode(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectAimedBarcode();
        }

        private static Delegate GetSelectAllUnselectedBarcodesHandler()
        {
            if (cb_selectAllUnselectedBarcodes == null)
                cb_selectAllUnselectedBarcodes = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_SelectAllUnselectedBarcodes));
            return cb_selectAllUnselectedBarcodes;
        }

        /// <summary>
        /// Forwards to SelectAllUnselectedBarcodes once the peer is resolved, since no arguments
        /// need converting.
        /// </summary>
        private static void n_SelectAllUnselectedBarcodes(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectAllUnselectedBarcodes();
        }

        private static Delegate GetSetFilteredOutBarcodes_Ljava_util_ArrayList_Handler()
        {
            if (cb_setFilteredOutBarcodes_Ljava_util_ArrayList_ == null)
                cb_setFilteredOutBarcodes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetFilteredOutBarcodes_Ljava_util_ArrayList_));
            return cb_setFilteredOutBarcodes_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Uses the same list wrapping as n_IncreaseCountForBarcodes before forwarding to
        /// SetFilteredOutBarcodes.
        /// </summary>
        private static void n_SetFilteredOutBarcodes_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JavaList<NativeBarcode>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetFilteredOutBarcodes(p0);
        }

        private static Delegate GetSetSelectBarcodeEnabled_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_ZHandler()
        {
            if (cb_setSelectBarcodeEnabled_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_Z == null)
                cb_setSelectBarcodeEnabled_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_SetSelectBarcodeEnabled_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_Z));
            return cb_setSelectBarcodeEnabled_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_Z;
        }

        /// <summary>
        /// The barcode handle is resolved as a peer, while the trailing boolean passes through
        /// unchanged in its original position.
        /// </summary>
        private static void n_SetSelectBarcodeEnabled_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<NativeBarcode>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSelectBarcodeEnabled(p0, p1);
        }

        private static Delegate GetSetSelectBarcodeEnabledFromJsonString_Ljava_lang_String_ZHandler()
        {
            if (cb_setSelectBarcodeEnabledFromJsonString_Ljava_lang_String_Z == null)
                cb_setSelectBarcodeEnabledFromJsonString_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_SetSelectBarcodeEnabledFromJsonString_Ljava_lang_String_Z));
            return cb_setSelectBarcodeEnabledFromJsonString_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Converts the String argument with JNIEnv.GetString and forwards the boolean as is,
        /// keeping the parameter order of the Java signature.
        /// </summary>
        private static void n_SetSelectBarcodeEnabledFromJsonString_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSelectBarcodeEnabledFromJsonString(p0, p1);
        }

        private static Delegate GetSetSelectionFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_Handler()
        {
            if (cb_setSelectionFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_ == null)
                cb_setSelectionFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetSelectionFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_));
            return cb_setSelectionFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_;
        }

        /// <summary>
        /// Resolves the feedback object as a peer with DoNotTransfer before calling
        /// SetSelectionFeedback.
        /// </summary>
        private static void n_SetSelectionFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<NativeFeedback>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSelectionFeedback(p0);
        }

        private static Delegate GetUnfreezeCameraHandler()
        {
            if (cb_unfreezeCamera == null)
                cb_unfreezeCamera = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UnfreezeCamera));
            return cb_unfreezeCamera;
        }

        /// <summary>
        /// The counterpart of n_FreezeCamera. It resolves the instance and calls UnfreezeCamera.
        /// </summary>
        private static void n_UnfreezeCamera(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UnfreezeCamera();
        }

        private static Delegate GetUnselectBarcodes_Ljava_util_ArrayList_Handler()
        {
            if (cb_unselectBarcodes_Ljava_util_ArrayList_ == null)
                cb_unselectBarcodes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_UnselectBarcodes_Ljava_util_ArrayList_));
            return cb_unselectBarcodes_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Wraps the Java ArrayList as an IList&lt;NativeBarcode&gt; without taking ownership
        /// before calling UnselectBarcodes.
        /// </summary>
        private static void n_UnselectBarcodes_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JavaList<NativeBarcode>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnselectBarcodes(p0);
        }

        private static Delegate GetUnselectBarcodesFromJsonString_Ljava_lang_String_Handler()
        {
            if (cb_unselectBarcodesFromJsonString_Ljava_lang_String_ == null)
                cb_unselectBarcodesFromJsonString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_UnselectBarcodesFromJsonString_Ljava_lang_String_));
            return cb_unselectBarcodesFromJsonString_Ljava_lang_String_;
        }

        /// <summary>
        /// Last of the string handlers, with the same JNIEnv.GetString conversion as
        /// n_IncreaseCountForBarcodesFromJsonString.
        /// </summary>
        private static void n_UnselectBarcodesFromJsonString_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<NativeBarcodeSelection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnselectBarcodesFromJsonString(p0);
        }
    }
}
