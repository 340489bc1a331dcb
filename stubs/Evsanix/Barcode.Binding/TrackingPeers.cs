// Stand-in for the Barcode Android binding's BarcodeTracking and BarcodeTrackingSettings peers
// (com.evsanix.datacapture.barcode.tracking.capture.*), which the first commit lacks. Each member invokes the Java method
// it binds; the JNI stand-in records the call and answers the default value.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Additions.Internal;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    [Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking", DoNotGenerateAcw = true)]
    public sealed class BarcodeTracking : Java.Lang.Object, IDataCaptureMode
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking", typeof(BarcodeTracking));

        internal BarcodeTracking(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        public static unsafe CameraSettings RecommendedCameraSettings
        {
            [Register("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
            get => GetObject<CameraSettings>(_members.StaticMethods.InvokeObjectMethod("createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// BarcodeTracking.forDataCaptureContext(context, settings); a null context makes a mode not yet in
        /// a context. With no JVM no mode is made, so the peer holds a fresh handle.
        /// </summary>
        [Register("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;", "")]
        public static unsafe BarcodeTracking ForDataCaptureContext(DataCaptureContext dataCaptureContext, BarcodeTrackingSettings settings)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
            args[1] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
            var reference = _members.StaticMethods.InvokeObjectMethod("forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;", args);
            GC.KeepAlive(dataCaptureContext);
            GC.KeepAlive(settings);
            return GetObject<BarcodeTracking>(reference.Handle, JniHandleOwnership.TransferLocalRef)
                ?? new BarcodeTracking(JniObjectReference.NewReference().Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings", DoNotGenerateAcw = true)]
    public sealed class BarcodeTrackingSettings : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings", typeof(BarcodeTrackingSettings));

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeTrackingSettings() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe ICollection<Symbology> EnabledSymbologies
        {
            get => JavaSet<Symbology>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getEnabledSymbologies.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            IntPtr nativeSymbologies = JavaSet<Symbology>.ToLocalJniHandle(symbologies);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeSymbologies);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("enableSymbologies.(Ljava/util/Set;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeSymbologies);
            }
        }

        public unsafe void EnableSymbology(Symbology symbology, bool enabled)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
            args[1] = new JniArgumentValue(enabled);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", this, args);
            GC.KeepAlive(symbology);
        }

        public unsafe Barcode.Capture.SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", this, args);
            GC.KeepAlive(symbology);
            return GetObject<Barcode.Capture.SymbologySettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe void SetProperty(string name, object value)
        {
            var nativeValue = AndroidTypeConversion.ConvertToNative(value);
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(nativeValue == null ? IntPtr.Zero : nativeValue.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                GC.KeepAlive(nativeValue);
            }
        }

        public unsafe object GetProperty(string name)
        {
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                return GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        public T GetProperty<T>(string name)
        {
            return AndroidTypeConversion.ConvertFromNative<T>((Java.Lang.Object)GetProperty(name));
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            return AndroidTypeConversion.TryConvertFromNative((Java.Lang.Object)GetProperty(name), out result);
        }
    }
}
