/*
 * Lets .NET code use a Java NativeTapSelection object whose concrete class has no managed type of
 * its own. The runtime wraps such a handle in this class, and each property or method forwards to
 * the Java implementation over JNI. Calls go through abstract (virtual) invocation, so the Java
 * object's actual class supplies the behavior. The three properties each map to a Java getter and
 * setter pair, and _members is the only shared state.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture {


	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeTapSelection", DoNotGenerateAcw=true)]
	internal class NativeTapSelectionInvoker : global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeTapSelection {

		/// <summary>
		/// Names the abstract Java class; because the lookups are used for abstract invocations, a
		/// method resolved against it still runs the object's own override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeTapSelection", typeof (NativeTapSelectionInvoker));

		/// <summary>
		/// Called with an existing handle when the runtime wraps one; transfer states how ownership
		/// of that reference is handled.
		/// </summary>
		public NativeTapSelectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionFreezeBehavior? FreezeBehavior {
			[global::Android.Runtime.Register ("getFreezeBehavior", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;", "GetGetFreezeBehaviorHandler")]
			get {
				const string __id = "getFreezeBehavior.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;";
		// Each accessor calls its own Java method, and the getter's local reference result is
		// handed to the wrapper through TransferLocalRef.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionFreezeBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setFreezeBehavior", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;)V", "GetSetFreezeBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionFreezeBehavior_Handler")]
			set {
				const string __id = "setFreezeBehavior.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, a Java null; what the setter does with
					// it is decided by the Java code.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java setter has returned, so its handle
					// stays valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public override unsafe bool ShouldFreezeOnDoubleTap {
			[global::Android.Runtime.Register ("getShouldFreezeOnDoubleTap", "()Z", "GetGetShouldFreezeOnDoubleTapHandler")]
			get {
				const string __id = "getShouldFreezeOnDoubleTap.()Z";
		// The Z descriptor is a JNI boolean, so no reference is created and nothing needs
		// releasing.
		var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
			
			[global::Android.Runtime.Register ("setShouldFreezeOnDoubleTap", "(Z)V", "GetSetShouldFreezeOnDoubleTap_ZHandler")]
			set {
				const string __id = "setShouldFreezeOnDoubleTap.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A bool is passed by value, so unlike the object setters there is nothing to
					// keep alive, which leaves the finally block empty.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public override unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior? TapBehavior {
			[global::Android.Runtime.Register ("getTapBehavior", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;", "GetGetTapBehaviorHandler")]
			get {
				const string __id = "getTapBehavior.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;";
		// Same get and set pattern as FreezeBehavior, here for the tap behavior object.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setTapBehavior", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)V", "GetSetTapBehavior_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionTapBehavior_Handler")]
			set {
				const string __id = "setTapBehavior.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeTapSelection']/method[@name='asSelectionType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asSelectionType", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;", "GetAsSelectionTypeHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionType? AsSelectionType ()
		{
			const string __id = "asSelectionType.()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;";
		// The Java method's result is wrapped as NativeSelectionType; a Java null comes back as
		// null.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeTapSelection']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// JNIEnv.GetString copies the Java string into a .NET string and takes over the local
			// reference, so the returned string holds no JNI state.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
