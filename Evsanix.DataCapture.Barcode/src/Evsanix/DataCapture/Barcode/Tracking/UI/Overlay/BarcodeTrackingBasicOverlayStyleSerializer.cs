/*
 * Exposes a singleton instance of a Java serializer class, plus a static ToJson. ToJson passes a
 * BarcodeTrackingBasicOverlayStyle to the Java toJson method and converts the returned Java string
 * to a managed string. The formatting of the JSON happens entirely on the Java side.
 */
using Android.Runtime;
using Java.Interop;

using System;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyleSerializer']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyleSerializer", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeTrackingBasicOverlayStyleSerializer : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI lookups for this class. The concatenated path must match the Register
		/// attribute's class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayS" +
			"tyleSerializer", typeof (BarcodeTrackingBasicOverlayStyleSerializer));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyleSerializer']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyleSerializer Instance {
			// Each read fetches the Java INSTANCE field afresh and returns its wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyleSerializer> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrack" +
						"ingBasicOverlayStyleSerializer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref so it returns this serializer's JNI class.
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
		/// Used by the runtime to wrap an existing Java serializer reference.
		/// </summary>
		internal BarcodeTrackingBasicOverlayStyleSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyleSerializer']/method[@name='toJson' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlayStyle']]"
		[Register ("toJson", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOve" +
			"rlayStyle;)Ljava/lang/String;", "")]
		public static unsafe string? ToJson (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle style)
		{
			// A null style is passed as a null JNI reference; how the Java method handles it is
			// decided on the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJson.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTracking" +
						"BasicOverlayStyle;)Ljava/lang/String;", __args);
				// GetString copies the Java string into a managed one and frees the local
				// reference. A null Java result yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the style wrapper alive until toJson returns, so its handle stays valid
				// for the whole call.
				global::System.GC.KeepAlive (style);
			}
		}
	}
}
