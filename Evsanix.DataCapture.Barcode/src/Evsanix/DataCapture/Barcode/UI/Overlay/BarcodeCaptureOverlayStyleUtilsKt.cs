/*
 * Binds a Java class by its JNI name so the runtime can wrap references to it. It exposes no
 * methods or fields of its own, only the class handle, member table and threshold properties that
 * every wrapper here carries.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ui.overlay']/class[@name='BarcodeCaptureOverlayStyleUtilsKt']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleUtilsKt", DoNotGenerateAcw=true)]
	public sealed class BarcodeCaptureOverlayStyleUtilsKt : global::Java.Lang.Object {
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

		internal BarcodeCaptureOverlayStyleUtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Supplies the class handle and managed type that class_ref, ThresholdClass and
		/// ThresholdType report.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleUtilsKt", typeof (BarcodeCaptureOverlayStyleUtilsKt));
	}
}
