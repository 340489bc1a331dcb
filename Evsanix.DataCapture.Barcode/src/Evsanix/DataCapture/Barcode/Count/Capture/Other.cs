/*
 * Declares the C# form of the Java listener for barcode counting, with four callbacks that Java
 * code invokes on a managed implementation. Each Register attribute pairs the Java name and JNI
 * signature with a handler getter on the named invoker type, which binds the Java method to
 * managed code. The observation callbacks receive only the counting mode object. onScan and
 * onSessionUpdated also receive the session and the frame data.
 */
namespace Evsanix.DataCapture.Barcode.Count.Capture {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/interface[@name='BarcodeCountListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener", "", "Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerInvoker")]
	public interface IBarcodeCountListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The parameter is called mode here rather than barcodeCapture, but the JNI signature
		/// fixes only its type, so the C# parameter name can differ freely.
		/// </summary>
		[global::Android.Runtime.Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Handler:Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerInvoker, WelsaNex")]
		void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount mode);

		/// <summary>
		/// Ends in V like every callback in this interface, so no value crosses back to Java from
		/// the managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Handler:Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerInvoker, WelsaNex")]
		void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount mode);

		/// <summary>
		/// onScan and onSessionUpdated share one JNI signature, so the Java method name and handler
		/// string are what tell them apart; editing either string rebinds the callback.
		/// </summary>
		[global::Android.Runtime.Register ("onScan", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerInvoker, WelsaNex")]
		void OnScan (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount mode, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data);

		/// <summary>
		/// The data parameter maps to the Java FrameData class in the signature, although on the C#
		/// side it is typed as the interface IFrameData.
		/// </summary>
		[global::Android.Runtime.Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerInvoker, WelsaNex")]
		void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount mode, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data);

	}
}
