/*
 * Wraps a Java enum with the constants DOT, FRAME and LEGACY. Each static property reads the
 * matching Java static field through JNI on every access and returns its managed wrapper. ValueOf
 * and Values call the Java enum's static valueOf and values methods. All lookups go through the
 * shared _members cache for this class.
 */
using Android.Runtime;
using Java.Interop;

using System;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyle']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeTrackingBasicOverlayStyle : global::Java.Lang.Enum {
		/// <summary>
		/// Caches JNI lookups for this enum class, keyed by the class path given here, which
		/// matches the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle", typeof (BarcodeTrackingBasicOverlayStyle));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyle']/field[@name='DOT']"
		[Register ("DOT")]
		public static global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle Dot {
			// Reads the static field by name and type signature, then wraps the reference. Nothing
			// is cached on the managed side, so every read crosses JNI.
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle> (_members.StaticFields.GetObjectValue ("DOT.Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasic" +
						"OverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyle']/field[@name='FRAME']"
		[Register ("FRAME")]
		public static global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle Frame {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle> (_members.StaticFields.GetObjectValue ("FRAME.Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBas" +
						"icOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyle']/field[@name='LEGACY']"
		[Register ("LEGACY")]
		public static global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle Legacy {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle> (_members.StaticFields.GetObjectValue ("LEGACY.Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasi" +
						"cOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref so it returns this enum's JNI class rather than
		/// java.lang.Enum's.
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
		/// Lets the runtime wrap enum constants that already exist on the Java side. Nothing
		/// outside this assembly can create new constants.
		/// </summary>
		internal BarcodeTrackingBasicOverlayStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrack" +
			"ingBasicOverlayStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle ValueOf (string? name)
		{
			// Turns the managed name into a Java string local reference, which the finally block
			// releases. Java's valueOf needs an exact, case-sensitive constant name: "DOT"
			// matches, while "Dot" makes Java throw IllegalArgumentException, which surfaces as a
			// managed exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/ove" +
						"rlay/BarcodeTrackingBasicOverlayStyle;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the string in finally frees the temporary reference even when valueOf
				// throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyle']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOve" +
			"rlayStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle[] Values ()
		{
			// Java's values() returns a new array each call, holding the constants in declaration
			// order.
			global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle[] __ret;
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTracking" +
					"BasicOverlayStyle;", null);
			// GetArray copies each element into a managed array of wrappers. TransferLocalRef lets
			// it release the Java array reference afterwards.
			__ret = (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle));
			return __ret;
		}
	}
}
