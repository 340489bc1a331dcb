/*
 * Wraps a Java enum of view styles as a Java.Lang.Enum subclass: two constants read from Java
 * static fields, plus valueOf and values forwarded to the enum's static methods. Each access goes
 * through the shared _members table, and every returned local reference is handed to a managed
 * wrapper with TransferLocalRef.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
	/// <summary>
	/// The constants are Java objects rather than C# enum values, so they cannot serve as constant
	/// case labels in a C# switch.
	/// </summary>
	[Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle", DoNotGenerateAcw = true)]
	public sealed class BarcodeCountViewStyle : global::Java.Lang.Enum
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle", typeof(BarcodeCountViewStyle));

		[Register("DOT")]
		public static BarcodeCountViewStyle Dot
		{
			get
			{
				// Each read fetches the static DOT field through JNI and wraps the returned local
				// reference; the managed side stores nothing.
				const string __id = "DOT.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;";
				var __v = _members.StaticFields.GetObjectValue(__id);
				return global::Java.Lang.Object.GetObject<BarcodeCountViewStyle>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("ICON")]
		public static BarcodeCountViewStyle Icon
		{
			get
			{
				// Same as Dot, reading the ICON field.
				const string __id = "ICON.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;";
				var __v = _members.StaticFields.GetObjectValue(__id);
				return global::Java.Lang.Object.GetObject<BarcodeCountViewStyle>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		internal BarcodeCountViewStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", "")]
		public static unsafe BarcodeCountViewStyle ValueOf(string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;";
			// Creates a Java string local reference. The finally block deletes it even if the call
			// throws, for example when Java rejects a name that matches no constant.
			IntPtr native_value = JNIEnv.NewString(value);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				return global::Java.Lang.Object.GetObject<BarcodeCountViewStyle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_value);
			}
		}

		[Register("values", "()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", "")]
		public static unsafe BarcodeCountViewStyle[] Values()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;";
			// Passes null as the argument block because values takes no parameters; GetArray then
			// converts the Java array into a managed array of wrappers.
			var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
			return (BarcodeCountViewStyle[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(BarcodeCountViewStyle));
		}
	}
}
