/*
 * Event data for a session-updated callback, laid out like the selection-updated args: selection,
 * session and frame data, set once in the constructor and read-only afterwards. The listener
 * bridge forwards nullable selection and session values, so handlers should expect null there.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Selection.Capture {
	public class SessionUpdatedEventArgs : global::System.EventArgs
	{
		private global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection;
		private global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession session;
		private global::Evsanix.DataCapture.Core.Data.IFrameData frameData;

		public SessionUpdatedEventArgs(global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			this.barcodeSelection = barcodeSelection;
			this.session = session;
			this.frameData = frameData;
		}

		public global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection BarcodeSelection {
			get => barcodeSelection;
		}

		public global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession Session {
			get => session;
		}

		public global::Evsanix.DataCapture.Core.Data.IFrameData FrameData {
			get => frameData;
		}
	}
}
