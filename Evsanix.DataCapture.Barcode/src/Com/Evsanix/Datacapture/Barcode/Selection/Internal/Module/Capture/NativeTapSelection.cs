/*
 * Binds a Java tap-selection settings class with three read-write settings (freeze behavior,
 * freeze on double tap, and tap behavior), plus conversion to a selection type and to JSON. Each
 * setting's getter and setter are registered to Java accessors. Each accessor has a static handler
 * getter that caches a delegate, and a static n_ callback that Java reaches when the peer is a
 * managed subclass. The callbacks find that peer and read or write the property, passing objects
 * as JNI references and the bool directly.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;
using Java.Interop;
using Java.Lang;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture
{
    /// <summary>
    /// Registered against an existing Java class, so no Java wrapper class is emitted for it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeTapSelection", DoNotGenerateAcw = true)]
    public abstract class NativeTapSelection : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared member table for this Java class, used by the constructor and by Create.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeTapSelection", typeof(NativeTapSelection));

        /// <summary>
        /// The getter and setter are registered to Java accessors. A Java call to either lands in
        /// the matching n_ callback below, which runs the managed override.
        /// </summary>
        public abstract global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionFreezeBehavior FreezeBehavior {
            [Register("getFreezeBehavior", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;", "GetGetFreezeBehaviorHandler")]
            get;
            [Register("setFreezeBehavior", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;)V", "GetSetFreezeBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionFreezeBehavior_Handler")]
            set;
        }

        /// <summary>
        /// The bool crosses JNI as a primitive, so its callbacks use the Z marshal types and do no
        /// reference conversion.
        /// </summary>
        public abstract bool ShouldFreezeOnDoubleTap {
            [Register("getShouldFreezeOnDoubleTap", "()Z", "GetGetShouldFreezeOnDoubleTapHandler")]
            get;
            [Register("setShouldFreezeOnDoubleTap", "(Z)V", "GetSetShouldFreezeOnDoubleTap_ZHandler")]
            set;
        }

        /// <summary>
        /// Same accessor pattern as FreezeBehavior, carrying a tap behavior object.
        /// </summary>
        public abstract global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior TapBehavior {
            [Register("getTapBehavior", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;", "GetGetTapBehaviorHandler")]
            get;
            [Register("setTapBehavior", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)V", "GetSetTapBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionTapBehavior_Handler")]
            set;
        }

        /// <summary>
        /// JNI handle of the Java class.
        /// </summary>
        internal static nint class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Names the Java class the runtime compares with an instance's type when it dispatches
        /// calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer value decides whether this peer owns the
        /// reference.
        /// </summary>
        protected NativeTapSelection(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Each cb_ field caches one delegate for one Java accessor. It is built on first request
        /// and kept referenced while JNI may call it.
        /// </summary>
        private static global::System.Delegate cb_getFreezeBehavior;
        /// <summary>
        /// The runtime finds this method by the name in the getter's Register attribute when it
        /// links the Java method to managed code.
        /// </summary>
        private static global::System.Delegate GetGetFreezeBehaviorHandler() {
            if (cb_getFreezeBehavior == null)
                cb_getFreezeBehavior = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetFreezeBehavior);
            return cb_getFreezeBehavior;
        }

        private static nint n_GetFreezeBehavior(nint jnienv, nint native__this)
        {
            // Peer lookup only; DoNotTransfer leaves the reference with the Java caller.
            NativeTapSelection __this = global::Java.Lang.Object.GetObject<NativeTapSelection>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The property value is returned to Java as a new local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.FreezeBehavior);
        }

        private static global::System.Delegate cb_setFreezeBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionFreezeBehavior_;
        /// <summary>
        /// PPL_V is the shape of the n_ setter: environment, this and one object reference in,
        /// nothing out.
        /// </summary>
        private static global::System.Delegate GetSetFreezeBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionFreezeBehavior_Handler() {
            if (cb_setFreezeBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionFreezeBehavior_ == null)
                cb_setFreezeBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionFreezeBehavior_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetFreezeBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionFreezeBehavior_);
            return cb_setFreezeBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionFreezeBehavior_;
        }

        private static void n_SetFreezeBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionFreezeBehavior_(nint jnienv, nint native__this, nint native_p0)
        {
            NativeTapSelection __this = global::Java.Lang.Object.GetObject<NativeTapSelection>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The argument reference belongs to the Java caller, so it is wrapped without taking
            // ownership before the setter runs.
            global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionFreezeBehavior p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionFreezeBehavior>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.FreezeBehavior = p0;
        }

        private static global::System.Delegate cb_getShouldFreezeOnDoubleTap;
        private static global::System.Delegate GetGetShouldFreezeOnDoubleTapHandler() {
            // PP_Z matches a callback that takes the environment and this and returns a bool.
            if (cb_getShouldFreezeOnDoubleTap == null)
                cb_getShouldFreezeOnDoubleTap = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_GetShouldFreezeOnDoubleTap);
            return cb_getShouldFreezeOnDoubleTap;
        }

        private static bool n_GetShouldFreezeOnDoubleTap(nint jnienv, nint native__this)
        {
            NativeTapSelection __this = global::Java.Lang.Object.GetObject<NativeTapSelection>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The managed bool is returned as is; no JNI handle is created.
            return __this.ShouldFreezeOnDoubleTap;
        }

        private static global::System.Delegate cb_setShouldFreezeOnDoubleTap_Z;
        private static global::System.Delegate GetSetShouldFreezeOnDoubleTap_ZHandler() {
            if (cb_setShouldFreezeOnDoubleTap_Z == null)
                cb_setShouldFreezeOnDoubleTap_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V) n_SetShouldFreezeOnDoubleTap_Z);
            return cb_setShouldFreezeOnDoubleTap_Z;
        }

        /// <summary>
        /// Java passes the new value as a primitive, so it goes straight to the setter.
        /// </summary>
        private static void n_SetShouldFreezeOnDoubleTap_Z(nint jnienv, nint native__this, bool p0)
        {
            NativeTapSelection __this = global::Java.Lang.Object.GetObject<NativeTapSelection>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.ShouldFreezeOnDoubleTap = p0;
        }

        private static global::System.Delegate cb_getTapBehavior;
        private static global::System.Delegate GetGetTapBehaviorHandler() {
            if (cb_getTapBehavior == null)
                cb_getTapBehavior = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetTapBehavior);
            return cb_getTapBehavior;
        }

        private static nint n_GetTapBehavior(nint jnienv, nint native__this)
        {
            // Finds the managed peer whose TapBehavior getter supplies the value.
            NativeTapSelection __this = global::Java.Lang.Object.GetObject<NativeTapSelection>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Hands the tap behavior back as a local reference for Java to own.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.TapBehavior);
        }

        private static global::System.Delegate cb_setTapBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionTapBehavior_;
        private static global::System.Delegate GetSetTapBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionTapBehavior_Handler() {
            if (cb_setTapBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionTapBehavior_ == null)
                cb_setTapBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionTapBehavior_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetTapBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionTapBehavior_);
            return cb_setTapBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionTapBehavior_;
        }

        private static void n_SetTapBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionTapBehavior_(nint jnienv, nint native__this, nint native_p0)
        {
            NativeTapSelection __this = global::Java.Lang.Object.GetObject<NativeTapSelection>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Wraps the Java argument without owning it, then assigns it through the managed
            // setter.
            global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.TapBehavior = p0;
        }

        /// <summary>
        /// Java's asSelectionType returns an object of the selection type class, which has its own
        /// binding and Invoker.
        /// </summary>
        [Register("asSelectionType", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;", "GetAsSelectionTypeHandler")]
        public abstract NativeSelectionType AsSelectionType();

        /// <summary>
        /// Registered with a handler getter, so a managed subclass's JSON override can serve Java
        /// calls of toJson.
        /// </summary>
        [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public abstract string ToJson();

        /// <summary>
        /// Creates a new Java object when a managed subclass is constructed.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NativeTapSelection() : base((global::System.IntPtr)0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle already present means Java started the construction, so no second object is
            // created.
            if (base.Handle != global::System.IntPtr.Zero)
                return;

            // Allocates the Java object for the subclass's Java class; GetType cannot return this
            // abstract type.
            global::Java.Interop.JniObjectReference native__ctor_obj = _members.InstanceMethods.StartCreateInstance("()V", (global::System.Type)base.GetType(), (global::Java.Interop.JniArgumentValue*)null);
            // The peer is linked to the object before FinishCreateInstance runs the Java
            // constructor, so callbacks made during construction find it.
            base.SetHandle(native__ctor_obj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", (global::Java.Interop.IJavaPeerable)this, (global::Java.Interop.JniArgumentValue*)null);
        }

        private static global::System.Delegate cb_asSelectionType;
        /// <summary>
        /// Builds and caches the delegate that Java uses to reach a managed AsSelectionType
        /// override.
        /// </summary>
        private static global::System.Delegate GetAsSelectionTypeHandler() {
            if (cb_asSelectionType == null)
                cb_asSelectionType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_AsSelectionType);
            return cb_asSelectionType;
        }

        private static nint n_AsSelectionType(nint jnienv, nint native__this)
        {
            NativeTapSelection __this = global::Java.Lang.Object.GetObject<NativeTapSelection>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Returns the selection type to Java as a fresh local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.AsSelectionType());
        }

        private static global::System.Delegate cb_toJson;
        /// <summary>
        /// Caches the delegate that routes Java calls of toJson to managed code.
        /// </summary>
        private static global::System.Delegate GetToJsonHandler() {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_ToJson);
            return cb_toJson;
        }

        private static nint n_ToJson(nint jnienv, nint native__this)
        {
            NativeTapSelection __this = global::Java.Lang.Object.GetObject<NativeTapSelection>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Copies the managed JSON string into a new Java string returned as a local reference.
            return global::Android.Runtime.JNIEnv.NewString(__this.ToJson());
        }

        /// <summary>
        /// Calls the Java static factory create() with no arguments and wraps the result.
        /// </summary>
        [Register("create", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeTapSelection;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeTapSelection Create()
        {
            const string __id = "create.()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeTapSelection;";
            // The zero-length buffer only supplies the argument pointer that the call requires.
            JniArgumentValue* __args = stackalloc JniArgumentValue[0];
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // TransferLocalRef lets the wrapper take the returned reference and release it once
            // the managed peer exists.
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeTapSelection>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }
}
