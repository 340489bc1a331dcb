/*
 * Provides the managed side of the Java barcode-count view listener. The Java view calls the
 * Register-bound implementor, and each callback is forwarded to an optional delegate field with
 * the stored sender as its source. The tap and list-completed callbacks wrap their arguments in
 * one of the EventArgs classes declared here. The three brush callbacks instead return whatever
 * their delegate returns, or null. __IsEmpty lets a caller tell when every delegate has been
 * removed.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Barcode.Tracking.Data;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
	/// <summary>
	/// Carries the view and the tapped barcode to OnUnrecognizedBarcodeTappedHandler; both are set
	/// only in the constructor and exposed read-only.
	/// </summary>
	public class UnrecognizedBarcodeTappedEventArgs : EventArgs
	{
		private BarcodeCountView view;

		private TrackedBarcode trackedBarcode;

		public BarcodeCountView View
		{
			get { return view; }
		}

		public TrackedBarcode TrackedBarcode
		{
			get { return trackedBarcode; }
		}

		public UnrecognizedBarcodeTappedEventArgs(BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			this.view = view;
			this.trackedBarcode = trackedBarcode;
		}
	}

	public class RecognizedBarcodeTappedEventArgs : EventArgs
	{
		private BarcodeCountView view;

		private TrackedBarcode trackedBarcode;

		public BarcodeCountView View
		{
			get { return view; }
		}

		public TrackedBarcode TrackedBarcode
		{
			get { return trackedBarcode; }
		}

		public RecognizedBarcodeTappedEventArgs(BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			this.view = view;
			this.trackedBarcode = trackedBarcode;
		}
	}

	/// <summary>
	/// Unlike its siblings, this exposes the barcode as FilteredBarcode, matching the parameter
	/// name of OnFilteredBarcodeTapped.
	/// </summary>
	public class FilteredBarcodeTappedEventArgs : EventArgs
	{
		private BarcodeCountView view;

		private TrackedBarcode filteredBarcode;

		public BarcodeCountView View
		{
			get { return view; }
		}

		public TrackedBarcode FilteredBarcode
		{
			get { return filteredBarcode; }
		}

		public FilteredBarcodeTappedEventArgs(BarcodeCountView view, TrackedBarcode filteredBarcode)
		{
			this.view = view;
			this.filteredBarcode = filteredBarcode;
		}
	}

	/// <summary>
	/// Holds only the view, because OnCaptureListCompleted receives no barcode.
	/// </summary>
	public class CaptureListCompletedEventArgs : EventArgs
	{
		private BarcodeCountView view;

		public BarcodeCountView View
		{
			get { return view; }
		}

		public CaptureListCompletedEventArgs(BarcodeCountView view)
		{
			this.view = view;
		}
	}

	public class RecognizedBarcodeNotInListTappedEventArgs : EventArgs
	{
		private BarcodeCountView view;

		private TrackedBarcode trackedBarcode;

		public BarcodeCountView View
		{
			get { return view; }
		}

		public TrackedBarcode TrackedBarcode
		{
			get { return trackedBarcode; }
		}

		public RecognizedBarcodeNotInListTappedEventArgs(BarcodeCountView view,
			TrackedBarcode trackedBarcode)
		{
			this.view = view;
			this.trackedBarcode = trackedBarcode;
		}
	}

	/// <summary>
	/// The Register attribute binds this class to the named Java class, so the Java side can hold
	/// an instance of it as its listener.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListenerImplementor")]
	internal sealed class IBarcodeCountViewListenerImplementor : Java.Lang.Object, IBarcodeCountViewListener
	{
		/// <summary>
		/// Passed as the first argument of every EventHandler call, so subscribers see this object
		/// as the event source rather than the view.
		/// </summary>
		object sender;
		/// <summary>
		/// The brush delegates return a value, so each call yields one result rather than a
		/// notification.
		/// </summary>
		public BarcodeCountViewBrushForRecognizedBarcodeHandler BrushForRecognizedBarcodeHandler;
		public BarcodeCountViewBrushForRecognizedBarcodeNotInListHandler BrushForRecognizedBarcodeNotInListHandler;
		public BarcodeCountViewBrushForUnrecognizedBarcodeHandler BrushForUnrecognizedBarcodeHandler;
		public EventHandler<CaptureListCompletedEventArgs> OnCaptureListCompletedHandler;
		public EventHandler<FilteredBarcodeTappedEventArgs> OnFilteredBarcodeTappedHandler;
		public EventHandler<RecognizedBarcodeNotInListTappedEventArgs> OnRecognizedBarcodeNotInListTappedHandler;
		public EventHandler<RecognizedBarcodeTappedEventArgs> OnRecognizedBarcodeTappedHandler;
		public EventHandler<UnrecognizedBarcodeTappedEventArgs> OnUnrecognizedBarcodeTappedHandler;

		/// <summary>
		/// StartCreateInstance creates the Java object through its no-argument constructor "()V",
		/// and TransferLocalRef hands that local reference to this peer. FinishCreateInstance must
		/// follow with the same signature before the object is used.
		/// </summary>
		public IBarcodeCountViewListenerImplementor(object sender) : base(JNIEnv.StartCreateInstance("mono/com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance(this.Handle, "()V");
			this.sender = sender;
		}

		public Brush BrushForRecognizedBarcode(BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			// The delegate is copied to a local first, so it cannot become null between the check
			// and the call.
			var handler = this.BrushForRecognizedBarcodeHandler;
			// With no handler set, null is returned to the Java caller.
			return handler != null ? handler(view, trackedBarcode) : null;
		}

		public Brush BrushForRecognizedBarcodeNotInList(BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			var handler = this.BrushForRecognizedBarcodeNotInListHandler;
			return handler != null ? handler(view, trackedBarcode) : null;
		}

		public Brush BrushForUnrecognizedBarcode(BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			var handler = this.BrushForUnrecognizedBarcodeHandler;
			return handler != null ? handler(view, trackedBarcode) : null;
		}

		public void OnCaptureListCompleted(BarcodeCountView view)
		{
			// With no handler set, the tap is dropped; otherwise a new EventArgs instance is built
			// on each call.
			if (this.OnCaptureListCompletedHandler != null)
				this.OnCaptureListCompletedHandler(this.sender, new CaptureListCompletedEventArgs(view));
		}

		public void OnFilteredBarcodeTapped(BarcodeCountView view, TrackedBarcode filteredBarcode)
		{
			if (this.OnFilteredBarcodeTappedHandler != null)
				this.OnFilteredBarcodeTappedHandler(this.sender, new FilteredBarcodeTappedEventArgs(view, filteredBarcode));
		}

		public void OnRecognizedBarcodeNotInListTapped(BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			if (this.OnRecognizedBarcodeNotInListTappedHandler != null)
				this.OnRecognizedBarcodeNotInListTappedHandler(this.sender, new RecognizedBarcodeNotInListTappedEventArgs(view, trackedBarcode));
		}

		public void OnRecognizedBarcodeTapped(BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			if (this.OnRecognizedBarcodeTappedHandler != null)
				this.OnRecognizedBarcodeTappedHandler(this.sender, new RecognizedBarcodeTappedEventArgs(view, trackedBarcode));
		}

		public void OnUnrecognizedBarcodeTapped(BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			if (this.OnUnrecognizedBarcodeTappedHandler != null)
				this.OnUnrecognizedBarcodeTappedHandler(this.sender, new UnrecognizedBarcodeTappedEventArgs(view, trackedBarcode));
		}

		/// <summary>
		/// Returns true only when all eight delegate fields are null. For example, if just
		/// OnRecognizedBarcodeTappedHandler is set, this returns false.
		/// </summary>
		internal static bool __IsEmpty(IBarcodeCountViewListenerImplementor value)
		{
			return (value.BrushForRecognizedBarcodeHandler == null && value.BrushForRecognizedBarcodeNotInListHandler == null && value.BrushForUnrecognizedBarcodeHandler == null && (value.OnCaptureListCompletedHandler == null && value.OnFilteredBarcodeTappedHandler == null && value.OnRecognizedBarcodeNotInListTappedHandler == null && value.OnRecognizedBarcodeTappedHandler == null) && value.OnUnrecognizedBarcodeTappedHandler == null);
		}
	}
}
