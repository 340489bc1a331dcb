/*
 * Exposes a Java enum of overlay styles to managed code. Frame and Legacy read the enum's static
 * constant fields, ValueOf finds a constant by name, and Values returns all constants as a managed
 * array. Each call resolves through the static _members table, and the wrapper built from each
 * returned Java reference takes over that local reference. Nothing is cached on the managed side,
 * so every property read or method call crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyle']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle", DoNotGenerateAcw=true)]
	public sealed class BarcodeCaptureOverlayStyle : global::Java.Lang.Enum {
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
		/// The only constructor wraps an existing Java reference, so managed code never creates new
		/// constants; they come only from Java.
		/// </summary>
		internal BarcodeCaptureOverlayStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyle ValueOf (string name)
		{
			// The name is copied into a Java string that is deleted in finally. Java's enum
			// valueOf matches constant names exactly and case-sensitively, so "FRAME" yields Frame
			// while "Frame" makes the Java call throw.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (
					"valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyle> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyle']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyle[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray copies the Java array into a managed array of wrappers and
				// releases the returned local reference. The order is that of the Java values()
				// result, which is declaration order.
				return (BarcodeCaptureOverlayStyle[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyle));
			} finally {
			}
		}
		/// <summary>
		/// Lookup table for the enum class, shared by ValueOf, Values and both constant properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle", typeof (BarcodeCaptureOverlayStyle));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyle']/field[@name='FRAME']"
		[Register ("FRAME")]
		public static global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyle Frame {
			// Reads the static FRAME field on every access rather than keeping the wrapper.
			get {
				const string __id = "FRAME.Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;";

				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyle> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyle']/field[@name='LEGACY']"
		[Register ("LEGACY")]
		public static global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyle Legacy {
			get {
				const string __id = "LEGACY.Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;";

				// Same pattern as Frame, reading the LEGACY field.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyle> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
