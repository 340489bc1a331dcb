/*
 * Lets managed code drive a Java NativeSparkScan object that has no managed subclass of its own by
 * forwarding every abstract member to that object over JNI. Each getter, setter or method names
 * its Java method as "name.signature". It packs any arguments into a one-slot JniArgumentValue
 * array on the stack and calls the matching InvokeAbstract*Method on the shared static _members
 * table. That table resolves the Java method by the id string. Object results arrive as local
 * references that GetObject wraps and takes over. Reference arguments go across as raw handles and
 * are kept alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CS0108, CS1591, CS0618, CS0672, CS0108, CS0114

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture {

	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class name without creating a
	/// Java-side wrapper class for it, because the Java class already exists and this type only
	/// calls into it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan", DoNotGenerateAcw=true)]
	internal class NativeSparkScanInvoker : global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan {
		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base class whether to
		/// take over the given reference or make its own copy.
		/// </summary>
		public NativeSparkScanInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands out the invoker's own member table, so method lookups are keyed to this class
			// rather than to the abstract base.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The base class compares against this type to tell a call on the invoker itself from
			// a call on a managed subclass; here it is the invoker type recorded in _members.
			get { return _members.ManagedPeerType; }
		}


		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='getContext' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetContextHandler")]
			get {
				// The id must match the Java method's name and full JNI signature, including the
				// return type, or the lookup in _members fails.
				const string __id = "getContext.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;";
			// The argument pointer is null because getContext takes no parameters; the call
			// dispatches virtually on the Java object.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which then
				// owns its release; nothing is cached here, so each read makes a new JNI call.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe bool Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='isEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
			// A jboolean comes back as a primitive, so there is no reference to wrap or free.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				const string __id = "setEnabled.(Z)V";
				// One stack slot is enough for the single argument, and the array only has to live
				// until the synchronous JNI call returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The bool is packed directly as a jboolean; no handle or cleanup is involved.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession Session {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='getSession' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSession", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;";
			// This follows the same path as Context: a new JNI call on every read, with the
			// returned local reference owned by the wrapper.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanLicenseInfo SparkScanLicenseInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='getSparkScanLicenseInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSparkScanLicenseInfo", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanLicenseInfo;", "GetGetSparkScanLicenseInfoHandler")]
			get {
				const string __id = "getSparkScanLicenseInfo.()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanLicenseInfo;";
			// The declared result type is the abstract NativeSparkScanLicenseInfo, whose
			// forwarding invoker is defined with that type.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanLicenseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback SuccessFeedback {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='getSuccessFeedback' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSuccessFeedback", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback;", "GetGetSuccessFeedbackHandler")]
			get {
				const string __id = "getSuccessFeedback.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The getter and setter of this property make separate JNI calls; nothing ties the
				// object read here to one set earlier on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='setSuccessFeedback' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeFeedback']]"
			[global::Android.Runtime.Register ("setSuccessFeedback", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback;)V", "GetSetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_Handler")]
			set {
				const string __id = "setSuccessFeedback.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, so Java receives null; otherwise the
					// wrapper's existing handle is passed without creating a new reference.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive stops the wrapper from being collected, and its handle released,
					// while Java may still be using that handle during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='addListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanListener']]"
		[global::Android.Runtime.Register ("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_Handler")]
		public override unsafe void AddListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener p0)
		{
			// The try covers the whole call, so KeepAlive in finally runs even when the Java
			// method throws.
			try {
				const string __id = "addListenerAsync.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The listener crosses as its current handle, and null is passed on to Java as
				// null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// This keeps the listener wrapper reachable until the Java call has finished with
				// its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='applySettingsWrapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanSettings']]"
		[global::Android.Runtime.Register ("applySettingsWrapped", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture ApplySettingsWrapped (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p0)
		{
			// This is the only method here that both sends an argument and returns an object, so
			// it combines the KeepAlive pattern with the local-reference wrap.
			try {
				const string __id = "applySettingsWrapped.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Java returns a future-like object; this method does not wait on it and only
				// wraps whatever reference comes back.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned future is wrapped with ownership of its local reference, the same
				// way the property getters handle theirs.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='asDataCaptureMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asDataCaptureMode", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;", "GetAsDataCaptureModeHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode AsDataCaptureMode ()
		{
			const string __id = "asDataCaptureMode.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;";
			// This is a plain call with no arguments; the result is wrapped as
			// NativeDataCaptureMode with the same ownership handling as the getters.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='removeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanListener']]"
		[global::Android.Runtime.Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_Handler")]
		public override unsafe void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener p0)
		{
			try {
				const string __id = "removeListenerAsync.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Removing a listener passes the listener's handle exactly as AddListenerAsync
					// does.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='setAnalyticsEventExtensionDelegateAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.analytics.NativeEventExtensionDelegate']]"
		[global::Android.Runtime.Register ("setAnalyticsEventExtensionDelegateAsync", "(Lcom/evsanix/datacapture/core/internal/sdk/analytics/NativeEventExtensionDelegate;)V", "GetSetAnalyticsEventExtensionDelegateAsync_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeEventExtensionDelegate_Handler")]
		public override unsafe void SetAnalyticsEventExtensionDelegateAsync (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics.NativeEventExtensionDelegate p0)
		{
			try {
				const string __id = "setAnalyticsEventExtensionDelegateAsync.(Lcom/evsanix/datacapture/core/internal/sdk/analytics/NativeEventExtensionDelegate;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The analytics delegate goes across as a handle, and null as Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='setFilteredOutBarcodes' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.evsanix.datacapture.barcode.internal.sdk.data.NativeBarcode>']]"
		[global::Android.Runtime.Register ("setFilteredOutBarcodes", "(Ljava/util/ArrayList;)V", "GetSetFilteredOutBarcodes_Ljava_util_ArrayList_Handler")]
		public override unsafe void SetFilteredOutBarcodes (global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> p0)
		{
			// The managed list is converted into a Java list local reference that this method
			// owns, because the Java signature takes java.util.ArrayList rather than a managed
			// IList.
			var native_p0 = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode>.ToLocalJniHandle (p0);
			try {
				const string __id = "setFilteredOutBarcodes.(Ljava/util/ArrayList;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					// The Java side receives the converted list, not p0 itself.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The converted list's local reference belongs to this method, so finally deletes
				// it once the Java call has returned; otherwise it would stay until the JNI frame
				// ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive still holds p0 because its elements' handles went into the converted
				// list.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='triggerScanEventsCollection' and count(parameter)=0]"
		[global::Android.Runtime.Register ("triggerScanEventsCollection", "()V", "GetTriggerScanEventsCollectionHandler")]
		public override unsafe void TriggerScanEventsCollection ()
		{
			const string __id = "triggerScanEventsCollection.()V";
						// There are no arguments and no result, so no cleanup is needed.
						_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// There is one static table per type, keyed by the Java class name; every member above
		/// resolves and reuses its Java method IDs through it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan", typeof (NativeSparkScanInvoker));
	}
}
