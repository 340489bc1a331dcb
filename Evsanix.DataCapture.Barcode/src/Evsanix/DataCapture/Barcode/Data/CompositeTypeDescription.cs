/*
 * Wraps the Java description of a composite type, which links composite type values to the
 * symbologies taking part in them. Managed callers work with a CompositeType value, while the Java
 * API uses an EnumSet. Create and Types convert between the two with extension methods from the
 * Additions namespace, and the EnumSet-based members stay internal. Static members call Java
 * static methods on the class, and a nested peer for the Kotlin companion object offers the same
 * all and create operations as instance calls. Every property read goes back to the Java object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Evsanix.DataCapture.Barcode.Additions;

namespace Evsanix.DataCapture.Barcode.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CompositeTypeDescription", DoNotGenerateAcw=true)]
	public sealed class CompositeTypeDescription : global::Java.Lang.Object {
		/// <summary>
		/// Converts the managed value to a Java EnumSet with GetEnumSet, then passes it to the
		/// static Java create through CreateInternal.
		/// </summary>
		public static CompositeTypeDescription Create(CompositeType type)
        {
            var types = type.GetEnumSet();
            return CompositeTypeDescription.CreateInternal(types);
        }
        /// <summary>
        /// The reverse of Create: reads the Java EnumSet through TypesInternal and converts it back
        /// to the managed CompositeType.
        /// </summary>
        public CompositeType Types
        {
            get => TypesInternal.GetCompositeType();
		}
		/// <summary>
		/// Binds this managed type to the Java class. Static and instance calls below both resolve
		/// their methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeTypeDescription", typeof (CompositeTypeDescription));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared members so the base class resolves calls against this class binding.
		/// </summary>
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
		/// Wraps an existing Java object. Managed code gets instances only from All or Create.
		/// </summary>
		internal CompositeTypeDescription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription']/method[@name='getSymbologies' and count(parameter)=0]"
		[Register ("getSymbologies", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> Symbologies {
			get {
				const string __id = "getSymbologies.()Ljava/util/Set;";
				try {
					// Wraps the returned java.util.Set as a collection of Symbology peers that
					// owns the local reference.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription']/method[@name='getTypes' and count(parameter)=0]"
		[Register ("getTypes", "()Ljava/util/EnumSet;", "")]
		internal unsafe global::Java.Util.EnumSet TypesInternal {
			get {
				const string __id = "getTypes.()Ljava/util/EnumSet;";
				try {
					// Internal because it returns the raw EnumSet; the public Types property
					// converts it.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription']/method[@name='all' and count(parameter)=0]"
		[Register ("all", "()Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription> All ()
		{
			const string __id = "all.()Ljava/util/List;";
			try {
				// A static call, so no instance is passed. The argument pointer is null because
				// all takes no parameters.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned Java list as an IList of description peers.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet']]"
		[Register ("create", "(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/data/CompositeTypeDescription;", "")]
		internal static unsafe global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription? CreateInternal (global::Java.Util.EnumSet? type)
		{
			const string __id = "create.(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/data/CompositeTypeDescription;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the EnumSet's handle directly, with IntPtr.Zero standing for a null set.
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The method is declared nullable, so callers of CreateInternal must handle a null
				// result.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the EnumSet wrapper alive until the static call has used its handle.
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns the description's JSON text and releases the local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds the Kotlin companion object of the Java class as a separate peer. It has its own
		/// JniPeerMembers for the $Companion class, so its ids are looked up there.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CompositeTypeDescription$Companion", DoNotGenerateAcw=true)]
		internal sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Separate from the outer class's members, because the companion's methods belong to a
			/// different Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeTypeDescription$Companion", typeof (CompositeTypeDescription.Companion));

			internal static IntPtr class_ref {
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
			/// Wraps an existing companion instance without creating a Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription.Companion']/constructor[@name='CompositeTypeDescription.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes IntPtr.Zero, so a non-zero handle here means a Java
				// instance was already attached during base construction. Returning early avoids
				// creating a second Java object for this peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The DefaultConstructorMarker argument goes in as IntPtr.Zero when it is
					// null.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance allocates the Java object, SetHandle ties it to this
					// peer, and FinishCreateInstance runs the Java constructor. The handle must be
					// set before the last step so the new Java object is already bound to this
					// wrapper.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until both creation steps have used its
					// handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription.Companion']/method[@name='all' and count(parameter)=0]"
			[Register ("all", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription> All ()
			{
				const string __id = "all.()Ljava/util/List;";
				try {
					// A nonvirtual call runs exactly the Companion class's own all on this
					// instance. The outer static All instead calls the static method on
					// CompositeTypeDescription.
					JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription.Companion']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet']]"
			[Register ("create", "(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/data/CompositeTypeDescription;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription Create (global::Java.Util.EnumSet? type)
			{
				const string __id = "create.(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/data/CompositeTypeDescription;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					// Same nonvirtual dispatch for create. The EnumSet handle is passed as is,
					// with IntPtr.Zero for null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the EnumSet wrapper reachable until the call has returned.
					global::System.GC.KeepAlive (type);
				}
			}
		}
	}
}
