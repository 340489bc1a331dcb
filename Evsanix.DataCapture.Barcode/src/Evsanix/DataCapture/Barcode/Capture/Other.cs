/*
 * Declares the C# form of a Java listener interface for barcode capture, so a managed class can
 * receive its four callbacks from Java. Each Register attribute ties a method to its Java name and
 * JNI signature. It also names a handler getter on the invoker type, which the runtime uses to
 * route a Java call to the managed implementation. The two observation callbacks get only the
 * capture object; the scan and session callbacks also get the session and a frame data object.
 */
namespace Evsanix.DataCapture.Barcode.Capture {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/interface[@name='BarcodeCaptureListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", "", "Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker")]
	public interface IBarcodeCaptureListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The JNI signature lists the three parameter types in this order and ends in V for a void
		/// return. Reordering the C# parameters without editing the signature would no longer match
		/// the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker, WelsaNex")]
		void OnBarcodeScanned (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);

		/// <summary>
		/// The handler string in the third argument must name an existing getter on the invoker
		/// type, because the runtime finds the marshalling delegate by that exact text.
		/// </summary>
		[global::Android.Runtime.Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler:Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker, WelsaNex")]
		void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture);

		/// <summary>
		/// Mirrors onObservationStarted with the same single-argument signature; only the Java
		/// method name and the handler string keep the two apart.
		/// </summary>
		[global::Android.Runtime.Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler:Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker, WelsaNex")]
		void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture);

		/// <summary>
		/// Has the same JNI signature as onBarcodeScanned, so the Java method name and its handler
		/// getter are all that select this callback over the other.
		/// </summary>
		[global::Android.Runtime.Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker, WelsaNex")]
		void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);

	}
}
