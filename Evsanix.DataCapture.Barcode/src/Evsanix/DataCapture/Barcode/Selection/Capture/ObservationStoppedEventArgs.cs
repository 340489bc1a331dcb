/*
 * Event data for an observation-stopped callback. It holds the selection exactly as the listener
 * bridge received it, including null, and exposes it read-only.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Selection.Capture {
	public class ObservationStoppedEventArgs : global::System.EventArgs
	{
		private global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection;

		public ObservationStoppedEventArgs(global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection)
		{
			this.barcodeSelection = barcodeSelection;
		}

		public global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection BarcodeSelection {
			get => barcodeSelection;
		}
	}
}
