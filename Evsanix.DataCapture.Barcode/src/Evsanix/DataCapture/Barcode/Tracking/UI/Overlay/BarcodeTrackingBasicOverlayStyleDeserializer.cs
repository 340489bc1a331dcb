/*
 * Exposes a singleton instance of a Java deserializer class, plus a static FromJson. FromJson
 * passes a JSON string to the Java fromJson method and wraps the returned
 * BarcodeTrackingBasicOverlayStyle. The parsing itself happens on the Java side; the C# code only
 * moves the string and the result across JNI.
 */
using Android.Runtime;
using Java.Interop;

using System;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyleDeserializer']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyleDeserializer", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeTrackingBasicOverlayStyleDeserializer : global::Java.Lang.Object {
		/// <summary>
		/// Per-type cache of JNI lookups. The two string pieces join into the same class path as
		/// the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayS" +
			"tyleDeserializer", typeof (BarcodeTrackingBasicOverlayStyleDeserializer));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyleDeserializer']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyleDeserializer Instance {
			// Reads the Java static INSTANCE field on each access and wraps it, reusing any
			// managed peer already registered for that object.
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyleDeserializer> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrack" +
						"ingBasicOverlayStyleDeserializer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns this class's JNI reference, hiding the Java.Lang.Object version.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime constructs this type, to wrap an existing Java reference such as the
		/// one returned by Instance.
		/// </summary>
		internal BarcodeTrackingBasicOverlayStyleDeserializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyleDeserializer']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTra" +
			"ckingBasicOverlayStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle? FromJson (string? json)
		{
			// The JSON text is copied into a new Java string, and the finally block frees it. A
			// null Java result is wrapped as null, which the nullable return type allows. Failures
			// thrown by the Java side reach the caller as managed exceptions.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/B" +
						"arcodeTrackingBasicOverlayStyle;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string whether fromJson returns or throws.
				JNIEnv.DeleteLocalRef (native_json);
			}
		}
	}
}
