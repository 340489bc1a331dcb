/*
 * Exposes a Java selection session to managed code: two frame identifiers, the current, newly
 * selected and newly unselected barcode lists, a per-barcode count and two actions that change the
 * session. An internal constructor builds the Java object around a Kotlin Function0 which, per its
 * metadata, yields the native session. Each accessor and method goes through the shared
 * peer-member table and dispatches virtually. Java lists come back as managed IList wrappers, and
 * Java primitives come back as C# int and long values.
 */
namespace Evsanix.DataCapture.Barcode.Selection.Capture;

using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;

/// <summary>
/// DoNotGenerateAcw marks a binding to an existing Java class, so no Android callable wrapper is
/// built for this type.
/// </summary>
[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession", DoNotGenerateAcw=true)]
public sealed class BarcodeSelectionSession : global::Java.Lang.Object {

	static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession", typeof (BarcodeSelectionSession));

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
	/// The runtime uses this to wrap a session Java already holds.
	/// </summary>
	internal BarcodeSelectionSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSession']/constructor[@name='BarcodeSelectionSession' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function0&lt;com.evsanix.datacapture.barcode.selection.internal.module.capture.NativeBarcodeSelectionSession&gt;']]"
	[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/functions/Function0;)V", "")]
	internal unsafe BarcodeSelectionSession (global::Kotlin.Jvm.Functions.IFunction0? getImpl) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means Java is activating this peer, so no second Java object is
		// created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null function becomes IntPtr.Zero and reaches Java as null.
			__args [0] = new JniArgumentValue ((getImpl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) getImpl).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/functions/Function0;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/functions/Function0;)V", this, __args);
		} finally {
			// Keeps getImpl reachable until the Java constructor has read its handle.
			global::System.GC.KeepAlive (getImpl);
		}
	}

	public unsafe long FrameSequenceId {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSession']/method[@name='getFrameSequenceId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getFrameSequenceId", "()J", "")]
		get {
			const string __id = "getFrameSequenceId.()J";
			
			// Signature "J" is a Java long, so the full 64-bit value reaches C# unchanged;
			// LastProcessedFrameId below uses "I" and is a 32-bit int.
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		}
	}

	public unsafe int LastProcessedFrameId {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSession']/method[@name='getLastProcessedFrameId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLastProcessedFrameId", "()I", "")]
		get {
			const string __id = "getLastProcessedFrameId.()I";
			
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}
	}

	public unsafe global::System.Collections.Generic.IList<Evsanix.DataCapture.Barcode.Data.Barcode> NewlySelectedBarcodes {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSession']/method[@name='getNewlySelectedBarcodes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getNewlySelectedBarcodes", "()Ljava/util/List;", "")]
		get {
			const string __id = "getNewlySelectedBarcodes.()Ljava/util/List;";
			
			// A virtual call runs the method on the object's runtime Java class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the returned java.util.List as an IList; TransferLocalRef lets the wrapper own
			// and release the local reference.
			return global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Data.Barcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::System.Collections.Generic.IList<Evsanix.DataCapture.Barcode.Data.Barcode> NewlyUnselectedBarcodes {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSession']/method[@name='getNewlyUnselectedBarcodes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getNewlyUnselectedBarcodes", "()Ljava/util/List;", "")]
		get {
			const string __id = "getNewlyUnselectedBarcodes.()Ljava/util/List;";
			
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Same list handling as NewlySelectedBarcodes, under a different Java method key.
			return global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Data.Barcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::System.Collections.Generic.IList<Evsanix.DataCapture.Barcode.Data.Barcode> SelectedBarcodes {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSession']/method[@name='getSelectedBarcodes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSelectedBarcodes", "()Ljava/util/List;", "")]
		get {
			const string __id = "getSelectedBarcodes.()Ljava/util/List;";
			
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Same list handling as NewlySelectedBarcodes, under a different Java method key.
			return global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Data.Barcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSession']/method[@name='getCount' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Barcode']]"
	[global::Android.Runtime.Register ("getCount", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)I", "")]
	public unsafe int GetCount (Evsanix.DataCapture.Barcode.Data.Barcode? barcode)
	{
		const string __id = "getCount.(Lcom/evsanix/datacapture/barcode/data/Barcode;)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null barcode reaches Java as null; the count itself is whatever the Java method
			// returns.
			__args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Keeps barcode reachable until the Java call has used its handle.
			global::System.GC.KeepAlive (barcode);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSession']/method[@name='reset' and count(parameter)=0]"
	[global::Android.Runtime.Register ("reset", "()V", "")]
	public unsafe void Reset ()
	{
		const string __id = "reset.()V";
		
		// Each property getter issues a new Java call, so values read before Reset must be read
		// again to see its effect.
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionSession']/method[@name='selectUnselectedBarcodes' and count(parameter)=0]"
	[global::Android.Runtime.Register ("selectUnselectedBarcodes", "()V", "")]
	public unsafe void SelectUnselectedBarcodes ()
	{
		const string __id = "selectUnselectedBarcodes.()V";
		
		// Takes no arguments and returns nothing; like Reset, its effect appears only in later
		// reads of the properties.
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

}
