/*
 * Wraps a Java feedback object for barcode capture so managed code can create one, read and
 * replace its success feedback, get the default configuration, or build one from JSON. Every call
 * goes through the shared static _members table, which finds Java methods by the "name.signature"
 * strings passed to it and marshals arguments as JNI values. References that come back from Java
 * go to GetObject with TransferLocalRef, so the returned wrapper takes over the local reference.
 * The nested Companion type offers the same defaultFeedback and fromJson calls as instance methods
 * on a companion object. The outer static members call the class's static Java methods directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Feedback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback", DoNotGenerateAcw=true)]
	public sealed class BarcodeCaptureFeedback : global::Java.Lang.Object {
		/// <summary>
		/// Each read calls into Java again through DefaultFeedbackInternal. Nothing is cached on
		/// the managed side, so two reads cross the JNI boundary twice.
		/// </summary>
		public static global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback DefaultFeedback {
			get {
				return DefaultFeedbackInternal ();
			}
		}

		/// <summary>
		/// Any exception from the Java call or from marshalling is rethrown as ArgumentException
		/// with the same message and the original as InnerException. Callers therefore need to
		/// catch only ArgumentException; a parse failure with message M surfaces as
		/// ArgumentException(M).
		/// </summary>
		public static global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback FromJson (string json)
		{
			try {
				return FromJsonInternal (json);
			} catch (global::System.Exception e) {
				throw new global::System.ArgumentException (e.Message, e);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, taken from _members. 'new' hides the base class's
		/// class_ref, so code in this type gets this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the base Java.Lang.Object use this class's member table for its JNI lookups on
		/// this instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base binding which Java class and managed type
		/// this wrapper stands for. The base uses them to decide how to dispatch calls on instances
		/// of exactly this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, so no Java object is created here. transfer
		/// says whether this wrapper takes over that reference or only borrows it.
		/// </summary>
		internal BarcodeCaptureFeedback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']/constructor[@name='BarcodeCaptureFeedback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		internal unsafe BarcodeCaptureFeedback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this managed object is already bound to a Java object, so
			// creating a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// JNI signature of the parameterless Java constructor; it must match the Java
			// declaration exactly or the lookup fails.
			const string __id = "()V";
			// Creation runs in two steps around SetHandle. StartCreateInstance produces the Java
			// reference, SetHandle binds this wrapper to it and takes over that local reference,
			// and FinishCreateInstance completes construction with the wrapper already bound.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']/constructor[@name='BarcodeCaptureFeedback' and count(parameter)=2 and parameter[2][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe BarcodeCaptureFeedback (global::Evsanix.DataCapture.Core.Common.Feedback.Feedback successFeedback, global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor: a peer that already has a handle
			// must not create a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two JNI argument slots on the stack, one per parameter, in the order of the
				// signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null successFeedback or marker is sent to Java as a null reference
				// (IntPtr.Zero) instead of raising an exception here.
				__args [0] = new JniArgumentValue (successFeedback == null ? IntPtr.Zero : ((global::Java.Lang.Object) successFeedback).Handle);
				__args [1] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/feedback/Feedback;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/feedback/Feedback;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// KeepAlive keeps both argument wrappers reachable until the Java constructor has
				// returned. Without it, the garbage collector could finalise one and release its
				// Java reference while its raw handle still sits in __args.
				global::System.GC.KeepAlive (successFeedback);
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']/method[@name='getSuccess' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Core.Common.Feedback.Feedback Success {
			// The getter and setter call getSuccess and setSuccess nonvirtually on this class's
			// Java implementation.
			[Register ("getSuccess", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
			get {
				const string __id = "getSuccess.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java result gives null here; otherwise the returned wrapper takes over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Feedback.Feedback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSuccess", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
			set {
				const string __id = "setSuccess.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null sends a null reference to setSuccess. Whether that is
					// accepted is decided on the Java side, not here.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until setSuccess returns, for the same reason as in
					// the constructor.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']/method[@name='defaultFeedback' and count(parameter)=0]"
		[Register ("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
		internal static unsafe global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback DefaultFeedbackInternal ()
		{
			const string __id = "defaultFeedback.()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;";
			try {
				// A static call with no parameters, so no instance is involved and null is passed
				// as the argument list.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
		internal static unsafe global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback FromJsonInternal (string json)
		{
			// Copies the managed string into a new Java string local reference. The finally block
			// deletes it whether or not the call throws.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (
					"fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", __args);
				// A Java exception from fromJson propagates out of this method unchanged; FromJson
				// above is what turns it into ArgumentException.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}
		/// <summary>
		/// Shared lookup table for this class. Every member above resolves its method and field IDs
		/// through it, including static members that run before any instance exists.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback", typeof (BarcodeCaptureFeedback));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback.Companion']"
		[Register ("com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback$Companion", DoNotGenerateAcw=true)]
		internal sealed class Companion : global::Java.Lang.Object {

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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback.Companion']/constructor[@name='BarcodeCaptureFeedback.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same two-step creation as the outer constructors, skipped when a handle is
				// already present.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is sent to Java as a null reference.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback.Companion']/method[@name='defaultFeedback' and count(parameter)=0]"
			[Register ("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback DefaultFeedback ()
			{
				const string __id = "defaultFeedback.()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;";

				// An instance call on the companion object, unlike DefaultFeedbackInternal, which
				// calls the outer class's static defaultFeedback.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback.Companion']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback FromJson (string json)
			{
				// The temporary Java string is deleted in finally even if fromJson throws.
				IntPtr native_json = JNIEnv.NewString (json);
				try {
					const string __id = "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;";

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_json);
					// Nothing wraps exceptions here, so a failed parse surfaces as the Java
					// exception, not as ArgumentException.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_json);
				}
			}

			/// <summary>
			/// Separate member table for the Companion's own Java class; its IDs are resolved apart
			/// from the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback$Companion", typeof (BarcodeCaptureFeedback.Companion));
		}
	}
}
