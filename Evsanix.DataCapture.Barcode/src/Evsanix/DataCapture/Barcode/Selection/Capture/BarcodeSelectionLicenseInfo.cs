/*
 * Wraps a Java license-info object so managed code can read its licensed symbologies and its JSON
 * form. A static peer-member table holds the JNI class and caches each method ID under a
 * "name.signature" key. The public constructor creates a new Java instance around a native
 * license-info object, and the internal one adopts a reference Java already holds. Both readers
 * call Java nonvirtually and turn the returned local reference into a managed value.
 */
namespace Evsanix.DataCapture.Barcode.Selection.Capture;

using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

/// <summary>
/// DoNotGenerateAcw marks a binding to an existing Java class, so no Android callable wrapper is
/// built for this type.
/// </summary>
[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionLicenseInfo", DoNotGenerateAcw=true)]
public sealed class BarcodeSelectionLicenseInfo : global::Java.Lang.Object {

	/// <summary>
	/// Shared by all instances; strings such as "toJson.()Ljava/lang/String;" below are the keys it
	/// uses to look up and cache JNI method IDs.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionLicenseInfo", typeof (BarcodeSelectionLicenseInfo));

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

	/// <summary>
	/// The runtime uses this to wrap an existing Java object; transfer says whether this wrapper
	/// takes over the given reference.
	/// </summary>
	internal BarcodeSelectionLicenseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionLicenseInfo']/constructor[@name='BarcodeSelectionLicenseInfo' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.internal.module.capture.NativeBarcodeSelectionLicenseInfo']]"
	[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionLicenseInfo;)V", "")]
	public unsafe BarcodeSelectionLicenseInfo (global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionLicenseInfo? impl) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means Java already created this object and is activating its managed
		// peer, so a second Java instance must not be built.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionLicenseInfo;)V", GetType (), __args);
			// TransferLocalRef makes the new local reference this wrapper's own handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionLicenseInfo;)V", this, __args);
		} finally {
			// Keeps impl reachable until the JNI call returns, so its handle is not released while
			// Java reads it.
			global::System.GC.KeepAlive (impl);
		}
	}

	public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> LicensedSymbologies {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionLicenseInfo']/method[@name='getLicensedSymbologies' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLicensedSymbologies", "()Ljava/util/Set;", "")]
		get {
			const string __id = "getLicensedSymbologies.()Ljava/util/Set;";
			
			// A nonvirtual call runs the implementation declared on this Java class itself, not an
			// override on a subclass.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaSet<Evsanix.DataCapture.Barcode.Data.Symbology>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionLicenseInfo']/method[@name='toJson' and count(parameter)=0]"
	[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
	public unsafe string? ToJson ()
	{
		const string __id = "toJson.()Ljava/lang/String;";
		
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// A null Java string comes back as null, which the nullable return type allows.
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

}
