/*
 * Converts an overlay style to JSON text by calling a Java serializer's static toJson and
 * returning the result as a managed string. Instance exposes the serializer's shared object from
 * its static INSTANCE field. All lookups go through the static _members table for the serializer
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyleSerializer']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleSerializer", DoNotGenerateAcw=true)]
	public sealed class BarcodeCaptureOverlayStyleSerializer : global::Java.Lang.Object {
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

		internal BarcodeCaptureOverlayStyleSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyleSerializer']/method[@name='toJson' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.ui.overlay.BarcodeCaptureOverlayStyle']]"
		[Register ("toJson", "(Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;)Ljava/lang/String;", "")]
		public static unsafe string ToJson (global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyle style)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style is sent to Java as a null reference; no managed check rejects it.
				__args [0] = new JniArgumentValue (style == null ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (
					"toJson.(Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;)Ljava/lang/String;", __args);
				// GetString copies the returned Java string into a managed string and takes over
				// the local reference.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the style wrapper reachable until toJson returns, so its Java reference is
				// not released during the call.
				global::System.GC.KeepAlive (style);
			}
		}
		/// <summary>
		/// Lookup table for the serializer class, used by ToJson and Instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleSerializer", typeof (BarcodeCaptureOverlayStyleSerializer));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyleSerializer']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyleSerializer Instance {
			get {
				const string __id = "INSTANCE.Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleSerializer;";

				// Reads the static INSTANCE field on every access rather than keeping the wrapper.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyleSerializer> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
