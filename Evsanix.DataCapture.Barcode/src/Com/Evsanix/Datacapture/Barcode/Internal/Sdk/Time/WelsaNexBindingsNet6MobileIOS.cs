/*
 * Managed Android peers for a handful of Java classes: a time source, a native-library loader and
 * the content provider that runs it, and four deserializers that turn a JSON value into feedback
 * objects. Each class holds a static JniPeerMembers keyed by its Java class name, and every method
 * or field access looks up the Java member through it by a "name.signature" string, then calls
 * across JNI. Arguments go over as raw handles in a stack-allocated array. Returned references
 * come back as local references that GetObject adopts. Passed-in managed wrappers are kept
 * reachable until each call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Time {
	/// <summary>
	/// DoNotGenerateAcw tells the Android build not to emit a Java wrapper class, since the Java
	/// class named here already exists. Being abstract, instances that arrive from Java are wrapped
	/// by NativeEngineTimeInvoker below.
	/// </summary>
	[Register("com/evsanix/datacapture/barcode/internal/sdk/time/NativeEngineTime", DoNotGenerateAcw = true)]
	public abstract class NativeEngineTime : Java.Lang.Object {
		/// <summary>
		/// Caches JNI lookups for this Java class. The class name string must match the Register
		/// attribute exactly, or method and field lookups fail at run time.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/time/NativeEngineTime", typeof(NativeEngineTime));

		/// <summary>
		/// Raw JNI handle of the Java class object, resolved lazily by JniPeerMembers on first
		/// access.
		/// </summary>
		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this type's own member cache makes instance calls resolve against this Java
		/// class and not a base class.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this type as the boundary between the bound Java
		/// class and managed subclasses; the peer machinery compares the runtime type against them
		/// when choosing how to dispatch.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes ownership
		/// of the given reference or only borrows it.
		/// </summary>
		protected NativeEngineTime(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// The base is called with a zero handle so that no Java object is made yet; the body
		/// creates one only if needed.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe NativeEngineTime() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A non-zero handle here means the peer is being activated for a Java object that was
			// created first on the Java side, so creating a second Java instance would be wrong.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() is passed so a managed subclass gets a Java object of its own Java class,
			// not always this base class.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// TransferLocalRef makes the peer adopt the local reference and turn it into a
			// reference it owns; the handle must be set before the next step, which passes this.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, completing the
			// two-step creation.
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Static call with no instance, so nothing is kept alive; the "()J" signature means the
		/// Java method returns a 64-bit long, read back directly as a C# long.
		/// </summary>
		[Register("millisecondsSinceEpoch", "()J", "")]
		public static unsafe long MillisecondsSinceEpoch() {
			// Passing null for the argument array is valid because the signature takes no
			// parameters.
			return _members.StaticMethods.InvokeInt64Method("millisecondsSinceEpoch.()J", null);
		}
	}

	/// <summary>
	/// Registered under the same Java class name as NativeEngineTime so that wrapping a Java
	/// instance of that abstract class can create this concrete type.
	/// </summary>
	[Register("com/evsanix/datacapture/barcode/internal/sdk/time/NativeEngineTime", DoNotGenerateAcw = true)]
	internal class NativeEngineTimeInvoker : NativeEngineTime {
		/// <summary>
		/// A separate member cache keyed to the invoker type, so ThresholdType reports the invoker
		/// rather than the abstract base.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/time/NativeEngineTime", typeof(NativeEngineTimeInvoker));

		/// <summary>
		/// Only wraps existing Java objects; it has no constructor that creates one.
		/// </summary>
		public NativeEngineTimeInvoker(nint handle, JniHandleOwnership transfer) : base(handle, transfer) {
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Init {
	/// <summary>
	/// Sealed wrapper of a Java content provider whose base is EmptyContentProvider; no Java
	/// wrapper class is emitted because the Java class already exists.
	/// </summary>
	[Register("com/evsanix/datacapture/barcode/internal/sdk/init/BarcodeLibraryLoaderContentProvider", DoNotGenerateAcw = true)]
	public sealed class BarcodeLibraryLoaderContentProvider : Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.EmptyContentProvider {
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/init/BarcodeLibraryLoaderContentProvider", typeof(BarcodeLibraryLoaderContentProvider));

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only the peer machinery wraps existing Java instances through it.
		/// </summary>
		internal BarcodeLibraryLoaderContentProvider(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public unsafe BarcodeLibraryLoaderContentProvider() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// Same activation guard as the NativeEngineTime constructor: skip creation when a Java
			// object is already attached.
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Bound to the Java onCreate with signature "()Z"; the boolean it returns is passed
		/// straight back to the caller.
		/// </summary>
		[Register("onCreate", "()Z", "")]
		public override unsafe bool OnCreate() {
			// InvokeAbstractBooleanMethod makes a virtual call on the Java object, so the Java
			// implementation runs and its boolean result is returned unchanged.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod("onCreate.()Z", this, null);
		}
	}

	/// <summary>
	/// Sealed peer for a Java class exposing a singleton through its static INSTANCE field.
	/// </summary>
	[Register("com/evsanix/datacapture/barcode/internal/sdk/init/BarcodeLibraryLoader", DoNotGenerateAcw = true)]
	public sealed class BarcodeLibraryLoader : Java.Lang.Object {
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/init/BarcodeLibraryLoader", typeof(BarcodeLibraryLoader));

		/// <summary>
		/// Read from the Java static field on every access, not cached on the managed side.
		/// </summary>
		[Register("INSTANCE")]
		public static BarcodeLibraryLoader Instance {
			get {
				// GetObject adopts the returned local reference; it may hand back an existing
				// managed peer for the same Java object, and yields null if the field is null.
				return GetObject<BarcodeLibraryLoader>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/evsanix/datacapture/barcode/internal/sdk/init/BarcodeLibraryLoader;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference to the singleton has to be wrapped.
		/// </summary>
		internal BarcodeLibraryLoader(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Static call taking an Android Context and returning nothing; what "initialized" means is
		/// decided on the Java side.
		/// </summary>
		[Register("ensureInitialized", "(Landroid/content/Context;)V", "")]
		public static unsafe void EnsureInitialized(Android.Content.Context context) {
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null context is sent as a zero handle, which the Java method receives as null.
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				_members.StaticMethods.InvokeVoidMethod("ensureInitialized.(Landroid/content/Context;)V", args);
			} finally {
				// Keeps the Context wrapper reachable until the JNI call has returned, so a
				// collection cannot release its Java reference while the call still uses the raw
				// handle.
				GC.KeepAlive(context);
			}
		}
	}
}
namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Feedback {
	/// <summary>
	/// The four deserializer classes below share one shape: a static INSTANCE singleton and a
	/// static fromJson taking a JsonValue and returning one kind of feedback object.
	/// </summary>
	[Register("com/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeSelectionFeedbackDeserializer", DoNotGenerateAcw = true)]
	public sealed class BarcodeSelectionFeedbackDeserializer : Java.Lang.Object {
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeSelectionFeedbackDeserializer", typeof(BarcodeSelectionFeedbackDeserializer));

		/// <summary>
		/// Fetched anew from the Java static field on each get.
		/// </summary>
		[Register("INSTANCE")]
		public static BarcodeSelectionFeedbackDeserializer Instance {
			get {
				return GetObject<BarcodeSelectionFeedbackDeserializer>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeSelectionFeedbackDeserializer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BarcodeSelectionFeedbackDeserializer(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// The Register signature must match the Java method exactly, including the package of the
		/// return type, or the method lookup fails.
		/// </summary>
		[Register("fromJson", "(Lcom/evsanix/datacapture/core/json/JsonValue;)Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Selection.Feedback.BarcodeSelectionFeedback FromJson(global::Evsanix.DataCapture.Core.Json.JsonValue json) {
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null json is passed to Java as a null reference; how that is handled is up to
				// the Java method.
				args[0] = new JniArgumentValue(json == null ? IntPtr.Zero : json.Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("fromJson.(Lcom/evsanix/datacapture/core/json/JsonValue;)Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", args);
				// GetObject takes ownership of the local reference in result and returns null when
				// Java returned null.
				return GetObject<global::Evsanix.DataCapture.Barcode.Selection.Feedback.BarcodeSelectionFeedback>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the json wrapper alive until after the call, since only its raw handle was
				// placed in args.
				GC.KeepAlive(json);
			}
		}
	}

	/// <summary>
	/// Same pattern as the selection deserializer, but fromJson returns a BarcodeCountFeedback.
	/// </summary>
	[Register("com/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeCountFeedbackDeserializer", DoNotGenerateAcw = true)]
	public sealed class BarcodeCountFeedbackDeserializer : Java.Lang.Object {
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeCountFeedbackDeserializer", typeof(BarcodeCountFeedbackDeserializer));

		[Register("INSTANCE")]
		public static BarcodeCountFeedbackDeserializer Instance {
			get {
				return GetObject<BarcodeCountFeedbackDeserializer>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeCountFeedbackDeserializer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BarcodeCountFeedbackDeserializer(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Converts a JsonValue into a BarcodeCountFeedback via the Java static method; null
		/// handling and local-reference ownership are as in the selection variant.
		/// </summary>
		[Register("fromJson", "(Lcom/evsanix/datacapture/core/json/JsonValue;)Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Count.Feedback.BarcodeCountFeedback FromJson(global::Evsanix.DataCapture.Core.Json.JsonValue json) {
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(json == null ? IntPtr.Zero : json.Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("fromJson.(Lcom/evsanix/datacapture/core/json/JsonValue;)Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", args);
				return GetObject<global::Evsanix.DataCapture.Barcode.Count.Feedback.BarcodeCountFeedback>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive(json);
			}
		}
	}

	/// <summary>
	/// Same singleton-plus-fromJson shape, returning BarcodeCaptureFeedback.
	/// </summary>
	[Register("com/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeCaptureFeedbackDeserializer", DoNotGenerateAcw = true)]
	public sealed class BarcodeCaptureFeedbackDeserializer : Java.Lang.Object {
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeCaptureFeedbackDeserializer", typeof(BarcodeCaptureFeedbackDeserializer));

		[Register("INSTANCE")]
		public static BarcodeCaptureFeedbackDeserializer Instance {
			get {
				return GetObject<BarcodeCaptureFeedbackDeserializer>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeCaptureFeedbackDeserializer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BarcodeCaptureFeedbackDeserializer(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// The JSON value's handle goes to the Java method; the returned reference is adopted by
		/// GetObject and json is kept alive until return.
		/// </summary>
		[Register("fromJson", "(Lcom/evsanix/datacapture/core/json/JsonValue;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback FromJson(global::Evsanix.DataCapture.Core.Json.JsonValue json) {
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(json == null ? IntPtr.Zero : json.Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("fromJson.(Lcom/evsanix/datacapture/core/json/JsonValue;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", args);
				return GetObject<global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive(json);
			}
		}
	}

	/// <summary>
	/// Last of the four deserializers; it produces SparkScanFeedback from a JsonValue.
	/// </summary>
	[Register("com/evsanix/datacapture/barcode/internal/sdk/feedback/SparkScanFeedbackDeserializer", DoNotGenerateAcw = true)]
	public sealed class SparkScanFeedbackDeserializer : Java.Lang.Object {
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/feedback/SparkScanFeedbackDeserializer", typeof(SparkScanFeedbackDeserializer));

		[Register("INSTANCE")]
		public static SparkScanFeedbackDeserializer Instance {
			get {
				return GetObject<SparkScanFeedbackDeserializer>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/evsanix/datacapture/barcode/internal/sdk/feedback/SparkScanFeedbackDeserializer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SparkScanFeedbackDeserializer(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Stack-allocates one argument slot for the JsonValue handle, calls the Java static
		/// method, and wraps the returned SparkScanFeedback reference.
		/// </summary>
		[Register("fromJson", "(Lcom/evsanix/datacapture/core/json/JsonValue;)Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanFeedback FromJson(global::Evsanix.DataCapture.Core.Json.JsonValue json) {
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(json == null ? IntPtr.Zero : json.Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("fromJson.(Lcom/evsanix/datacapture/core/json/JsonValue;)Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;", args);
				return GetObject<global::Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanFeedback>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the JNI call throws, so the argument wrapper stays reachable for
				// the whole call either way.
				GC.KeepAlive(json);
			}
		}
	}
}
