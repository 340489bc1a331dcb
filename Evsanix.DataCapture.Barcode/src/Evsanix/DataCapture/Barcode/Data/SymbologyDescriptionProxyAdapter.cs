/*
 * Wraps a Java object built from a NativeSymbologyDescription and an IProxyCache, so C# can create
 * one and read its properties through JNI. Each public constructor builds the Java object through
 * _members in steps. StartCreateInstance obtains the object, SetHandle binds it to this wrapper,
 * and FinishCreateInstance completes construction with the same arguments. Each getter and ToJson
 * invokes a Java method on this instance by a name-plus-signature key and converts the result:
 * Range and Symbology results are wrapped, strings are copied into C# strings and booleans are
 * returned directly.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data
{
	/// <summary>
	/// The registered Java class name must match the one given to _members at the end of the class,
	/// since both describe the same Java type.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/SymbologyDescriptionProxyAdapter", DoNotGenerateAcw=true)]
	internal sealed class SymbologyDescriptionProxyAdapter : global::Java.Lang.Object {


		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// As in the Symbology binding, these overrides report this class's Java class and managed
		/// type to the base wrapper, all taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Used when a Java reference for this class already exists and needs a managed wrapper;
		/// transfer tells whether the wrapper takes over the reference.
		/// </summary>
		internal SymbologyDescriptionProxyAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", "")]
		public unsafe SymbologyDescriptionProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription _NativeSymbologyDescription, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache proxyCache) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero, so Handle is normally still zero here. A
			// nonzero Handle means this wrapper is already bound to a Java object, so the
			// constructor returns early and creates no second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed to Java as a null reference, IntPtr.Zero, instead of
				// failing here; whether the Java constructor accepts null is decided on the Java
				// side.
				__args [0] = new JniArgumentValue (((object) _NativeSymbologyDescription) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _NativeSymbologyDescription).Handle);
				__args [1] = new JniArgumentValue (((object) proxyCache) == null ? IntPtr.Zero : ((global::Java.Lang.Object) proxyCache).Handle);
				// Passing this.GetType() makes construction follow the actual managed type. The
				// signature string must match the Java constructor exactly.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", this.GetType (), __args);
				// SetHandle runs before FinishCreateInstance so the Java object is already tied to
				// this wrapper when construction completes. TransferLocalRef hands the local
				// reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", this, __args);
			} finally {
				// KeepAlive stops the argument wrappers, and with them their Java references, from
				// being collected while JNI may still use their raw handles.
				GC.KeepAlive (_NativeSymbologyDescription);
				GC.KeepAlive (proxyCache);
			}
		}

		[Register (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe SymbologyDescriptionProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription nativeDescription, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache proxyCache, int defaultsMask, global::Kotlin.Jvm.Internal.DefaultConstructorMarker marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Applies the same early return: a wrapper already bound to a Java object skips
			// construction.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) nativeDescription) == null ? IntPtr.Zero : ((global::Java.Lang.Object) nativeDescription).Handle);
				__args [1] = new JniArgumentValue (((object) proxyCache) == null ? IntPtr.Zero : ((global::Java.Lang.Object) proxyCache).Handle);
				// defaultsMask and marker follow the Kotlin convention for constructors with
				// default arguments. Bits in the mask say which parameters the Java side should
				// replace with their defaults, and the marker is normally null. Example: a mask of
				// 0 asks for no defaults, so every argument passed here is used.
				__args [2] = new JniArgumentValue (defaultsMask);
				__args [3] = new JniArgumentValue (((object) marker) == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				GC.KeepAlive (nativeDescription);
				GC.KeepAlive (proxyCache);
				// marker is kept alive too, because its handle was placed in the argument array.
				GC.KeepAlive (marker);
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Data.Range ActiveSymbolCountRange {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='SymbologyDescriptionProxyAdapter']/method[@name='getActiveSymbolCountRange' and count(parameter)=0]"
			[Register ("getActiveSymbolCountRange", "()Lcom/evsanix/datacapture/core/data/Range;", "")]
			get {
				const string __id = "getActiveSymbolCountRange.()Lcom/evsanix/datacapture/core/data/Range;";
				// InvokeAbstractObjectMethod dispatches virtually on this instance by the
				// name-plus-signature key. The Range result's local reference is transferred to
				// its new wrapper, and a null Java result gives null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Range> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Data.Range DefaultSymbolCountRange {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='SymbologyDescriptionProxyAdapter']/method[@name='getDefaultSymbolCountRange' and count(parameter)=0]"
			[Register ("getDefaultSymbolCountRange", "()Lcom/evsanix/datacapture/core/data/Range;", "")]
			get {
				const string __id = "getDefaultSymbolCountRange.()Lcom/evsanix/datacapture/core/data/Range;";
				// Each read makes a fresh JNI call and nothing is cached on the managed side, so
				// both range properties reflect the Java object's current answer.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Range> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Identifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='SymbologyDescriptionProxyAdapter']/method[@name='getIdentifier' and count(parameter)=0]"
			[Register ("getIdentifier", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getIdentifier.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string into a C# string and takes over the local
				// reference; a null Java string gives a null C# string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='SymbologyDescriptionProxyAdapter']/method[@name='isAvailable' and count(parameter)=0]"
			[Register ("isAvailable", "()Z", "")]
			get {
				const string __id = "isAvailable.()Z";
				// The boolean comes back as a primitive, so no reference ownership is involved.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe bool IsColorInvertible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='SymbologyDescriptionProxyAdapter']/method[@name='isColorInvertible' and count(parameter)=0]"
			[Register ("isColorInvertible", "()Z", "")]
			get {
				const string __id = "isColorInvertible.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe string ReadableName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='SymbologyDescriptionProxyAdapter']/method[@name='getReadableName' and count(parameter)=0]"
			[Register ("getReadableName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getReadableName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='SymbologyDescriptionProxyAdapter']/method[@name='getSymbology' and count(parameter)=0]"
			[Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
			get {
				const string __id = "getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;";
				// Wraps the result in the same Symbology type that the static constants in the
				// Symbology binding return.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='SymbologyDescriptionProxyAdapter']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			// toJson is a plain method rather than a getter, but its string result is converted
			// the same way as Identifier's.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Every constructor and getter above resolves its method IDs through this object, bound to
		/// the Java class by the name given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/SymbologyDescriptionProxyAdapter", typeof (SymbologyDescriptionProxyAdapter));
	}
}
