/*
 * Wraps a Java selection strategy that takes no arguments and implements the strategy interface,
 * so an instance can be passed wherever that strategy type is accepted. The public constructor
 * creates the Java object through the cached peer members. The internal constructor adopts an
 * existing reference.
 */
namespace Evsanix.DataCapture.Barcode.Selection.Capture;

using System;

using Android.Runtime;

/// <summary>
/// DoNotGenerateAcw marks a binding to an existing Java class, so no Android callable wrapper is
/// built for this type.
/// </summary>
[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionManualSelectionStrategy", DoNotGenerateAcw=true)]
public sealed class BarcodeSelectionManualSelectionStrategy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionStrategy {

	static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionManualSelectionStrategy", typeof (BarcodeSelectionManualSelectionStrategy));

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

	internal BarcodeSelectionManualSelectionStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionManualSelectionStrategy']/constructor[@name='BarcodeSelectionManualSelectionStrategy' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe BarcodeSelectionManualSelectionStrategy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means Java is activating this peer, so no second Java object is
		// created.
		if (Handle != IntPtr.Zero)
			return;

		// The constructor takes no arguments, so null stands for the argument array and nothing
		// needs keeping alive.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

}
