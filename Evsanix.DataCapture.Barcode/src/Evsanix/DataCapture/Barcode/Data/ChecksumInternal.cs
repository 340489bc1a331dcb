/*
 * Binds three Java enums and one Java adapter class from the barcode data package to managed
 * wrapper types, so C# can read enum constants and call Java methods through JNI. Each type owns
 * one static member table keyed by its Java class path. Every constant, valueOf, values, property
 * and method finds its Java member in that table by a "name.signature" string and wraps the
 * returned local reference in a managed object. Enum constants are read from the Java static
 * fields on every access rather than stored in C#. The adapter builds its Java object in two
 * steps: obtain the object, attach its handle to the wrapper, then finish construction on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>
    ///  Checksum supported by the barcode formats that can be decoded.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/data/Checksum", DoNotGenerateAcw = true)]
    internal sealed class ChecksumInternal : global::Java.Lang.Enum {
        /// <summary>
        /// Lookup table for the Java Checksum enum that every member below resolves its field or
        /// method through. The class path string must match the Java class exactly, or no member of
        /// this wrapper can be resolved at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/Checksum", typeof (ChecksumInternal));

        /// <summary>
        /// Hands the base binding this class's table, so inherited Java.Lang.Object operations
        /// resolve against the Checksum class and not against a base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base binding the JNI class and the managed
		/// type at which this wrapper's own members start. Both come from the same table, so they
		/// always refer to the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Raw JNI handle of the Checksum class, owned by the table's peer type; callers use it for
		/// lookups and must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Checksum reference that Java already holds; transfer decides whether this
		/// wrapper takes over and later frees that reference or leaves it with the caller.
		/// </summary>
		internal ChecksumInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


        /// <summary>
        /// Each constant property reads the matching public static field of the Java enum on every
        /// access, keyed by the field name, a dot and the field's JNI type signature.
        /// TransferLocalRef lets GetObject take over the local reference produced by the field
        /// read, so repeated reads leave no reference behind.
        /// </summary>
        [global::Android.Runtime.Register ("MOD10")]
		public static ChecksumInternal Mod10 {
			get {
				return global::Java.Lang.Object.GetObject<ChecksumInternal>(_members.StaticFields.GetObjectValue("MOD10.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MOD103")]
		public static ChecksumInternal Mod103 {
			get {
				return global::Java.Lang.Object.GetObject<ChecksumInternal>(_members.StaticFields.GetObjectValue("MOD103.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MOD10_AND_MOD10")]
		public static ChecksumInternal Mod10AndMod10 {
			get {
				return global::Java.Lang.Object.GetObject<ChecksumInternal>(_members.StaticFields.GetObjectValue("MOD10_AND_MOD10.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MOD10_AND_MOD11")]
		public static ChecksumInternal Mod10AndMod11 {
			get {
				return global::Java.Lang.Object.GetObject<ChecksumInternal>(_members.StaticFields.GetObjectValue("MOD10_AND_MOD11.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MOD11")]
		public static ChecksumInternal Mod11 {
			get {
				return global::Java.Lang.Object.GetObject<ChecksumInternal>(_members.StaticFields.GetObjectValue("MOD11.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MOD16")]
		public static ChecksumInternal Mod16 {
			get {
				return global::Java.Lang.Object.GetObject<ChecksumInternal>(_members.StaticFields.GetObjectValue("MOD16.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MOD43")]
		public static ChecksumInternal Mod43 {
			get {
				return global::Java.Lang.Object.GetObject<ChecksumInternal>(_members.StaticFields.GetObjectValue("MOD43.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MOD47")]
		public static ChecksumInternal Mod47 {
			get {
				return global::Java.Lang.Object.GetObject<ChecksumInternal>(_members.StaticFields.GetObjectValue("MOD47.Lcom/evsanix/datacapture/barcode/data/Checksum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Checksum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Checksum;", "")]
		public static unsafe ChecksumInternal ValueOf (string name)
		{
			// The managed name becomes a Java string local reference. The finally block deletes it
			// whether valueOf returns or throws, so repeated lookups do not pile up local
			// references.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One-slot argument buffer on the stack; it lives until this method returns, which
				// is after the JNI call has read it, and taking its address is why the method is
				// unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the Java enum's static valueOf, which under the Java enum contract needs
				// an exact, case-sensitive constant name. "MOD10" yields the same constant as
				// Mod10, while "Mod10" makes Java throw IllegalArgumentException, which reaches C#
				// as a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Checksum;", __args);
				return global::Java.Lang.Object.GetObject<ChecksumInternal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Checksum']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/Checksum;", "")]
		public static unsafe ChecksumInternal[] Values ()
		{
			// Calls the Java static values() and converts the returned Java array into a new
			// managed array, taking over the array's local reference. Each call builds a fresh
			// array, in the declaration order that Java's values() guarantees.
			return (ChecksumInternal[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/barcode/data/Checksum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (ChecksumInternal));
		}

    }

    /// <summary>
    ///  Composite flag that a symbology reports within its composite barcodes.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CompositeFlag", DoNotGenerateAcw=true)]
    internal sealed class CompositeFlagInternal : global::Java.Lang.Enum {
        /// <summary>
        /// Lookup table for the Java CompositeFlag enum; the wrapper follows the same pattern as
        /// the Checksum one above and differs only in class path, constants and signatures.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeFlag", typeof (CompositeFlagInternal));

        /// <summary>
        /// Gives the base binding this class's table, so inherited operations resolve against
        /// CompositeFlag.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type from the same table, marking where this wrapper's own
		/// members begin for the base binding.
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
		/// JNI class handle owned by the table's peer type; not to be deleted by callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Attaches to a CompositeFlag reference Java hands back, with transfer deciding who frees
		/// it.
		/// </summary>
		internal CompositeFlagInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        /// <summary>
        /// As with the Checksum constants, the static field is read anew on each access and its
        /// local reference is taken over by GetObject.
        /// </summary>
        [global::Android.Runtime.Register ("GS1_TYPE_A")]
		public static CompositeFlagInternal Gs1TypeA {
			get {
				return global::Java.Lang.Object.GetObject<CompositeFlagInternal>(_members.StaticFields.GetObjectValue("GS1_TYPE_A.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GS1_TYPE_B")]
		public static CompositeFlagInternal Gs1TypeB {
			get {
				return global::Java.Lang.Object.GetObject<CompositeFlagInternal>(_members.StaticFields.GetObjectValue("GS1_TYPE_B.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GS1_TYPE_C")]
		public static CompositeFlagInternal Gs1TypeC {
			get {
				return global::Java.Lang.Object.GetObject<CompositeFlagInternal>(_members.StaticFields.GetObjectValue("GS1_TYPE_C.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LINKED")]
		public static CompositeFlagInternal Linked {
			get {
				return global::Java.Lang.Object.GetObject<CompositeFlagInternal>(_members.StaticFields.GetObjectValue("LINKED.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NONE")]
		public static CompositeFlagInternal None {
			get {
				return global::Java.Lang.Object.GetObject<CompositeFlagInternal>(_members.StaticFields.GetObjectValue("NONE.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static CompositeFlagInternal Unknown {
			get {
				return global::Java.Lang.Object.GetObject<CompositeFlagInternal>(_members.StaticFields.GetObjectValue("UNKNOWN.Lcom/evsanix/datacapture/barcode/data/CompositeFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeFlag']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
		public static unsafe CompositeFlagInternal ValueOf (string name)
		{
			// Local Java string for the name, always deleted in the finally block, including when
			// valueOf throws for a name with no matching constant.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static valueOf on the Java CompositeFlag enum; the name must equal a Java
				// constant name such as "GS1_TYPE_A", not the C# property name Gs1TypeA.
				var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", __args);
				return global::Java.Lang.Object.GetObject<CompositeFlagInternal>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeFlag']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
		public static unsafe CompositeFlagInternal[] Values ()
		{
			// Builds a new managed array from the Java values() result on every call, in Java
			// declaration order.
			return (CompositeFlagInternal[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (CompositeFlagInternal));
		}
    }

    /// <summary>
    /// Wraps an existing Java adapter class that exposes a set of symbologies, a set of types and a
    /// JSON form. DoNotGenerateAcw means no Java-side wrapper class is generated for this type, so
    /// it only forwards calls to the Java class.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CompositeTypeDescriptionProxyAdapter", DoNotGenerateAcw = true)]
    internal sealed class CompositeTypeDescriptionProxyAdapter : global::Java.Lang.Object {
        /// <summary>
        /// Member table for the adapter class, used by both constructors and every accessor below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeTypeDescriptionProxyAdapter", typeof (CompositeTypeDescriptionProxyAdapter));

        /// <summary>
        /// Lets inherited Java.Lang.Object operations resolve against the adapter class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type taken from the same table for the base binding.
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
		/// Adapter class handle owned by the table's peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an adapter reference that already exists on the Java side instead of creating a
		/// new Java object.
		/// </summary>
		internal CompositeTypeDescriptionProxyAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescriptionProxyAdapter']/constructor[@name='CompositeTypeDescriptionProxyAdapter' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeCompositeTypeDescription'] and parameter[2][@type='com.evsanix.datacapture.tools.internal.sdk.ProxyCache']]"
        [Register (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", "")]
		public unsafe CompositeTypeDescriptionProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeCompositeTypeDescription _NativeCompositeTypeDescription, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache proxyCache) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle. If a handle is already attached at this
			// point, a Java object is bound to this wrapper, and returning here keeps a second one
			// from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two-slot stack buffer; a null managed argument is sent as a zero handle, which
				// Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_NativeCompositeTypeDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _NativeCompositeTypeDescription).Handle);
				__args [1] = new JniArgumentValue ((proxyCache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) proxyCache).Handle);
				// StartCreateInstance obtains the Java object for this wrapper's runtime type, and
				// SetHandle binds it before FinishCreateInstance. The finish step is invoked on
				// this, so it needs the handle set first, and it must use the same constructor
				// signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", this, __args);
			} finally {
				// KeepAlive holds both managed arguments until the JNI calls finish, so garbage
				// collection cannot free their Java handles while Java still reads them.
				global::System.GC.KeepAlive (_NativeCompositeTypeDescription);
				global::System.GC.KeepAlive (proxyCache);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescriptionProxyAdapter']/constructor[@name='CompositeTypeDescriptionProxyAdapter' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeCompositeTypeDescription'] and parameter[2][@type='com.evsanix.datacapture.tools.internal.sdk.ProxyCache'] and parameter[3][@type='int'] and parameter[4][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
        [Register (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe CompositeTypeDescriptionProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeCompositeTypeDescription p0, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache p1, int p2, global::Kotlin.Jvm.Internal.DefaultConstructorMarker p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Kotlin default-argument constructor: p2 is a bit mask in which each set bit tells
			// Java to use that parameter's declared default, and p3 is the marker, normally null.
			// The same early return keeps an already bound wrapper from creating another Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// p2 is a plain int copied into the buffer, which is why only the three object
				// arguments are kept alive below.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Same three-step creation as the two-argument constructor, with the
				// four-parameter signature string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the object arguments reachable until Java has finished constructing from
				// their handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Each read calls Java getSymbologies and wraps the returned java.util.Set as a managed
		/// collection of Symbology, taking over the returned local reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<Symbology> Symbologies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescriptionProxyAdapter']/method[@name='getSymbologies' and count(parameter)=0]"
			[Register ("getSymbologies", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getSymbologies.()Ljava/util/Set;";
				// InvokeAbstractObjectMethod dispatches virtually, so whatever implementation the
				// Java object's class provides is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<Symbology>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java EnumSet as a raw Java object; its element type is not checked or
		/// converted on the C# side.
		/// </summary>
		public unsafe global::Java.Util.EnumSet Types {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescriptionProxyAdapter']/method[@name='getTypes' and count(parameter)=0]"
			[Register ("getTypes", "()Ljava/util/EnumSet;", "")]
			get {
				const string __id = "getTypes.()Ljava/util/EnumSet;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescriptionProxyAdapter']/method[@name='toJson' and count(parameter)=0]"
        [Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			// Calls Java toJson and converts the returned Java string into a managed string,
			// releasing the Java local reference in the process.
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
    }

    /// <summary>
    /// Wrapper for the Java CompositeType enum, bound in the same way as the two enum wrappers
    /// above.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CompositeType", DoNotGenerateAcw=true)]
    internal sealed class CompositeTypeInternal : global::Java.Lang.Enum {
        /// <summary>
        /// Member table for CompositeType that the three constants, valueOf and values resolve
        /// through.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeType", typeof (CompositeTypeInternal));

        /// <summary>
        /// Points inherited Java.Lang.Object operations at the CompositeType class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type from one table, so they describe the same Java class.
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
		/// Class handle owned by the table's peer type; callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Attaches to a CompositeType reference returned from Java.
		/// </summary>
		internal CompositeTypeInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// The one-letter constants A, B and C each read their Java static field on every access,
		/// keyed by the Java field name and the enum's type signature.
		/// </summary>
		[global::Android.Runtime.Register (
            "A")]
		public static CompositeTypeInternal A {
			get {
				return global::Java.Lang.Object.GetObject<CompositeTypeInternal>(_members.StaticFields.GetObjectValue("A.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register (
            "B")]
		public static CompositeTypeInternal B {
			get {
				return global::Java.Lang.Object.GetObject<CompositeTypeInternal>(_members.StaticFields.GetObjectValue("B.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register (
            "C")]
		public static CompositeTypeInternal C {
			get {
				return global::Java.Lang.Object.GetObject<CompositeTypeInternal>(_members.StaticFields.GetObjectValue("C.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register (
            "valueOf", 
            "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeType;", 
            "")]
		public static unsafe CompositeTypeInternal ValueOf (string name)
		{
			// Java string local reference for the name, deleted in the finally block on both the
			// success and the exception path.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static valueOf of the Java enum; "A", "B" and "C" are the only names declared in
				// this wrapper, and any other name makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeType;", __args);
				return global::Java.Lang.Object.GetObject<CompositeTypeInternal>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeType']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/CompositeType;", "")]
		public static unsafe CompositeTypeInternal[] Values ()
		{
			// Converts the Java values() array into a new managed array on each call, in Java
			// declaration order.
			return (CompositeTypeInternal[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/barcode/data/CompositeType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (CompositeTypeInternal));
		}
    }
}
