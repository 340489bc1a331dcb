/*
 * Lets .NET code read and implement two Java abstract classes, NativeAbstractStructuredAppendData
 * and NativeBarcode, through JNI. Calls run in two directions. When managed code reads a
 * Java-created structured-append instance, NativeAbstractStructuredAppendDataInvoker forwards each
 * getter to the Java method by name and signature and converts the returned reference or
 * primitive. When Java calls a member that a managed subclass overrides, the runtime asks for the
 * connector named in that member's Register attribute; the connector hands out a cached delegate
 * to an n_ method, which finds the managed peer, reads the override and converts the result back
 * into a JNI value. Each class keeps one static JniPeerMembers for its Java class, and all its
 * lookups go through it. NativeBarcode.StructuredAppendData returns the first class, which links
 * the two.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeAbstractStructuredAppendData", DoNotGenerateAcw=true)]
	public abstract class NativeAbstractStructuredAppendData : global::Java.Lang.Object
	{
		/// <summary>
		/// Lookup table for the Java class named in the string, shared by every instance; the class
		/// handle, method lookups and the managed peer type below all come from it, so the string
		/// must match the Java class's binary name or the class cannot be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeAbstractStructuredAppendData", typeof (NativeAbstractStructuredAppendData));

		/// <summary>
		/// Holds the callback delegate for getBarcodeSetId; it stays null until
		/// GetGetBarcodeSetIdHandler first runs and is then reused, and being static it keeps the
		/// delegate reachable while native code holds a pointer to it.
		/// </summary>
		static Delegate? cb_getBarcodeSetId;

		/// <summary>
		/// Same role as cb_getBarcodeSetId, filled by GetGetCompleteDataEncodingsHandler.
		/// </summary>
		static Delegate? cb_getCompleteDataEncodings;

		/// <summary>
		/// Filled by GetGetCompleteDataUtf8StringHandler on first use.
		/// </summary>
		static Delegate? cb_getCompleteDataUtf8String;

		/// <summary>
		/// Filled by GetIsCompleteHandler on first use.
		/// </summary>
		static Delegate? cb_isComplete;

		/// <summary>
		/// Filled by GetGetScannedSegmentCountHandler on first use.
		/// </summary>
		static Delegate? cb_getScannedSegmentCount;

		/// <summary>
		/// Filled by GetGetTotalSegmentCountHandler on first use.
		/// </summary>
		static Delegate? cb_getTotalSegmentCount;




		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getBarcodeSetId' and count(parameter)=0]"
		public abstract string BarcodeSetId {
			// The third argument names the static connector the runtime calls to register a
			// callback when a managed subclass overrides this getter, so that Java calls to
			// getBarcodeSetId reach the override; the signature string must match the Java method
			// exactly.
			[global::Android.Runtime.Register ("getBarcodeSetId", "()Ljava/lang/String;", "GetGetBarcodeSetIdHandler")]
			get;
		}

		/// <summary>
		/// Callback cache for getCompleteDataRaw, filled by GetGetCompleteDataRawHandler; it works
		/// like the other cb_ fields even though it is declared apart from them.
		/// </summary>
		static Delegate? cb_getCompleteDataRaw;



		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getCompleteDataEncodings' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange>? CompleteDataEncodings {
			// Java declares this getter as returning java.util.ArrayList, so
			// n_GetCompleteDataEncodings and the invoker convert between that type and
			// IList<EncodingRange>; the declaration lets an override return null.
			[global::Android.Runtime.Register ("getCompleteDataEncodings", "()Ljava/util/ArrayList;", "GetGetCompleteDataEncodingsHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getCompleteDataUtf8String' and count(parameter)=0]"
		public abstract string? CompleteDataUtf8String {
			// Unlike BarcodeSetId, this string is declared nullable, and the invoker's getter does
			// not assert that it is non-null.
			[global::Android.Runtime.Register ("getCompleteDataUtf8String", "()Ljava/lang/String;", "GetGetCompleteDataUtf8StringHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='isComplete' and count(parameter)=0]"
		public abstract bool IsComplete {
			// A JNI boolean getter, so neither direction creates or releases a reference.
			[global::Android.Runtime.Register ("isComplete", "()Z", "GetIsCompleteHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getScannedSegmentCount' and count(parameter)=0]"
		public abstract int ScannedSegmentCount {
			// Crosses JNI as a plain int; no range is enforced on either side.
			[global::Android.Runtime.Register ("getScannedSegmentCount", "()I", "GetGetScannedSegmentCountHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getTotalSegmentCount' and count(parameter)=0]"
		public abstract int TotalSegmentCount {
			// Also a plain int, and nothing in this class relates it to ScannedSegmentCount.
			[global::Android.Runtime.Register ("getTotalSegmentCount", "()I", "GetGetTotalSegmentCountHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/method[@name='getCompleteDataRaw' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCompleteDataRaw", "()[B", "GetGetCompleteDataRawHandler")]
		public abstract byte[]? GetCompleteDataRaw ();

		/// <summary>
		/// JNI handle of the Java class, resolved once through _members; other code in the assembly
		/// can use it when it needs the class reference directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Java.Lang.Object performs its member lookups through this property, so returning the
		/// static table makes every instance of this type share the same cached lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding wraps, which lets the base class compare it with the
		/// class of an actual instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass: the type registered in _members, which is
		/// this abstract class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected NativeAbstractStructuredAppendData (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeAbstractStructuredAppendData']/constructor[@name='NativeAbstractStructuredAppendData' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeAbstractStructuredAppendData () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when Java created the object first and is now building
			// its managed peer, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class means that, for a managed subclass, the
			// subclass's own Java class is allocated; that class is concrete, unlike the abstract
			// base named in _members.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be attached before FinishCreateInstance, because a Java constructor
			// that calls an overridden method has to find this managed peer through it;
			// TransferLocalRef lets the wrapper take over and release the local reference.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, finishing the
			// two-step creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getBarcodeSetId: the runtime calls it when registering natives for a
		/// managed subclass, and it creates the delegate once and returns the same instance every
		/// time after that.
		/// </summary>
		static Delegate GetGetBarcodeSetIdHandler ()
		{
			// Lazy creation: the first call builds the delegate and later calls reuse it.
			if (cb_getBarcodeSetId is null)
				cb_getBarcodeSetId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBarcodeSetId);
			return cb_getBarcodeSetId;
		}

		/// <summary>
		/// Runs when Java calls getBarcodeSetId on an object whose implementation is managed;
		/// jnienv is the JNI environment and native__this is the Java receiver.
		/// </summary>
		static IntPtr n_GetBarcodeSetId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the receiver; DoNotTransfer leaves the reference with the
			// calling JNI frame, which owns it, and the ! asserts that a peer exists.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Creates a new Java string as a local reference, which becomes the method's return
			// value on the Java side.
			return JNIEnv.NewString (__this.BarcodeSetId);
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getCompleteDataEncodings, with the same caching pattern as
		/// GetGetBarcodeSetIdHandler.
		/// </summary>
		static Delegate GetGetCompleteDataEncodingsHandler ()
		{
			if (cb_getCompleteDataEncodings is null)
				cb_getCompleteDataEncodings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompleteDataEncodings);
			return cb_getCompleteDataEncodings;
		}

		/// <summary>
		/// Java-side entry for getCompleteDataEncodings on a managed implementation.
		/// </summary>
		static IntPtr n_GetCompleteDataEncodings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Turns the override's IList<EncodingRange> into a Java list local reference that can
			// go back through JNI as the ArrayList the signature promises.
			return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange>.ToLocalJniHandle (__this.CompleteDataEncodings);
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getCompleteDataUtf8String; creates the delegate only on the first call.
		/// </summary>
		static Delegate GetGetCompleteDataUtf8StringHandler ()
		{
			if (cb_getCompleteDataUtf8String is null)
				cb_getCompleteDataUtf8String = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompleteDataUtf8String);
			return cb_getCompleteDataUtf8String;
		}

		/// <summary>
		/// Java-side entry for getCompleteDataUtf8String on a managed implementation.
		/// </summary>
		static IntPtr n_GetCompleteDataUtf8String (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Same string conversion as n_GetBarcodeSetId, applied to a value that the declaration
			// allows to be null.
			return JNIEnv.NewString (__this.CompleteDataUtf8String);
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for isComplete; the cast picks a delegate type that returns bool, matching
		/// n_IsComplete.
		/// </summary>
		static Delegate GetIsCompleteHandler ()
		{
			if (cb_isComplete is null)
				cb_isComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsComplete);
			return cb_isComplete;
		}

		/// <summary>
		/// Returns the override's value as a JNI boolean with no reference handling.
		/// </summary>
		static bool n_IsComplete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsComplete;
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getScannedSegmentCount; the cast matches n_GetScannedSegmentCount's int
		/// return.
		/// </summary>
		static Delegate GetGetScannedSegmentCountHandler ()
		{
			if (cb_getScannedSegmentCount is null)
				cb_getScannedSegmentCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScannedSegmentCount);
			return cb_getScannedSegmentCount;
		}

		/// <summary>
		/// Passes the override's int through unchanged.
		/// </summary>
		static int n_GetScannedSegmentCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ScannedSegmentCount;
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getTotalSegmentCount, with the same int-returning delegate shape.
		/// </summary>
		static Delegate GetGetTotalSegmentCountHandler ()
		{
			if (cb_getTotalSegmentCount is null)
				cb_getTotalSegmentCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalSegmentCount);
			return cb_getTotalSegmentCount;
		}

		/// <summary>
		/// Passes the override's int through unchanged.
		/// </summary>
		static int n_GetTotalSegmentCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalSegmentCount;
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getCompleteDataRaw; the delegate returns a reference because Java expects
		/// a byte[] object.
		/// </summary>
		static Delegate GetGetCompleteDataRawHandler ()
		{
			if (cb_getCompleteDataRaw is null)
				cb_getCompleteDataRaw = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompleteDataRaw);
			return cb_getCompleteDataRaw;
		}

		/// <summary>
		/// Java-side entry for getCompleteDataRaw on a managed implementation.
		/// </summary>
		static IntPtr n_GetCompleteDataRaw (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java byte[] from the managed array the override returns and hands it to
			// Java as a local reference.
			return JNIEnv.NewArray (__this.GetCompleteDataRaw ());
		}
#pragma warning restore 1591
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeAbstractStructuredAppendData", DoNotGenerateAcw=true)]
	internal class NativeAbstractStructuredAppendDataInvoker : NativeAbstractStructuredAppendData {

		/// <summary>
		/// Only this constructor is shown; it adopts the given Java reference with the stated
		/// ownership.
		/// </summary>
		public NativeAbstractStructuredAppendDataInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to the invoker type, so ManagedPeerType reports
		/// NativeAbstractStructuredAppendDataInvoker while the Java class stays the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeAbstractStructuredAppendData", typeof (NativeAbstractStructuredAppendDataInvoker));

		/// <summary>
		/// Points the base class's member lookups at the invoker's own table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed type. ThresholdClass is inherited and still resolves
		/// the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}



		/// <summary>
		/// Forwards to the Java getter. The Register attribute repeats the base declaration so that
		/// the mapping stays attached to the override.
		/// </summary>
		public override unsafe string BarcodeSetId {
			[global::Android.Runtime.Register ("getBarcodeSetId", "()Ljava/lang/String;", "GetGetBarcodeSetIdHandler")]
			get {
				// The id is the Java method name and its JNI signature joined by a dot; _members
				// resolves the method from this text, so both halves must match the Java
				// declaration.
				const string __id = "getBarcodeSetId.()Ljava/lang/String;";
				// An abstract-method call dispatches virtually on the Java object, so whichever
				// Java subclass implements getBarcodeSetId runs; the result is a local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the string and releases the local reference; the ! matches the
				// non-nullable BarcodeSetId declaration.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Forwards to Java and wraps the returned ArrayList as a managed list.
		/// </summary>
		public override unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange>? CompleteDataEncodings {
			[global::Android.Runtime.Register ("getCompleteDataEncodings", "()Ljava/util/ArrayList;", "GetGetCompleteDataEncodingsHandler")]
			get {
				// The signature names java.util.ArrayList, not List, so it must stay in step with
				// the Java return type.
				const string __id = "getCompleteDataEncodings.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Builds the IList<EncodingRange> from the returned reference and takes ownership
				// of that local reference.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Works like BarcodeSetId, except that the result keeps its nullable type.
		/// </summary>
		public override unsafe string? CompleteDataUtf8String {
			[global::Android.Runtime.Register ("getCompleteDataUtf8String", "()Ljava/lang/String;", "GetGetCompleteDataUtf8StringHandler")]
			get {
				const string __id = "getCompleteDataUtf8String.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// No ! here, so a null Java string reaches the caller unchanged.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Forwards isComplete to the Java implementation.
		/// </summary>
		public override unsafe bool IsComplete {
			[global::Android.Runtime.Register ("isComplete", "()Z", "GetIsCompleteHandler")]
			get {
				const string __id = "isComplete.()Z";
				// The boolean form of the call returns the value directly, so there is no
				// reference to release.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}



		/// <summary>
		/// Forwards getScannedSegmentCount to Java.
		/// </summary>
		public override unsafe int ScannedSegmentCount {
			[global::Android.Runtime.Register ("getScannedSegmentCount", "()I", "GetGetScannedSegmentCountHandler")]
			get {
				const string __id = "getScannedSegmentCount.()I";
				// The int form of the call returns the primitive directly.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Forwards getTotalSegmentCount to Java.
		/// </summary>
		public override unsafe int TotalSegmentCount {
			[global::Android.Runtime.Register ("getTotalSegmentCount", "()I", "GetGetTotalSegmentCountHandler")]
			get {
				const string __id = "getTotalSegmentCount.()I";
				// Same direct int call; the id must match the Java signature.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}
		/// <summary>
		/// Forwards getCompleteDataRaw to Java and converts the returned byte[].
		/// </summary>
		[global::Android.Runtime.Register ("getCompleteDataRaw", "()[B", "GetGetCompleteDataRawHandler")]
		public override unsafe byte[]? GetCompleteDataRaw ()
		{
			// Method name and the signature ()[B, meaning no parameters and a byte-array return.
			const string __id = "getCompleteDataRaw.()[B";

			// Returns the Java array as a local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray builds a managed array with byte elements from the Java array and releases
			// the local reference; it returns the general Array type, so a cast to byte[] follows.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
#pragma warning disable 1591
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode", DoNotGenerateAcw=true)]
	public abstract class NativeBarcode : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for the NativeBarcode Java class; it plays the same role as the one in
		/// NativeAbstractStructuredAppendData.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode", typeof (NativeBarcode));

		/// <summary>
		/// Callback caches for NativeBarcode's members follow the pattern below: one per Java
		/// method, each null until its Get...Handler connector first runs.
		/// </summary>
		static Delegate? cb_getAddOnData;

		static Delegate? cb_getCompositeData;

		static Delegate? cb_getCompositeFlag;

		static Delegate? cb_getDataEncoding;

		static Delegate? cb_getFrameId;

		static Delegate? cb_isColorInverted;

		static Delegate? cb_isGs1DataCarrier;

		static Delegate? cb_isStructuredAppend;

		/// <summary>
		/// Filled by GetGetLocationHandler; the delegate returns a reference to the Java
		/// Quadrilateral.
		/// </summary>
		static Delegate? cb_getLocation;

		/// <summary>
		/// Filled by GetGetStructuredAppendDataHandler.
		/// </summary>
		static Delegate? cb_getStructuredAppendData;

		static Delegate? cb_getSymbolCount;

		static Delegate? cb_getSymbology;

		static Delegate? cb_getUtf8String;

		static Delegate? cb_getCompositeRawData;

		static Delegate? cb_getData;

		/// <summary>
		/// Filled by GetToJsonHandler.
		/// </summary>
		static Delegate? cb_toJson;




		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='getAddOnData' and count(parameter)=0]"
		public abstract string? AddOnData {
			// Java-side getAddOnData returns a String, and the managed value may be null.
			[global::Android.Runtime.Register ("getAddOnData", "()Ljava/lang/String;", "GetGetAddOnDataHandler")]
			get;
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='getCompositeData' and count(parameter)=0]"
		public abstract string? CompositeData {
			// Nullable string, marshalled by n_GetCompositeData in the same way as AddOnData.
			[global::Android.Runtime.Register ("getCompositeData", "()Ljava/lang/String;", "GetGetCompositeDataHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='getCompositeFlag' and count(parameter)=0]"
		internal abstract global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal CompositeFlag {
			// Declared internal, so only types in this assembly can override it; the managed type
			// CompositeFlagInternal stands for the Java class CompositeFlag named in the
			// signature.
			[global::Android.Runtime.Register ("getCompositeFlag", "()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "GetGetCompositeFlagHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='getDataEncoding' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange>? DataEncoding {
			// Same ArrayList-to-IList mapping as CompleteDataEncodings in the structured-append
			// class.
			[global::Android.Runtime.Register ("getDataEncoding", "()Ljava/util/ArrayList;", "GetGetDataEncodingHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='getFrameId' and count(parameter)=0]"
		public abstract int FrameId {
			// Plain int getter; the value passes through unchanged.
			[global::Android.Runtime.Register ("getFrameId", "()I", "GetGetFrameIdHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='isColorInverted' and count(parameter)=0]"
		public abstract bool IsColorInverted {
			// JNI boolean getter with no reference handling.
			[global::Android.Runtime.Register ("isColorInverted", "()Z", "GetIsColorInvertedHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='isGs1DataCarrier' and count(parameter)=0]"
		public abstract bool IsGs1DataCarrier {
			// JNI boolean getter.
			[global::Android.Runtime.Register ("isGs1DataCarrier", "()Z", "GetIsGs1DataCarrierHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='isStructuredAppend' and count(parameter)=0]"
		public abstract bool IsStructuredAppend {
			// JNI boolean getter; nothing in this class ties it to whether StructuredAppendData is
			// null.
			[global::Android.Runtime.Register ("isStructuredAppend", "()Z", "GetIsStructuredAppendHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='getLocation' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral Location {
			// Returns a bound Java object, so n_GetLocation passes back the object's Java
			// reference rather than converting values.
			[global::Android.Runtime.Register ("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='getStructuredAppendData' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData? StructuredAppendData {
			// Returns the other class in this file; null is allowed by the declaration.
			[global::Android.Runtime.Register ("getStructuredAppendData", "()Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeAbstractStructuredAppendData;", "GetGetStructuredAppendDataHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='getSymbolCount' and count(parameter)=0]"
		public abstract int SymbolCount {
			// Plain int getter.
			[global::Android.Runtime.Register ("getSymbolCount", "()I", "GetGetSymbolCountHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='getSymbology' and count(parameter)=0]"
		public abstract global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology {
			// Symbology is a bound Java object, so it crosses JNI as a reference.
			[global::Android.Runtime.Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "GetGetSymbologyHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='getUtf8String' and count(parameter)=0]"
		public abstract string? Utf8String {
			// Nullable string getter.
			[global::Android.Runtime.Register ("getUtf8String", "()Ljava/lang/String;", "GetGetUtf8StringHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='getCompositeRawData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCompositeRawData", "()[B", "GetGetCompositeRawDataHandler")]
		public abstract byte[]? GetCompositeRawData ();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='getData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getData", "()[B", "GetGetDataHandler")]
		public abstract byte[]? GetData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string? ToJson ();



		/// <summary>
		/// JNI handle of the NativeBarcode Java class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class member lookups for NativeBarcode go through this shared table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class this binding represents, for comparison with an instance's actual class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, which is NativeBarcode itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java NativeBarcode reference under the given ownership.
		/// </summary>
		protected NativeBarcode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeBarcode']/constructor[@name='NativeBarcode' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeBarcode () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when Java already created the object and is building its managed peer, so
			// no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() makes a managed subclass allocate its own concrete Java class instead of
			// the abstract NativeBarcode.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before the Java constructor runs, so that callbacks into
			// overrides can find this peer.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the allocated object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getAddOnData; builds the delegate once and returns the cached instance
		/// after that.
		/// </summary>
		static Delegate GetGetAddOnDataHandler ()
		{
			if (cb_getAddOnData is null)
				cb_getAddOnData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddOnData);
			return cb_getAddOnData;
		}

		/// <summary>
		/// Java-side entry for getAddOnData on a managed implementation; it converts the override's
		/// string into a new Java string.
		/// </summary>
		static IntPtr n_GetAddOnData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AddOnData);
		}
#pragma warning restore 1591
#pragma warning disable 1591
		/// <summary>
		/// Connector for getCompositeData, cached like the others.
		/// </summary>
		static Delegate GetGetCompositeDataHandler ()
		{
			if (cb_getCompositeData is null)
				cb_getCompositeData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompositeData);
			return cb_getCompositeData;
		}

		/// <summary>
		/// Same string marshalling as n_GetAddOnData.
		/// </summary>
		static IntPtr n_GetCompositeData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CompositeData);
		}

#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getCompositeFlag; the delegate returns a reference to the Java
		/// CompositeFlag object.
		/// </summary>
		static Delegate GetGetCompositeFlagHandler ()
		{
			if (cb_getCompositeFlag is null)
				cb_getCompositeFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompositeFlag);
			return cb_getCompositeFlag;
		}

		/// <summary>
		/// Called by Java on a managed implementation; the flag the override returns is handed back
		/// as its Java peer.
		/// </summary>
		static IntPtr n_GetCompositeFlag (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates a new local reference to the Java object behind the managed
			// value, which Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.CompositeFlag);
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getDataEncoding.
		/// </summary>
		static Delegate GetGetDataEncodingHandler ()
		{
			if (cb_getDataEncoding is null)
				cb_getDataEncoding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataEncoding);
			return cb_getDataEncoding;
		}

		/// <summary>
		/// Converts the override's list into a Java list reference, as n_GetCompleteDataEncodings
		/// does.
		/// </summary>
		static IntPtr n_GetDataEncoding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java signature promises ArrayList, and this conversion supplies the list
			// reference returned to Java.
			return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange>.ToLocalJniHandle (__this.DataEncoding);
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getFrameId; the delegate shape returns an int.
		/// </summary>
		static Delegate GetGetFrameIdHandler ()
		{
			if (cb_getFrameId is null)
				cb_getFrameId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameId);
			return cb_getFrameId;
		}

		/// <summary>
		/// Passes the override's int through unchanged.
		/// </summary>
		static int n_GetFrameId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.FrameId;
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for isColorInverted; the delegate shape returns a bool.
		/// </summary>
		static Delegate GetIsColorInvertedHandler ()
		{
			if (cb_isColorInverted is null)
				cb_isColorInverted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsColorInverted);
			return cb_isColorInverted;
		}

		/// <summary>
		/// Returns the override's value as a JNI boolean.
		/// </summary>
		static bool n_IsColorInverted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsColorInverted;
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for isGs1DataCarrier.
		/// </summary>
		static Delegate GetIsGs1DataCarrierHandler ()
		{
			if (cb_isGs1DataCarrier is null)
				cb_isGs1DataCarrier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGs1DataCarrier);
			return cb_isGs1DataCarrier;
		}

		/// <summary>
		/// Returns the override's value directly.
		/// </summary>
		static bool n_IsGs1DataCarrier (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsGs1DataCarrier;
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for isStructuredAppend.
		/// </summary>
		static Delegate GetIsStructuredAppendHandler ()
		{
			if (cb_isStructuredAppend is null)
				cb_isStructuredAppend = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStructuredAppend);
			return cb_isStructuredAppend;
		}

		/// <summary>
		/// Returns the override's value directly.
		/// </summary>
		static bool n_IsStructuredAppend (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsStructuredAppend;
		}
#pragma warning restore 1591
#pragma warning disable 1591
		/// <summary>
		/// Connector for getLocation; creates the delegate only on the first call.
		/// </summary>
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation is null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}
#pragma warning restore 1591
#pragma warning disable 1591

		/// <summary>
		/// Java-side entry for getLocation on a managed implementation.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Java Quadrilateral behind the managed value.
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getStructuredAppendData.
		/// </summary>
		static Delegate GetGetStructuredAppendDataHandler ()
		{
			if (cb_getStructuredAppendData is null)
				cb_getStructuredAppendData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStructuredAppendData);
			return cb_getStructuredAppendData;
		}

		/// <summary>
		/// Java-side entry for getStructuredAppendData on a managed implementation.
		/// </summary>
		static IntPtr n_GetStructuredAppendData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Hands back the Java peer of the returned structured-append object; that object can
			// itself be a managed subclass, whose own callbacks then go through the connectors
			// above.
			return JNIEnv.ToLocalJniHandle (__this.StructuredAppendData);
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getSymbolCount.
		/// </summary>
		static Delegate GetGetSymbolCountHandler ()
		{
			if (cb_getSymbolCount is null)
				cb_getSymbolCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSymbolCount);
			return cb_getSymbolCount;
		}

		/// <summary>
		/// Passes the override's int through unchanged.
		/// </summary>
		static int n_GetSymbolCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.SymbolCount;
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getSymbology; the delegate returns a reference.
		/// </summary>
		static Delegate GetGetSymbologyHandler ()
		{
			if (cb_getSymbology is null)
				cb_getSymbology = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSymbology);
			return cb_getSymbology;
		}

		/// <summary>
		/// Java-side entry for getSymbology on a managed implementation.
		/// </summary>
		static IntPtr n_GetSymbology (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a local reference to the Java Symbology object behind the managed value.
			return JNIEnv.ToLocalJniHandle (__this.Symbology);
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getUtf8String.
		/// </summary>
		static Delegate GetGetUtf8StringHandler ()
		{
			if (cb_getUtf8String is null)
				cb_getUtf8String = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUtf8String);
			return cb_getUtf8String;
		}

		/// <summary>
		/// Converts the override's nullable string into a new Java string.
		/// </summary>
		static IntPtr n_GetUtf8String (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Utf8String);
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for getCompositeRawData.
		/// </summary>
		static Delegate GetGetCompositeRawDataHandler ()
		{
			if (cb_getCompositeRawData is null)
				cb_getCompositeRawData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompositeRawData);
			return cb_getCompositeRawData;
		}

		/// <summary>
		/// Java-side entry for getCompositeRawData on a managed implementation.
		/// </summary>
		static IntPtr n_GetCompositeRawData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java byte[] from the override's managed array.
			return JNIEnv.NewArray (__this.GetCompositeRawData ());
		}
#pragma warning restore 1591


#pragma warning disable 1591
		/// <summary>
		/// Connector for getData.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData is null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Java-side entry for getData on a managed implementation.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Same array conversion as n_GetCompositeRawData, applied to GetData's result.
			return JNIEnv.NewArray (__this.GetData ());
		}
#pragma warning restore 1591

#pragma warning disable 1591
		/// <summary>
		/// Connector for toJson, cached like the getter connectors.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson is null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Java-side entry for toJson on a managed implementation.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed ToJson method and returns its result to Java as a new string.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 1591
	}
}
