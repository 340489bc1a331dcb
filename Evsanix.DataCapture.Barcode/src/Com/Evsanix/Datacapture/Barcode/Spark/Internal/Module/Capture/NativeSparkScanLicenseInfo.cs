/*
 * Defines the abstract managed peer for a Java license-info object, which exposes a set of
 * licensed symbologies and a JSON string. Calls flow both ways. Managed-to-Java calls go through
 * NativeSparkScanLicenseInfoInvoker, which wraps an existing Java instance and forwards each
 * member by JNI signature. Java-to-managed calls enter through the Get*Handler methods named in
 * the Register attributes, and each of those lazily builds and caches a delegate. That delegate's
 * n_ callback finds the managed peer for the Java this and calls the abstract member on it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CS0108, CS1591, CS0618, CS0672, CS0108, CS0114

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanLicenseInfo']"
	[Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanLicenseInfo", DoNotGenerateAcw=true)]
	public abstract partial class NativeSparkScanLicenseInfo : global::Java.Lang.Object {
		/// <summary>
		/// The set is a raw java.util.HashSet, and its element type is not expressed in this
		/// signature.
		/// </summary>
		public abstract global::Java.Util.HashSet LicensedSymbologies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanLicenseInfo']/method[@name='getLicensedSymbologies' and count(parameter)=0]"
			[Register ("getLicensedSymbologies", "()Ljava/util/HashSet;", "GetGetLicensedSymbologiesHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanLicenseInfo']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

		/// <summary>
		/// Exposes the JNI class handle from _members; new hides the base class member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this class handle lets the base class decide whether a
			// call targets this exact Java class or a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This member table is shared by the constructor and by every callback in the abstract
		/// type, and is keyed by the Java class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanLicenseInfo", typeof (NativeSparkScanLicenseInfo));

		/// <summary>
		/// Wraps a Java reference that already exists; the invoker and subclasses use this instead
		/// of creating a new Java object.
		/// </summary>
		protected NativeSparkScanLicenseInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanLicenseInfo']/constructor[@name='NativeSparkScanLicenseInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeSparkScanLicenseInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so creating
			// another one would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type means a managed subclass is created through its own Java
			// type rather than the abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			// The new reference is bound to this peer before FinishCreateInstance completes
			// construction on that same bound object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate for Java's getLicensedSymbologies callback; it stays null until the
		/// handler is first requested.
		/// </summary>
		static Delegate? cb_getLicensedSymbologies;
#pragma warning disable CS0169
		static Delegate GetGetLicensedSymbologiesHandler ()
		{
			if (cb_getLicensedSymbologies == null)
				cb_getLicensedSymbologies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLicensedSymbologies);
			return cb_getLicensedSymbologies;
		}

		static IntPtr n_GetLicensedSymbologies (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is only borrowed from the JNI frame, hence DoNotTransfer. The set is
			// returned to Java as a new local reference, and the ! assumes a managed peer exists
			// for that Java object.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LicensedSymbologies);
		}
#pragma warning restore CS0169

		static Delegate? cb_toJson;
#pragma warning disable CS0169
		static Delegate GetToJsonHandler ()
		{
			// The delegate is built on first request and then reused for later registrations.
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			// The managed string result is turned into a new Java string reference for the caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ToJson ());
		}
#pragma warning restore CS0169
	}

	/// <summary>
	/// This class is the concrete wrapper used when a Java license-info object has no managed
	/// subclass; it forwards both abstract members over JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanLicenseInfo", DoNotGenerateAcw=true)]
	internal class NativeSparkScanLicenseInfoInvoker : global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanLicenseInfo {
		/// <summary>
		/// Takes over or copies the given reference according to transfer, as the base constructor
		/// does.
		/// </summary>
		public NativeSparkScanLicenseInfoInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own table, so lookups are keyed to this class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ThresholdType is the invoker type, taken from its own _members table.
			get { return _members.ManagedPeerType; }
		}


		public override unsafe global::Java.Util.HashSet LicensedSymbologies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanLicenseInfo']/method[@name='getLicensedSymbologies' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLicensedSymbologies", "()Ljava/util/HashSet;", "GetGetLicensedSymbologiesHandler")]
			get {
				const string __id = "getLicensedSymbologies.()Ljava/util/HashSet;";
			// Each read makes a new JNI call with no arguments; nothing is cached here.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned local reference is owned by the HashSet wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScanLicenseInfo']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and frees the local
				// reference; the ! only silences the nullable warning and does not check for null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// The invoker's own member table, separate from the abstract type's table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanLicenseInfo", typeof (NativeSparkScanLicenseInfoInvoker));
	}
}
