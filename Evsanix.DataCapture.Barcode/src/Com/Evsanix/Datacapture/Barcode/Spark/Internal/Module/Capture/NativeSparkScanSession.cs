/*
 * Binds a Java session object that exposes a frame sequence number, the barcodes newly recognized
 * in that frame, a clear operation and a JSON form. A managed subclass of NativeSparkScanSession
 * can implement these members. Each n_ method turns a Java call into a call on the managed
 * override and converts the result back into a JNI value. NativeSparkScanSessionInvoker works the
 * other way, wrapping a Java session object and invoking the same four methods on it. Delegates
 * for the Java-to-managed path are built on first request and cached in static fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture {

	/// <summary>
	/// <para>A Session class containing the SparkScan results from a single processFrame call. Each frame processed by SparkScan can produce one session. </para>
	/// </summary>
	/// <java-name>
	/// com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession
	/// </java-name>
	[Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession", DoNotGenerateAcw=true)]
	public abstract class NativeSparkScanSession : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegates for the four Java methods. Each is created on the runtime's first
		/// request and reused after that.
		/// </summary>
		static Delegate? cb_getFrameSeqIdAndroid;
		static Delegate? cb_getNewlyRecognizedBarcodes;
		static Delegate? cb_clear;
		static Delegate? cb_toJson;
		/// <summary>
		/// The Java signature is ()J, so the value crosses JNI as a 64-bit long in both directions.
		/// </summary>
		public abstract long FrameSeqIdAndroid {
			[Register ("getFrameSeqIdAndroid", "()J", "GetGetFrameSeqIdAndroidHandler")]
			get;
		}

		/// <summary>
		/// Java declares the return type as ArrayList, so both conversions below go through
		/// JavaList. The property may be null.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode>? NewlyRecognizedBarcodes {
			[Register ("getNewlyRecognizedBarcodes", "()Ljava/util/ArrayList;", "GetGetNewlyRecognizedBarcodesHandler")]
			get;
		}

		/// <summary>
		/// <para>Clears a NativeSparkScanSession for reuse. </para>
		/// </summary>
		/// <java-name>
		/// clear
		/// </java-name>
		[Register ("clear", "()V", "GetClearHandler")]
		public abstract void Clear ();

		/// <java-name>
		/// toJson
		/// </java-name>
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string? ToJson ();

		/// <summary>
		/// JNI handle of the Java session class from the shared table. It hides the base class_ref
		/// for lookups made against this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java session object, under the given reference
		/// ownership.
		/// </summary>
		protected NativeSparkScanSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe NativeSparkScanSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this managed object already has a Java peer, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is bound before the Java constructor runs in FinishCreateInstance, so the
			// managed object is already linked to its Java object during that call.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Builds and caches the delegate for getFrameSeqIdAndroid, whose marshal shape returns a
		/// long.
		/// </summary>
		static Delegate? GetGetFrameSeqIdAndroidHandler ()
		{
			if (cb_getFrameSeqIdAndroid == null)
				cb_getFrameSeqIdAndroid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFrameSeqIdAndroid);
			return cb_getFrameSeqIdAndroid;
		}

		static long n_GetFrameSeqIdAndroid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeSparkScanSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FrameSeqIdAndroid;
		}

		static Delegate? GetGetNewlyRecognizedBarcodesHandler ()
		{
			if (cb_getNewlyRecognizedBarcodes == null)
				cb_getNewlyRecognizedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNewlyRecognizedBarcodes);
			return cb_getNewlyRecognizedBarcodes;
		}

		/// <summary>
		/// Converts the managed list returned by the override into a local JNI reference to a Java
		/// list, which becomes the return value of the Java call.
		/// </summary>
		static IntPtr n_GetNewlyRecognizedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeSparkScanSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode>.ToLocalJniHandle (__this.NewlyRecognizedBarcodes);
		}

		static Delegate? GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java-to-managed entry for clear. It borrows the receiver reference and calls the
		/// override with no arguments.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeSparkScanSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}

		static Delegate? GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Creates a new Java string from the override's result and returns its local reference to
		/// Java.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeSparkScanSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJson ());
		}

		/// <summary>
		/// Peer-members table for the abstract session type, shared by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession", typeof (NativeSparkScanSession));
	}

	/// <summary>
	/// <para>A Session class containing the SparkScan results from a single processFrame call. Each frame processed by SparkScan can produce one session. </para>
	/// </summary>
	/// <java-name>
	/// com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession
	/// </java-name>
	[Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession", DoNotGenerateAcw=true)]
	internal class NativeSparkScanSessionInvoker : global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession {
		/// <summary>
		/// Wraps a Java session object that has no managed subclass behind it.
		/// </summary>
		public NativeSparkScanSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession", typeof (NativeSparkScanSessionInvoker));
		/// <summary>
		/// Calls getFrameSeqIdAndroid on the Java object and returns the long directly, with no
		/// wrapper to manage.
		/// </summary>
		public override unsafe long FrameSeqIdAndroid {
			[Register ("getFrameSeqIdAndroid", "()J", "GetGetFrameSeqIdAndroidHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt64Method ("getFrameSeqIdAndroid.()J", this, null); }
		}

		public override unsafe global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode>? NewlyRecognizedBarcodes {
			[Register ("getNewlyRecognizedBarcodes", "()Ljava/util/ArrayList;", "GetGetNewlyRecognizedBarcodesHandler")]
			get {
				const string __id = "getNewlyRecognizedBarcodes.()Ljava/util/ArrayList;";
				// InvokeAbstractObjectMethod returns a local reference. FromJniHandle with
				// TransferLocalRef hands that reference to the returned JavaList, which then owns
				// it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Clears a NativeSparkScanSession for reuse. </para>
		/// </summary>
		/// <java-name>
		/// clear
		/// </java-name>
		[Register ("clear", "()V", "GetClearHandler")]
		public override unsafe void Clear ()
		{
			// Calls clear on the wrapped Java object through virtual dispatch. It passes no
			// arguments and returns nothing.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clear.()V", this, null);
		}

		/// <java-name>
		/// toJson
		/// </java-name>
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString converts the Java string to a .NET string, and TransferLocalRef releases
			// the local reference afterwards.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
