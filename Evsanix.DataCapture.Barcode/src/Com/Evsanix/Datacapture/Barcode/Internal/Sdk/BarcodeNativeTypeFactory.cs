/*
 * Forwards calls over JNI to a single Java converter object, moving barcode data between the
 * public barcode and tracking types and the internal Native* types, either one item at a time or
 * as lists, sets and Symbology-keyed maps. The public way to reach it is the static Instance
 * property, which reads the Java INSTANCE field. Each conversion method follows the same path. It
 * turns the argument into a JNI reference, calls the Java method named by an exact
 * name-and-signature key through the shared _members table, and wraps the returned local reference
 * as a managed object. It then releases whatever reference it created for the argument. No other
 * state is kept between calls.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Sdk;
using Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data;
using Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Tracking.Data;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']"
	[Register ("com/evsanix/datacapture/barcode/internal/sdk/BarcodeNativeTypeFactory", DoNotGenerateAcw=true)]
	public sealed class BarcodeNativeTypeFactory : Java.Lang.Object
	{

		/// <summary>
		/// Binds this type to the Java class at the given JNI path, and every field and method
		/// lookup below goes through it, so the path must name the Java class exactly or each
		/// lookup fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/BarcodeNativeTypeFactory", typeof (BarcodeNativeTypeFactory));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.BarcodeNativeTypeFactory? Instance {
			get {
				// The key is the field name, a dot, and the field's JNI type descriptor; a
				// mismatch with the Java declaration makes the read fail rather than return null.
				const string __id = "INSTANCE.Lcom/evsanix/datacapture/barcode/internal/sdk/BarcodeNativeTypeFactory;";
		// Each get does a fresh JNI static field read; nothing is cached on the managed side.
		var __rm = _members.StaticFields.GetObjectValue (__id);
				// The field read yields a local reference, and TransferLocalRef lets the wrapper
				// take it over and release it, so no DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.BarcodeNativeTypeFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer type that ThresholdClass
		/// returns; the reference is held by _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members makes the base class resolve members against this Java
		/// class instead of java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for; both come from _members, so they cannot disagree
		/// with the lookups below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer states whether that reference is taken
		/// over or left to its owner. Being internal, it is only reached by the runtime when it
		/// builds a wrapper for this Java class, as GetObject does in Instance.
		/// </summary>
		internal BarcodeNativeTypeFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeAbstractStructuredAppendData']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeAbstractStructuredAppendData;)Lcom/evsanix/datacapture/barcode/data/StructuredAppendData;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Data.StructuredAppendData Convert (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeAbstractStructuredAppendData? source)
		{
			try {
				// One JNI argument slot on the stack; a null source is sent as IntPtr.Zero, which
				// Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				// The key is the Java method name, a dot, and its JNI signature, and that
				// signature selects this overload on the Java side just as the C# parameter type
				// selects it here, so the two must stay in step when either changes. Nonvirtual
				// dispatch runs the method as declared on this Java class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeAbstractStructuredAppendData;)Lcom/evsanix/datacapture/barcode/data/StructuredAppendData;", this, __args);
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// the wrapper releases it and this method does not delete it.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.StructuredAppendData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps source reachable until the Java call has returned; without it the
				// collector could finalize the wrapper and release its handle while Java still
				// reads it.
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeBarcode']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;)Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Data.Barcode Convert (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode? source)
		{
			try {
				// Same path as the structured-append overload, here turning a NativeBarcode into
				// the public Barcode type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;)Lcom/evsanix/datacapture/barcode/data/Barcode;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Barcode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeLocalizedOnlyBarcode']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeLocalizedOnlyBarcode;)Lcom/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode? Convert (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode? source)
		{
			try {
				// Only the signature key and the wrapped return type differ from the overloads
				// above: a NativeLocalizedOnlyBarcode goes in and a LocalizedOnlyBarcode comes
				// out.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeLocalizedOnlyBarcode;)Lcom/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode? Convert (global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode? source)
		{
			try {
				// This overload runs in the opposite direction from the three above: a public
				// TrackedBarcode goes in and the internal NativeTrackedBarcode comes out, and the
				// next overload is its inverse.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeTrackedBarcode']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode Convert (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode? source)
		{
			try {
				// Inverse of the previous overload. Because eight overloads share the name
				// Convert, a bare null argument is ambiguous in C# and needs a cast to choose one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("convert", "(Ljava/util/HashMap;)Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode?>? Convert (global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode?>? source)
		{
			// Produces a JNI local reference for the dictionary that this method owns; it is
			// created before try, so the finally block can always delete it once the call has
			// finished.
			var __handle = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode?>.ToLocalJniHandle (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__handle);
				// The Integer keys keep their type across the call; only the values change, from
				// NativeTrackedBarcode to TrackedBarcode.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Ljava/util/HashMap;)Ljava/util/Map;", this, __args);
				// FromJniHandle wraps the returned Java map as an IDictionary and takes over its
				// local reference, so reads on the result go through JNI to the Java map.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument's local reference has to be deleted because the JNI local reference
				// table is limited, and a thread that keeps calling these methods without
				// returning to Java would otherwise fill it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__handle);
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("convert", "(Ljava/util/Map;)Ljava/util/HashMap;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::Java.Util.HashSet?> Convert (global::System.Collections.Generic.IDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short?>?>? source)
		{
			// Maps each Symbology to a collection of Short and gets back Java HashSet values;
			// ConvertMapOfSymbologyToSetOfInt accepts that result shape and returns the original
			// one.
			var __handle = global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short?>?>.ToLocalJniHandle (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Ljava/util/Map;)Ljava/util/HashMap;", this, __args);
				return global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::Java.Util.HashSet?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__handle);
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Register ("convert", "(Ljava/util/Set;)Ljava/util/HashSet;", "")]
		public unsafe global::Java.Util.HashSet Convert (global::System.Collections.Generic.ICollection<global::Java.Lang.Short?>? source)
		{
			// Takes a single Short collection and returns a Java HashSet, the same value types
			// that appear in the map overload above.
			var __handle = global::Android.Runtime.JavaSet<global::Java.Lang.Short>.ToLocalJniHandle (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Ljava/util/Set;)Ljava/util/HashSet;", this, __args);
				// The result is wrapped as a plain Java.Util.HashSet rather than a typed
				// collection, so its elements come back as Java objects.
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__handle);
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convertBarcodeList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("convertBarcodeList", "(Ljava/util/List;)Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode?>? ConvertBarcodeList (global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Barcode?>? source)
		{
			// Public Barcode list in, NativeBarcode list out; ConvertNativeBarcodeList performs
			// the reverse conversion.
			var __handle = global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Barcode>.ToLocalJniHandle (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertBarcodeList.(Ljava/util/List;)Ljava/util/ArrayList;", this, __args);
				// The returned list's reference is taken over by the wrapper, while the argument's
				// reference is deleted in finally, so each reference has exactly one owner.
				return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__handle);
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convertMapOfSymbologyToSetOfInt' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("convertMapOfSymbologyToSetOfInt", "(Ljava/util/HashMap;)Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short?>?> ConvertMapOfSymbologyToSetOfInt (global::System.Collections.Generic.IDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::Java.Util.HashSet?>? source)
		{
			// Takes the shape that Convert on a Symbology map of Short collections returns,
			// HashSet values keyed by Symbology, and gives back ICollection of Short values.
			var __handle = global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::Java.Util.HashSet>.ToLocalJniHandle (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertMapOfSymbologyToSetOfInt.(Ljava/util/HashMap;)Ljava/util/Map;", this, __args);
				// The key string ends in a Map return, while Convert with a Symbology map declares
				// a HashMap return; each key must copy its Java declaration exactly.
				return global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__handle);
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convertNativeBarcodeList' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("convertNativeBarcodeList", "(Ljava/util/ArrayList;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Barcode?>? ConvertNativeBarcodeList (global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode?>? source)
		{
			// NativeBarcode list to public Barcode list. The Java parameter is an ArrayList and
			// the return is a List, the reverse of ConvertBarcodeList's signature.
			var __handle = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode>.ToLocalJniHandle (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertNativeBarcodeList.(Ljava/util/ArrayList;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Barcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__handle);
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convertNativeLocalizedOnlyBarcode' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("convertNativeLocalizedOnlyBarcode", "(Ljava/util/ArrayList;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode?>? ConvertNativeLocalizedOnlyBarcode (global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode?>? source)
		{
			// Same list pattern for localized-only barcodes, from the internal native type to the
			// public one.
			var __handle = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode>.ToLocalJniHandle (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertNativeLocalizedOnlyBarcode.(Ljava/util/ArrayList;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__handle);
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convertNativeTrackedBarcodeList' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("convertNativeTrackedBarcodeList", "(Ljava/util/ArrayList;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode?>? ConvertNativeTrackedBarcodeList (global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode?>? source)
		{
			// Turns a list of NativeTrackedBarcode into public TrackedBarcode objects; for a
			// single item, the Convert overload taking a NativeTrackedBarcode covers the same two
			// types.
			var __handle = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertNativeTrackedBarcodeList.(Ljava/util/ArrayList;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__handle);
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convertSymbologySetToHashSet' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Register ("convertSymbologySetToHashSet", "(Ljava/util/Set;)Ljava/util/HashSet;", "")]
		public unsafe global::Java.Util.HashSet ConvertSymbologySetToHashSet (global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology?>? src)
		{
			// Same set pattern as the Short overload, but with Symbology elements. The parameter
			// is named src rather than source, so callers using named arguments must write src.
			var __handle = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.ToLocalJniHandle (src);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertSymbologySetToHashSet.(Ljava/util/Set;)Ljava/util/HashSet;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__handle);
				global::System.GC.KeepAlive (src);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk']/class[@name='BarcodeNativeTypeFactory']/method[@name='convertTrackedBarcodeList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("convertTrackedBarcodeList", "(Ljava/util/List;)Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode?>? ConvertTrackedBarcodeList (global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode?>? source)
		{
			// Public TrackedBarcode list to an ArrayList of NativeTrackedBarcode, the inverse of
			// ConvertNativeTrackedBarcodeList.
			var __handle = global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode>.ToLocalJniHandle (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertTrackedBarcodeList.(Ljava/util/List;)Ljava/util/ArrayList;", this, __args);
				return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the reference before KeepAlive is harmless: KeepAlive only marks where
				// source stops being reachable, and the Java call has already returned by then.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__handle);
				global::System.GC.KeepAlive (source);
			}
		}

	}
}
