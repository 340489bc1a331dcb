/*
 * Wraps a Java class that declares no callable members on the managed side. Only the class handle,
 * the JNI member cache and the wrapping constructor are present, so C# can refer to the type but
 * cannot call anything on it.
 */
using Android.Runtime;
using Java.Interop;

using System;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyleUtilsKt']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyleUtilsKt", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeTrackingBasicOverlayStyleUtilsKt : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI cache. The joined string is the same class path as in the Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayS" +
			"tyleUtilsKt", typeof (BarcodeTrackingBasicOverlayStyleUtilsKt));

		/// <summary>
		/// Hides the base class_ref so it returns this class's JNI reference.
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
		/// The only constructor. It wraps an existing Java reference, so C# code cannot create new
		/// instances itself.
		/// </summary>
		internal BarcodeTrackingBasicOverlayStyleUtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
