/*
 * Bridges Java listener callbacks to .NET events. A Java-side object is created for each instance,
 * and each of its four selection callbacks forwards to the matching handler field. The arguments
 * are wrapped in an event-args object and sent with the stored sender. Handlers are plain public
 * fields that the owning code sets and clears, and __IsEmpty lets that code tell when none remain.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Selection.Capture {

	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListenerImplementor")]
	internal sealed class IBarcodeSelectionListenerImplementor : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener {
		object sender;

		/// <summary>
		/// Creates the Java peer through its no-argument constructor ("()V"). StartCreateInstance
		/// returns a local reference whose ownership passes to this object, and
		/// FinishCreateInstance runs the Java constructor once the managed object is bound to it.
		/// </summary>
		public IBarcodeSelectionListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListenerImplementor", "()V", Array.Empty<global::Android.Runtime.JValue> ()),
			JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", Array.Empty<global::Android.Runtime.JValue> ());
			// Kept so every event is raised with the owner as sender rather than this bridge
			// object.
			this.sender = sender;
		}

		public EventHandler<ObservationStartedEventArgs>? OnObservationStartedHandler;

		public void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection? barcodeSelection)
		{
			// Reading the field into a local first means a handler cleared by another thread
			// between the check and the call cannot cause a null invocation.
			var __h = OnObservationStartedHandler;
			if (__h != null)
				__h (sender, new ObservationStartedEventArgs (barcodeSelection));
		}

		public EventHandler<ObservationStoppedEventArgs>? OnObservationStoppedHandler;

		public void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection? barcodeSelection)
		{
			var __h = OnObservationStoppedHandler;
			if (__h != null)
				__h (sender, new ObservationStoppedEventArgs (barcodeSelection));
		}

		public EventHandler<SelectionUpdatedEventArgs>? OnSelectionUpdatedHandler;

		/// <summary>
		/// frameData is passed through unchecked, so the args object receives whatever Java
		/// supplied.
		/// </summary>
		public void OnSelectionUpdated (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection? barcodeSelection, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession? session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			var __h = OnSelectionUpdatedHandler;
			if (__h != null)
				__h (sender, new SelectionUpdatedEventArgs (barcodeSelection, session, frameData));
		}

		public EventHandler<SessionUpdatedEventArgs>? OnSessionUpdatedHandler;

		public void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection? barcodeSelection, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession? session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			var __h = OnSessionUpdatedHandler;
			if (__h != null)
				__h (sender, new SessionUpdatedEventArgs (barcodeSelection, session, frameData));
		}

		/// <summary>
		/// True only when all four handler fields are null, meaning no subscriber is left on any
		/// callback.
		/// </summary>
		internal static bool __IsEmpty (IBarcodeSelectionListenerImplementor value)
		{
			return value.OnObservationStartedHandler == null && value.OnObservationStoppedHandler == null && value.OnSelectionUpdatedHandler == null && value.OnSessionUpdatedHandler == null;
		}
	}
}
