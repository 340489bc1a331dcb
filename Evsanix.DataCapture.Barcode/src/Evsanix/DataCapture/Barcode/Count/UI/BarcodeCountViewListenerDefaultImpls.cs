/*
 * Exposes the Java default bodies of the barcode-count view listener interface as static C#
 * methods: three return a Brush for a tracked barcode, and four are void callbacks for list
 * completion and taps. Every method packs the listener, the view and, where present, the tracked
 * barcode into a stack array of JNI arguments. It then calls the Java static method named by its
 * "name.signature" key through the shared _members table, and keeps the managed arguments alive
 * until the call returns. The listener is passed explicitly as this_ because the Java side takes
 * it as its first parameter.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is emitted for this type, so Java code
	/// cannot subclass it or call into it; instances only come from wrapping existing Java
	/// references through the internal constructor.
	/// </summary>
	[Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener$DefaultImpls", DoNotGenerateAcw = true)]
	public sealed class BarcodeCountViewListenerDefaultImpls : global::Java.Lang.Object
	{
		/// <summary>
		/// One table for the whole class, built from the JNI class name and the managed type; every
		/// static call below resolves its Java method through it by key string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener$DefaultImpls", typeof(BarcodeCountViewListenerDefaultImpls));

		/// <summary>
		/// Raw JNI handle of the Java class itself, for code that needs the class rather than an
		/// instance.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type
		/// to the Java.Lang.Object base.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this object takes over the JNI
		/// reference or makes its own copy of it.
		/// </summary>
		internal BarcodeCountViewListenerDefaultImpls(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Runs the Java default body of brushForRecognizedBarcode for listener this_ and returns
		/// the Brush it yields, or null when Java returns null.
		/// </summary>
		[Register("brushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		public static unsafe Brush BrushForRecognizedBarcode(IBarcodeCountViewListener this_, BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			// The key is the Java method name, a dot, then its JNI signature: listener, view and
			// tracked barcode in, Brush out. It must match the Java method exactly or the lookup
			// fails when the method is called.
			const string __id = "brushForRecognizedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try
			{
				// Stack-allocated, so the argument block lives only for this call and needs no
				// freeing; its length must equal the parameter count in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				// A null argument is sent as a zero handle, which Java sees as null. The interface
				// is cast to Java.Lang.Object to reach its handle, so a listener that is not a
				// Java.Lang.Object throws InvalidCastException here.
				__args[0] = new JniArgumentValue(this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object)this_).Handle);
				__args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
				__args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it, so no separate DeleteLocalRef is needed.
				return global::Java.Lang.Object.GetObject<Brush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Only raw handles went to JNI, so without these calls the garbage collector could
				// finalize a wrapper and free its handle while Java is still using it.
				GC.KeepAlive(this_);
				GC.KeepAlive(view);
				GC.KeepAlive(trackedBarcode);
			}
		}

		/// <summary>
		/// Same steps as BrushForRecognizedBarcode, but it invokes
		/// brushForRecognizedBarcodeNotInList.
		/// </summary>
		[Register("brushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		public static unsafe Brush BrushForRecognizedBarcodeNotInList(IBarcodeCountViewListener this_, BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			const string __id = "brushForRecognizedBarcodeNotInList.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object)this_).Handle);
				__args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
				__args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				return global::Java.Lang.Object.GetObject<Brush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(this_);
				GC.KeepAlive(view);
				GC.KeepAlive(trackedBarcode);
			}
		}

		/// <summary>
		/// Same steps as BrushForRecognizedBarcode, but it invokes brushForUnrecognizedBarcode.
		/// </summary>
		[Register("brushForUnrecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		public static unsafe Brush BrushForUnrecognizedBarcode(IBarcodeCountViewListener this_, BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			const string __id = "brushForUnrecognizedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object)this_).Handle);
				__args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
				__args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				return global::Java.Lang.Object.GetObject<Brush>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(this_);
				GC.KeepAlive(view);
				GC.KeepAlive(trackedBarcode);
			}
		}

		/// <summary>
		/// Takes only two arguments, so the block holds two values, and there is no return to wrap:
		/// InvokeVoidMethod just runs the Java default body of onCaptureListCompleted.
		/// </summary>
		[Register("onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
		public static unsafe void OnCaptureListCompleted(IBarcodeCountViewListener this_, BarcodeCountView view)
		{
			const string __id = "onCaptureListCompleted.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V";
			try
			{
				// Size 2 matches the two object parameters in the signature above; a mismatch
				// would send Java a malformed argument list.
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object)this_).Handle);
				__args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
				_members.StaticMethods.InvokeVoidMethod(__id, __args);
			}
			finally
			{
				GC.KeepAlive(this_);
				GC.KeepAlive(view);
			}
		}

		/// <summary>
		/// Same void pattern as the other tap callbacks; only the third parameter's name,
		/// filteredBarcode, differs.
		/// </summary>
		[Register("onFilteredBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
		public static unsafe void OnFilteredBarcodeTapped(IBarcodeCountViewListener this_, BarcodeCountView view, TrackedBarcode filteredBarcode)
		{
			const string __id = "onFilteredBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object)this_).Handle);
				__args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
				__args[2] = new JniArgumentValue(filteredBarcode == null ? IntPtr.Zero : filteredBarcode.Handle);
				_members.StaticMethods.InvokeVoidMethod(__id, __args);
			}
			finally
			{
				GC.KeepAlive(this_);
				GC.KeepAlive(view);
				GC.KeepAlive(filteredBarcode);
			}
		}

		/// <summary>
		/// Forwards a tap on a recognized barcode that is not in the list to the Java default body,
		/// with null arguments sent as zero handles.
		/// </summary>
		[Register("onRecognizedBarcodeNotInListTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
		public static unsafe void OnRecognizedBarcodeNotInListTapped(IBarcodeCountViewListener this_, BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			const string __id = "onRecognizedBarcodeNotInListTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object)this_).Handle);
				__args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
				__args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
				_members.StaticMethods.InvokeVoidMethod(__id, __args);
			}
			finally
			{
				GC.KeepAlive(this_);
				GC.KeepAlive(view);
				GC.KeepAlive(trackedBarcode);
			}
		}

		/// <summary>
		/// Forwards a tap on a recognized barcode to the Java default body; nothing is returned.
		/// </summary>
		[Register("onRecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
		public static unsafe void OnRecognizedBarcodeTapped(IBarcodeCountViewListener this_, BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			const string __id = "onRecognizedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object)this_).Handle);
				__args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
				__args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
				_members.StaticMethods.InvokeVoidMethod(__id, __args);
			}
			finally
			{
				GC.KeepAlive(this_);
				GC.KeepAlive(view);
				GC.KeepAlive(trackedBarcode);
			}
		}

		/// <summary>
		/// Forwards a tap on an unrecognized barcode to the Java default body; the finally block
		/// keeps all three wrappers alive even if the call throws.
		/// </summary>
		[Register("onUnrecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
		public static unsafe void OnUnrecognizedBarcodeTapped(IBarcodeCountViewListener this_, BarcodeCountView view, TrackedBarcode trackedBarcode)
		{
			const string __id = "onUnrecognizedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object)this_).Handle);
				__args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
				__args[2] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
				_members.StaticMethods.InvokeVoidMethod(__id, __args);
			}
			finally
			{
				GC.KeepAlive(this_);
				GC.KeepAlive(view);
				GC.KeepAlive(trackedBarcode);
			}
		}
	}
}
