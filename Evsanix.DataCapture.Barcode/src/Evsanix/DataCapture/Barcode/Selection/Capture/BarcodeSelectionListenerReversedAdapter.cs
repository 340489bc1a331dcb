/*
 * Bridges selection callbacks from the native listener type to a Java adapter object built from a
 * listener, a selection and a proxy cache. The class derives from the native listener binding, so
 * it can be passed wherever that listener type is expected. Each of its four overrides turns its
 * arguments into JNI handles, dispatches the matching Java method virtually on this object and
 * keeps the arguments alive for the call. Two public constructors create the Java object, one with
 * the three parts given directly and one through the Kotlin default-argument form. The internal
 * constructor wraps a reference Java already holds.
 */
namespace Evsanix.DataCapture.Barcode.Selection.Capture;

using System;

using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Internal;

/// <summary>
/// DoNotGenerateAcw marks a binding to an existing Java class, so no Android callable wrapper is
/// built for this type.
/// </summary>
[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListenerReversedAdapter", DoNotGenerateAcw=true)]
public sealed class BarcodeSelectionListenerReversedAdapter : global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionListener {

	/// <summary>
	/// Holds this class's JNI class reference and caches method IDs under the "name.signature" keys
	/// used below; a separate table per class keeps lookups bound to this adapter's Java class
	/// rather than the base listener's.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListenerReversedAdapter", typeof (BarcodeSelectionListenerReversedAdapter));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// These two report the bound Java class and managed type to the Java.Lang.Object base, which
	/// compares them with an instance's runtime type.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime uses this to wrap an existing Java adapter; transfer says whether this wrapper
	/// takes over the given reference.
	/// </summary>
	internal BarcodeSelectionListenerReversedAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListenerReversedAdapter']/constructor[@name='BarcodeSelectionListenerReversedAdapter' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection'] and parameter[3][@type='com.evsanix.datacapture.tools.internal.sdk.ProxyCache']]"
	[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", "")]
	public unsafe BarcodeSelectionListenerReversedAdapter (global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener listener, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache proxyCache) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means Java already created this object and is activating its managed
		// peer, so a second Java instance must not be built.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The parameters are not declared nullable, yet a null here is not rejected: it
			// becomes IntPtr.Zero and reaches the Java constructor as null.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			__args [1] = new JniArgumentValue ((barcodeSelection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
			__args [2] = new JniArgumentValue ((proxyCache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) proxyCache).Handle);
			// The Java constructor is chosen by this signature string, so the handles must stay in
			// the order listener, selection, proxy cache; StartCreateInstance builds the object
			// and FinishCreateInstance completes construction once the handle is set.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", GetType (), __args);
			// TransferLocalRef makes the new local reference this wrapper's own handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", this, __args);
		} finally {
			// All three arguments stay reachable until Java has finished reading their handles.
			global::System.GC.KeepAlive (listener);
			global::System.GC.KeepAlive (barcodeSelection);
			global::System.GC.KeepAlive (proxyCache);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListenerReversedAdapter']/constructor[@name='BarcodeSelectionListenerReversedAdapter' and count(parameter)=5 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection'] and parameter[3][@type='com.evsanix.datacapture.tools.internal.sdk.ProxyCache'] and parameter[4][@type='int'] and parameter[5][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
	[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
	public unsafe BarcodeSelectionListenerReversedAdapter (global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener? p0, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection? p1, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache? p2, int p3, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same activation check as the three-argument constructor.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// p3 is the Kotlin default-argument mask: a set bit i tells Java to use the declared
			// default for argument i instead of the value passed, so 4 (binary 100) would replace
			// p2 with the proxy cache's default, if that parameter declares one.
			__args [3] = new JniArgumentValue (p3);
			// Kotlin passes null for the DefaultConstructorMarker; it only keeps this
			// constructor's signature distinct from the three-argument one.
			__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
		} finally {
			// p3 is an int passed by value, so it is the only argument that needs no KeepAlive.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p4);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListenerReversedAdapter']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.internal.module.capture.NativeBarcodeSelection']]"
	[global::Android.Runtime.Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;)V", "")]
	public override unsafe void OnObservationStarted (global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelection? mode)
	{
		// Key for the cached method ID of the Java onObservationStarted method.
		const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			// Instead of running the base binding's code, the override dispatches virtually, so
			// the Java method on this object's runtime class handles the callback.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Keeps mode alive until Java has used its handle.
			global::System.GC.KeepAlive (mode);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListenerReversedAdapter']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.internal.module.capture.NativeBarcodeSelection']]"
	[global::Android.Runtime.Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;)V", "")]
	public override unsafe void OnObservationStopped (global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelection? mode)
	{
		const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			// Same forwarding as OnObservationStarted; only the Java method named in the key
			// differs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (mode);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListenerReversedAdapter']/method[@name='onSelectionUpdated' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.internal.module.capture.NativeBarcodeSelection'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.internal.module.capture.NativeBarcodeSelectionSession'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.data.NativeFrameData']]"
	[global::Android.Runtime.Register ("onSelectionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "")]
	public override unsafe void OnSelectionUpdated (global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelection? mode, global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSession? session, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? data)
	{
		const string __id = "onSelectionUpdated.(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The handles must match the signature order: selection, session, frame data; a null
			// in any slot reaches Java as null.
			__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			__args [1] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// Virtual dispatch sends the update to the Java adapter's onSelectionUpdated.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Each of the three arguments stays reachable until the call returns.
			global::System.GC.KeepAlive (mode);
			global::System.GC.KeepAlive (session);
			global::System.GC.KeepAlive (data);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListenerReversedAdapter']/method[@name='onSessionUpdated' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.internal.module.capture.NativeBarcodeSelection'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.internal.module.capture.NativeBarcodeSelectionSession'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.data.NativeFrameData']]"
	[global::Android.Runtime.Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "")]
	public override unsafe void OnSessionUpdated (global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelection? mode, global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSession? session, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? data)
	{
		const string __id = "onSessionUpdated.(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Same argument layout and order as OnSelectionUpdated; only the Java method named in
			// the key differs.
			__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			__args [1] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// Virtual dispatch sends the update to the Java adapter's onSessionUpdated.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Each of the three arguments stays reachable until the call returns.
			global::System.GC.KeepAlive (mode);
			global::System.GC.KeepAlive (session);
			global::System.GC.KeepAlive (data);
		}
	}

}
