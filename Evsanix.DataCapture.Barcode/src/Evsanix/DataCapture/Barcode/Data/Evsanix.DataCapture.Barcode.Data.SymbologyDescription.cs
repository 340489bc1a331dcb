/*
 * Makes the Java description of a barcode symbology available to .NET: its identifier, readable
 * name, symbol-count ranges, checksums, extensions and availability. Instance properties call Java
 * getters through the shared _members table. The static All, Create and ForIdentifier call the
 * Java class's static methods. Several public members are thin layers over internal members that
 * make the JNI call; ForIdentifier adds an empty-string shortcut and maps Java exceptions to .NET
 * argument exceptions. The nested Companion offers the same lookups as instance methods on the
 * Kotlin companion object. Every returned reference is taken over with TransferLocalRef, and each
 * argument is kept alive, or its local reference deleted, once its call ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data {

	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is produced for this type, so it binds to the
	/// existing Java class named here.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/SymbologyDescription", DoNotGenerateAcw=true)]
	public sealed class SymbologyDescription : global::Java.Lang.Object {
		/// <summary>
		/// Returns AllInternal's list typed as ICollection. Each element wraps one entry of the
		/// Java list, and each call makes a new JNI call.
		/// </summary>
		public static global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> All ()
		{
			return AllInternal ();
		}

		/// <summary>
		/// Public name over IsAvailableInternal; every read makes a fresh Java call, and nothing is
		/// cached.
		/// </summary>
		public bool Available {
			get { return IsAvailableInternal; }
		}

		/// <summary>
		/// Public name over IsColorInvertibleInternal, with the same fresh call on each read.
		/// </summary>
		public bool ColorInvertible {
			get { return IsColorInvertibleInternal; }
		}

		/// <summary>
		/// Looks up a description by identifier. For example, "" gives null, a Java
		/// NullPointerException gives ArgumentNullException, and any other failure gives
		/// ArgumentException.
		/// </summary>
		public static global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription? ForIdentifier (string identifier)
		{
			try {
				// An empty identifier returns null at once, without crossing into Java.
				if (identifier == string.Empty)
					return null;
				return ForIdentifierInternal (identifier);
			} catch (Java.Lang.NullPointerException e) {
				// Keeps the Java message and sets the Java exception as the inner exception. An
				// exception thrown inside this catch is not caught by the catch clause below.
				throw new System.ArgumentNullException (e.Message, e);
			} catch (Exception e) {
				// Any other exception, Java or managed, is rethrown as ArgumentException with the
				// original as the inner exception.
				throw new System.ArgumentException (e.Message, e);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this type to the Java class name and caches the method lookups used by every
		/// member here; the descriptor strings below must match the Java signatures.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/SymbologyDescription", typeof (SymbologyDescription));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to preserve API")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the interop runtime this class's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to preserve API")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class handle this binding stands for, the same one class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to preserve API")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The .NET type paired with that Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says who owns that reference.
		/// </summary>
		internal SymbologyDescription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java SymbologyDescription around the given native description object.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;)V", "")]
		internal unsafe SymbologyDescription (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription impl)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already bound to this object, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null impl is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
				// Start obtains the Java instance, SetHandle binds it here, and Finish completes
				// construction. Keep this order so the object has its handle before construction
				// ends.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;)V", this, __args);
			} finally {
				// Keeps impl reachable until the JNI calls return, so its Java reference stays
				// valid.
				global::System.GC.KeepAlive (impl);
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Data.Range ActiveSymbolCountRange {
			[Register ("getActiveSymbolCountRange", "()Lcom/evsanix/datacapture/core/data/Range;", "")]
			get {
			const string __id = "getActiveSymbolCountRange.()Lcom/evsanix/datacapture/core/data/Range;";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned Java Range as a managed Range and takes over the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Range> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Data.Range DefaultSymbolCountRange {
			[Register ("getDefaultSymbolCountRange", "()Lcom/evsanix/datacapture/core/data/Range;", "")]
			get {
			const string __id = "getDefaultSymbolCountRange.()Lcom/evsanix/datacapture/core/data/Range;";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Same as ActiveSymbolCountRange, but reads the default range.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Range> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe string Identifier {
			[Register ("getIdentifier", "()Ljava/lang/String;", "")]
			get {
			const string __id = "getIdentifier.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString turns the result into a .NET string and releases the local
					// reference; the ! adds no runtime check.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		internal unsafe bool IsAvailableInternal {
			[Register ("isAvailable", "()Z", "")]
			get {
			const string __id = "isAvailable.()Z";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					// The "Z" descriptor returns a Java boolean directly, which Available exposes
					// publicly.
					return __rm;
				} finally {
				}
			}
		}

		internal unsafe bool IsColorInvertibleInternal {
			[Register ("isColorInvertible", "()Z", "")]
			get {
			const string __id = "isColorInvertible.()Z";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					// Boolean result exposed publicly by ColorInvertible.
					return __rm;
				} finally {
				}
			}
		}

		public unsafe string ReadableName {
			[Register ("getReadableName", "()Ljava/lang/String;", "")]
			get {
			const string __id = "getReadableName.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Same string conversion as Identifier, applied to getReadableName.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe global::Java.Util.EnumSet SupportedChecksums {
			[Register ("getSupportedChecksums", "()Ljava/util/EnumSet;", "")]
			get {
			const string __id = "getSupportedChecksums.()Ljava/util/EnumSet;";
				try {

					// Unlike the other getters here, this one uses nonvirtual dispatch and calls
					// SymbologyDescription's own getSupportedChecksums implementation.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Returned as a raw Java EnumSet wrapper, not as a typed .NET collection.
					return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe global::System.Collections.Generic.ICollection<string> SupportedExtensions {
			[Register ("getSupportedExtensions", "()Ljava/util/Set;", "")]
			get {
			const string __id = "getSupportedExtensions.()Ljava/util/Set;";
				try {

					// Also a nonvirtual call, like SupportedChecksums.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// JavaSet presents the returned java.util.Set as an ICollection of strings and
					// takes over the local reference.
					return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology {
			[Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
			get {
			const string __id = "getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned Java Symbology as its managed peer.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("all", "()Ljava/util/List;", "")]
		internal static unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> AllInternal ()
		{
			// Calls the static Java all() with no arguments and wraps the returned List.
			// TransferLocalRef hands the local reference to the list wrapper.
			return JavaList<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("all.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription? Create (global::Evsanix.DataCapture.Barcode.Data.Symbology? symbology)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null symbology is passed to Java as a zero handle, which Java receives as
				// null.
				__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", __args);
				// There is no ! here, so a null Java result comes back as null, which matches the
				// nullable return type.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the symbology wrapper alive until the static call has returned.
				global::System.GC.KeepAlive (symbology);
			}
		}

		[global::Android.Runtime.Register ("forIdentifier", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
		internal static unsafe global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription? ForIdentifierInternal (string identifier)
		{
			// NewString makes a Java string local reference for the identifier. The call only
			// borrows it, so it is deleted in the finally block.
			var native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("forIdentifier.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the string reference does not pile up in
				// the local reference table.
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Returns the Java toJson result as a .NET string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Peer of the Kotlin companion object of SymbologyDescription. Its methods are instance
		/// calls on that object, using the same Java names and descriptors as the outer static All,
		/// Create and ForIdentifier.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/SymbologyDescription$Companion", DoNotGenerateAcw=true)]
		internal sealed class Companion : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The companion's own member table, separate from the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/SymbologyDescription$Companion", typeof (Companion));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to preserve API")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to preserve API")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to preserve API")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the companion through its Java constructor, which takes only the Kotlin
			/// marker object.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java instance is already bound to this object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Same Start, SetHandle, Finish order as the outer constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until construction returns.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			[global::Android.Runtime.Register ("all", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> All ()
			{
				const string __id = "all.()Ljava/util/List;";
				
				// A nonvirtual call on the companion instance; the returned List is wrapped the
				// same way as in AllInternal.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JavaList<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription? Create (global::Evsanix.DataCapture.Barcode.Data.Symbology? symbology)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
					// Calls the companion's create directly; a null symbology reaches Java as
					// null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("create.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (symbology);
				}
			}

			[global::Android.Runtime.Register ("forIdentifier", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription? ForIdentifier (string identifier)
			{
				// Unlike the outer ForIdentifier, this has no empty-string shortcut and no
				// exception mapping, so Java exceptions reach the caller unchanged.
				var native_identifier = JNIEnv.NewString (identifier);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_identifier);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("forIdentifier.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the borrowed identifier string reference once the call ends, even on
					// failure.
					JNIEnv.DeleteLocalRef (native_identifier);
				}
			}

			/// <summary>
			/// Marked obsolete. It returns the Symbology for an identifier rather than its
			/// description, by calling symbologyFromIdentifier.
			/// </summary>
			[global::System.Obsolete ("deprecated")]
			[global::Android.Runtime.Register ("symbologyFromIdentifier", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology? SymbologyFromIdentifier (string identifier)
			{
				var native_identifier = JNIEnv.NewString (identifier);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_identifier);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("symbologyFromIdentifier.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the identifier's local reference on every path, as in
					// ForIdentifier.
					JNIEnv.DeleteLocalRef (native_identifier);
				}
			}

		}
	}
}
