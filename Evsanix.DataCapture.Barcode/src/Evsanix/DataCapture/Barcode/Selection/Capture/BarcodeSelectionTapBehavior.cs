/*
 * Binds a Java enum with two constants that set how a tap affects selection. Each static property
 * reads its Java static field on every access and returns the managed peer for that constant.
 * ValueOf and Values call the enum's static Java methods through the same peer-member table. The
 * only constructor is internal, so instances come from Java and are never built in managed code.
 */
namespace Evsanix.DataCapture.Barcode.Selection.Capture;

using System;

using Android.Runtime;
using Java.Interop;

[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior", DoNotGenerateAcw=true)]
public sealed class BarcodeSelectionTapBehavior : global::Java.Lang.Enum {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapBehavior']/field[@name='REPEAT_SELECTION']"
	[Register ("REPEAT_SELECTION")]
	public static global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior RepeatSelection {
		// The same lookup applies to both constants: GetObjectValue returns a local reference to
		// the Java constant, and GetObject turns it into the managed peer while taking over that
		// reference.
		get {
			const string __id = "REPEAT_SELECTION.Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;";

			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior> (__o.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapBehavior']/field[@name='TOGGLE_SELECTION']"
	[Register ("TOGGLE_SELECTION")]
	public static global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior ToggleSelection {
		// Same lookup as RepeatSelection, keyed on the TOGGLE_SELECTION field.
		get {
			const string __id = "TOGGLE_SELECTION.Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;";

			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior> (__o.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Although declared after the properties, this static field is initialized before any of them
	/// can read it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior", typeof (BarcodeSelectionTapBehavior));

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
	/// The runtime uses this to wrap a Java enum constant; it is the only constructor.
	/// </summary>
	internal BarcodeSelectionTapBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapBehavior']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;", "")]
	public static unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior ValueOf (string name)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;";
		// NewString creates a Java string local reference, which the finally block deletes even if
		// valueOf throws.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// Java's enum valueOf matches names exactly and case-sensitively: "TOGGLE_SELECTION"
			// succeeds, while "toggle_selection" throws IllegalArgumentException.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the local reference to the Java string argument.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapBehavior']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;", "")]
	public static unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior [] Values ()
	{
		const string __id = "values.()[Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;";
		
		// A static call with no arguments, so no instance and no argument array are passed.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// Java's values() returns the constants in their Java declaration order; GetArray builds a
		// managed array of their peers.
		return (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior));
	}

}
