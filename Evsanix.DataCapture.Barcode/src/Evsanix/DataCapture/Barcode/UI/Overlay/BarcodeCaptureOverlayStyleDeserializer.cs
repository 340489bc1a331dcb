/*
 * Turns JSON text into an overlay style by calling a Java deserializer's static fromJson. Instance
 * exposes that deserializer's shared object from its static INSTANCE field. The JSON string is
 * copied into a temporary Java string that is freed after the call, and the result comes back as a
 * BarcodeCaptureOverlayStyle wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyleDeserializer']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleDeserializer", DoNotGenerateAcw=true)]
	public sealed class BarcodeCaptureOverlayStyleDeserializer : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing reference only; Instance is the way to get this object from managed
		/// code.
		/// </summary>
		internal BarcodeCaptureOverlayStyleDeserializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyleDeserializer']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyle FromJson (string json)
		{
			// The temporary Java string is deleted in finally, even when fromJson throws.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (
					"fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;", __args);
				// Exceptions from fromJson are not wrapped here, unlike
				// BarcodeCaptureFeedback.FromJson, so callers see the Java exception directly.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyle> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}
		/// <summary>
		/// Lookup table for the deserializer class, used by FromJson and Instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleDeserializer", typeof (BarcodeCaptureOverlayStyleDeserializer));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyleDeserializer']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyleDeserializer Instance {
			get {
				const string __id = "INSTANCE.Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleDeserializer;";

				// Reads the static INSTANCE field on every access rather than keeping the wrapper.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyleDeserializer> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
