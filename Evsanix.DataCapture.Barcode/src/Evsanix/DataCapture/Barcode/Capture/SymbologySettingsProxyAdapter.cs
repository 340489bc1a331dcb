/*
 * Gives C# access to a Java symbology settings object. Each property read or write here runs the
 * matching Java getter or setter on the wrapped instance through JNI. All instances share one
 * static JniPeerMembers value, which resolves the Java class and finds each method by its
 * "name.signature" id. Values cross the boundary in three ways: primitives pass directly, existing
 * Java objects pass by handle, and strings and managed sets become temporary local references that
 * are released after the call. The only constructor takes an existing handle, so an instance
 * always wraps a Java object that already exists.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='SymbologySettingsProxyAdapter']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/capture/SymbologySettingsProxyAdapter", DoNotGenerateAcw=true)]
	internal sealed class SymbologySettingsProxyAdapter : global::Java.Lang.Object {
		/// <summary>
		/// Binds the JNI class name to this managed type. Every accessor below finds its Java
		/// method through this object by the id string it passes. A wrong name or signature in an
		/// id only fails when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/SymbologySettingsProxyAdapter", typeof (SymbologySettingsProxyAdapter));

		/// <summary>
		/// Raw handle of the Java class. It is internal so other bindings can reach the class
		/// reference without an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared peer members, so the base class and the accessors below resolve
		/// methods against the same class binding.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type.
		/// The Java.Lang.Object base uses them as its reference point when it dispatches calls on
		/// this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument tells the base whether this peer
		/// takes over the reference or leaves it with the caller.
		/// </summary>
		internal SymbologySettingsProxyAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='SymbologySettingsProxyAdapter']/method[@name='getActiveSymbolCounts' and count(parameter)=0]"
		[Register ("getActiveSymbolCounts", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Short> ActiveSymbolCounts {
			get {
				const string __id = "getActiveSymbolCounts.()Ljava/util/Set;";
				try {
					// Calls getActiveSymbolCounts virtually on the Java object. The returned local
					// reference goes to FromJniHandle with TransferLocalRef, which passes
					// ownership of that reference to the collection wrapper this getter returns.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaSet<global::Java.Lang.Short>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "setActiveSymbolCounts.(Ljava/util/Set;)V";
				// Builds a local Java Set from the managed collection so the Java setter receives
				// a Java object. This method owns that reference, and the finally block releases
				// it.
				IntPtr native_value = global::Android.Runtime.JavaSet<global::Java.Lang.Short>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference stops repeated setter calls from filling the
					// JNI local reference table. Because it runs in finally, the reference is
					// freed even when the Java setter throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed collection reachable until the Java call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='SymbologySettingsProxyAdapter']/method[@name='getChecksums' and count(parameter)=0]"
		[Register ("getChecksums", "()Ljava/util/EnumSet;", "")]
		public unsafe global::Java.Util.EnumSet Checksums {
			get {
				const string __id = "getChecksums.()Ljava/util/EnumSet;";
				try {
					// The result is a plain Java.Util.EnumSet wrapper with no managed element
					// type, so callers see its members as Java objects.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "setChecksums.(Ljava/util/EnumSet;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the wrapper's existing handle directly, with IntPtr.Zero for a null
					// value. No temporary reference is created, so the finally block only needs
					// KeepAlive.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper, and so its Java peer, alive while the handle taken from
					// it is still in use by the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='SymbologySettingsProxyAdapter']/method[@name='isColorInvertedEnabled' and count(parameter)=0]"
		[Register ("isColorInvertedEnabled", "()Z", "")]
		public unsafe bool ColorInvertedEnabled {
			get {
				const string __id = "isColorInvertedEnabled.()Z";
				try {
					// The JNI boolean result (Z) comes back directly as a managed bool, so there
					// is no reference to release.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
			set {
				const string __id = "setColorInvertedEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool goes in as a single JNI boolean argument, matching the Z in the
					// setter signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='SymbologySettingsProxyAdapter']/method[@name='isEnabled' and count(parameter)=0]"
		[Register ("isEnabled", "()Z", "")]
		public unsafe bool Enabled {
			get {
				const string __id = "isEnabled.()Z";
				try {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
			set {
				// Enabled follows the same get/set pattern as ColorInvertedEnabled. Only the Java
				// method names differ.
				const string __id = "setEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='SymbologySettingsProxyAdapter']/method[@name='getEnabledExtensions' and count(parameter)=0]"
		[Register ("getEnabledExtensions", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<string> EnabledExtensions {
			get {
				const string __id = "getEnabledExtensions.()Ljava/util/Set;";
				try {
					// This property has no setter. Extensions are switched one at a time through
					// SetExtensionEnabled, and the next read of this property returns a freshly
					// fetched set.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='SymbologySettingsProxyAdapter']/method[@name='getSymbology' and count(parameter)=0]"
		[Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology {
			get {
				const string __id = "getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;";
				try {
					// Wraps the returned Java symbology as a managed Symbology peer. It takes
					// ownership of the local reference.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='SymbologySettingsProxyAdapter']/method[@name='isExtensionEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isExtensionEnabled", "(Ljava/lang/String;)Z", "")]
		public unsafe bool IsExtensionEnabled (string? extension)
		{
			const string __id = "isExtensionEnabled.(Ljava/lang/String;)Z";
			// Creates a local Java String from the managed text. That reference must be freed once
			// the call is done.
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_extension);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// Released in finally, so the string reference is freed whether the lookup returns
				// or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='SymbologySettingsProxyAdapter']/method[@name='setExtensionEnabled' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setExtensionEnabled", "(Ljava/lang/String;Z)V", "")]
		public unsafe void SetExtensionEnabled (string? extension, bool enabled)
		{
			const string __id = "setExtensionEnabled.(Ljava/lang/String;Z)V";
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			try {
				// The two slots follow the order of the signature: the extension name, then the
				// flag. Reordering them would no longer match (Ljava/lang/String;Z)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_extension);
				__args [1] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary Java string after the setter runs, as in IsExtensionEnabled.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='SymbologySettingsProxyAdapter']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString turns the returned Java String into a managed string. With
				// TransferLocalRef it also releases the local reference that came back from
				// toJson.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
