/*
 * Concrete wrapper that forwards every abstract member of NativeBarcodeTrackingSettings to the
 * Java object it holds. Object arguments are passed as handles and kept alive with GC.KeepAlive
 * until the Java call returns. String arguments are copied into new Java strings, and each method
 * deletes its string in a finally block whether the call returns or throws. Object results are
 * wrapped with TransferLocalRef, so the wrapper owns the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture {
	/// <java-name>com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingSettingsInvoker : global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings {
		/// <summary>
		/// Peer table for the Java settings class, keyed to the invoker type; all instance calls
		/// below are resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings", typeof (NativeBarcodeTrackingSettingsInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java settings object; it does not create one.
		/// </summary>
		public NativeBarcodeTrackingSettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override unsafe global::Java.Util.HashSet EnabledSymbologies {
			[global::Android.Runtime.Register ("getEnabledSymbologies", "()Ljava/util/HashSet;", "GetGetEnabledSymbologiesHandler")] get {
				const string __id = "getEnabledSymbologies.()Ljava/util/HashSet;";
				// The returned local reference is adopted by the HashSet wrapper.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("enableSymbologies", "(Ljava/util/HashSet;)V", "GetEnableSymbologies_Ljava_util_HashSet_Handler")]
		public override unsafe void EnableSymbologies (global::Java.Util.HashSet p0)
		{
			const string __id = "enableSymbologies.(Ljava/util/HashSet;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null set is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("getProperty", "(Ljava/lang/String;)I", "GetGetProperty_Ljava_lang_String_Handler")]
		public override unsafe int GetProperty (string p0)
		{
			const string __id = "getProperty.(Ljava/lang/String;)I";
			// NewString creates a JNI local reference holding a copy of p0. The finally block
			// deletes it, because local references accumulate in the current JNI frame until
			// released.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The int result is stored before the finally block runs, so deleting the string
				// cannot affect the returned value.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("setProperty", "(Ljava/lang/String;I)V", "GetSetProperty_Ljava_lang_String_IHandler")]
		public override unsafe void SetProperty (string p0, int p1)
		{
			const string __id = "setProperty.(Ljava/lang/String;I)V";
			// Same string handling as GetProperty: a local reference is created here and deleted
			// in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Argument order matches the signature "(Ljava/lang/String;I)V": name first, then
				// the integer value.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler")]
		public override unsafe void SetSymbologyEnabled (global::Evsanix.DataCapture.Barcode.Data.Symbology p0, bool p1)
		{
			const string __id = "setSymbologyEnabled.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// On this side Symbology is a Java object, so it is passed by handle, with null
				// becoming a null reference. The bool follows as a plain value.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
