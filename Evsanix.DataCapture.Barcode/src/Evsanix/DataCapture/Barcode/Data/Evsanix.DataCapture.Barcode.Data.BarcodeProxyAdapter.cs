/*
 * Exposes a Java barcode result object to .NET code, so its data, location, symbology and flags
 * can be read as properties. Each property and method forwards to one Java getter through the
 * shared _members table and converts the result it gets back. Strings become .NET strings, objects
 * become managed wrappers, lists become IList views and byte arrays become byte[]. Each returned
 * local reference is taken over with TransferLocalRef. The two constructors create a new Java
 * instance and bind it to the managed object, in a fixed order of calls.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']"
	[Register ("com/evsanix/datacapture/barcode/data/BarcodeProxyAdapter", DoNotGenerateAcw=true)]
	internal sealed class BarcodeProxyAdapter : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved; ThresholdClass returns
		/// the same handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this type to its Java class name and caches method lookups. Every member below
		/// resolves its Java method through it by a "name.descriptor" key, so each descriptor
		/// string must match the Java signature exactly or the lookup fails when first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/BarcodeProxyAdapter", typeof (BarcodeProxyAdapter));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to preserve API")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the interop runtime this class's member table, so calls on this peer are
			// resolved against the Java class named above.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to preserve API")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base Java.Lang.Object which Java class this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to preserve API")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The .NET type paired with that Java class, taken from the same member table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this managed object takes
		/// ownership of that reference.
		/// </summary>
		internal BarcodeProxyAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string AddOnData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='getAddOnData' and count(parameter)=0]"
			[Register ("getAddOnData", "()Ljava/lang/String;", "")]
			get {
				// The key joins the Java getter name with its JNI descriptor:
				// "()Ljava/lang/String;" means no arguments and a String result.
				const string __id = "getAddOnData.()Ljava/lang/String;";

				try {
					// Calls the getter with virtual dispatch on this Java instance and gets back a
					// local reference to the result.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString turns the Java string into a .NET string and releases the local
					// reference. The ! only silences the nullable warning and adds no runtime
					// check, so a null Java result comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe string CompositeData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='getCompositeData' and count(parameter)=0]"
			[Register ("getCompositeData", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCompositeData.()Ljava/lang/String;";

				try {
					// Same call-and-convert steps as AddOnData, applied to getCompositeData.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal CompositeFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='getCompositeFlag' and count(parameter)=0]"
			[Register ("getCompositeFlag", "()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
			get {
				const string __id = "getCompositeFlag.()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;";

				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject gives a CompositeFlagInternal wrapper for the returned handle and
					// takes over the local reference, so nothing is left to delete here.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe string Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getData.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Same string conversion as the other String getters; here the value comes
					// from getData.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange> EncodingRanges {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='getEncodingRanges' and count(parameter)=0]"
			[Register ("getEncodingRanges", "()Ljava/util/List;", "")]
			get {
				const string __id = "getEncodingRanges.()Ljava/util/List;";

				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// FromJniHandle presents the returned java.util.List as an IList of
					// EncodingRange wrappers and takes ownership of the local reference.
					return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe int FrameId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='getFrameId' and count(parameter)=0]"
			[Register ("getFrameId", "()I", "")]
			get {
				const string __id = "getFrameId.()I";

				try {
					// An int result ("I" descriptor) comes back by value, so there is no reference
					// to convert or release.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsColorInverted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='isColorInverted' and count(parameter)=0]"
			[Register ("isColorInverted", "()Z", "")]
			get {
				const string __id = "isColorInverted.()Z";

				try {
					// A "Z" descriptor is a Java boolean, which comes back directly as a bool.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsGs1DataCarrier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='isGs1DataCarrier' and count(parameter)=0]"
			[Register ("isGs1DataCarrier", "()Z", "")]
			get {
				const string __id = "isGs1DataCarrier.()Z";

				try {
					// Same boolean call as IsColorInverted, here for isGs1DataCarrier.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsStructuredAppend {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='isStructuredAppend' and count(parameter)=0]"
			[Register ("isStructuredAppend", "()Z", "")]
			get {
				const string __id = "isStructuredAppend.()Z";

				try {
					// Same boolean call, here for isStructuredAppend.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
			get {
				const string __id = "getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";

				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned Java Quadrilateral as a managed peer and takes over the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe global::Evsanix.DataCapture.Barcode.Data.StructuredAppendData StructuredAppendData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='getStructuredAppendData' and count(parameter)=0]"
			[Register ("getStructuredAppendData", "()Lcom/evsanix/datacapture/barcode/data/StructuredAppendData;", "")]
			get {
				const string __id = "getStructuredAppendData.()Lcom/evsanix/datacapture/barcode/data/StructuredAppendData;";

				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned StructuredAppendData. The ! adds no check, so a null Java
					// result comes back as null.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.StructuredAppendData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe int SymbolCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='getSymbolCount' and count(parameter)=0]"
			[Register ("getSymbolCount", "()I", "")]
			get {
				const string __id = "getSymbolCount.()I";

				try {
					// Same int call as FrameId, here for getSymbolCount.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='getSymbology' and count(parameter)=0]"
			[Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
			get {
				const string __id = "getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;";

				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned Java Symbology object as its managed peer.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='getCompositeRawData' and count(parameter)=0]"
		[Register ("getCompositeRawData", "()[B", "")]
		public unsafe byte[] GetCompositeRawData ()
		{
			const string __id = "getCompositeRawData.()[B";
			
			// The "[B" descriptor is a Java byte array, which comes back as a local object
			// reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray with typeof(byte) turns the Java byte array into a managed byte[] and
			// releases the local reference; the cast matches that element type.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/method[@name='getRawData' and count(parameter)=0]"
		[Register ("getRawData", "()[B", "")]
		public unsafe byte[] GetRawData ()
		{
			const string __id = "getRawData.()[B";
			
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Same byte-array conversion as GetCompositeRawData, applied to the getRawData result.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/constructor[@name='BarcodeProxyAdapter' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeBarcode'] and parameter[2][@type='com.evsanix.datacapture.tools.internal.sdk.ProxyCache']]"
		[Register (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", "")]
		public unsafe BarcodeProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode? _NativeBarcode, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache? proxyCache)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves this object without a handle. A nonzero Handle here means a
			// Java instance is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments sit on the stack only for this call. A null argument is passed as a
				// zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_NativeBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _NativeBarcode).Handle);
				__args [1] = new JniArgumentValue ((proxyCache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) proxyCache).Handle);
				// StartCreateInstance obtains a Java instance for this constructor descriptor,
				// SetHandle binds it to this managed object, and FinishCreateInstance completes
				// construction. These calls must stay in this order so the object holds its handle
				// before construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the JNI calls have returned, so
				// their Java references stay valid while Java uses them.
				global::System.GC.KeepAlive (_NativeBarcode);
				global::System.GC.KeepAlive (proxyCache);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='BarcodeProxyAdapter']/constructor[@name='BarcodeProxyAdapter' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeBarcode'] and parameter[2][@type='com.evsanix.datacapture.tools.internal.sdk.ProxyCache'] and parameter[3][@type='int'] and parameter[4][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe BarcodeProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode? p0, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache? p1, int p2, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// This descriptor follows Kotlin's synthetic constructor for default arguments: p2
				// is the int mask that picks which parameters take their defaults, and p3 is the
				// marker object. All four values are passed through unchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// p2 is a plain int, so it needs no keep-alive; only the three reference arguments
				// do.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p3);
			}
		}

		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			
			// Calls Java toJson and turns the returned string into a .NET string, the same way the
			// String properties do.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
