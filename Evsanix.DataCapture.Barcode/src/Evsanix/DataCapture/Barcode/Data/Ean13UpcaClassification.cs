/*
 * Lets C# ask whether a decoded barcode is classed as EAN-13 or as UPC-A by forwarding the
 * question to a Java classification class. The outer class calls the Java static methods, while
 * the nested Companion wraps the Kotlin companion object and calls its same-named instance methods
 * non-virtually. Both paths pass the barcode as its JNI handle, send a null barcode as Java null,
 * keep it alive until Java returns, and hold no state beyond their JNI member tables.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>
    /// Public wrapper of the Java classification class; all answers come from Java, and no rule is
    /// checked in C#.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/Ean13UpcaClassification", DoNotGenerateAcw=true)]
    public sealed class Ean13UpcaClassification : global::Java.Lang.Object {
        /// <summary>
        /// Member table for the outer classification class, used by the two static checks.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/Ean13UpcaClassification", typeof (Ean13UpcaClassification));

        /// <summary>
        /// Gives inherited Java.Lang.Object operations this class's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type for the base binding, both taken from the same table.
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
        /// Wraps a classification reference handed back by Java; transfer decides who frees it.
        /// </summary>
        internal Ean13UpcaClassification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls Java's static isEan13 and returns its boolean as is.
        /// </summary>
        [global::Android.Runtime.Register (
            "isEan13", 
            "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", 
            "")]
        public static unsafe bool IsEan13 (Barcode barcode)   {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null barcode becomes a zero handle, that is, Java null; whatever Java returns
                // or throws in that case passes straight through.
                __args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : barcode.Handle);
                return _members.StaticMethods.InvokeBooleanMethod("isEan13.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", __args);

            } finally {
                // Keeps the barcode wrapper reachable until the Java call returns, so its handle
                // stays valid while Java reads it.
                global::System.GC.KeepAlive (barcode);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Ean13UpcaClassification']/method[@name='isUpca' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Barcode']]"
        [Register("isUpca", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", "")]
        public static unsafe bool IsUpca (Barcode barcode)
        {
            // Same pattern as IsEan13, calling Java's static isUpca; a barcode may be tested with
            // both methods independently, and this code does not make the results exclusive.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : barcode.Handle);
                return _members.StaticMethods.InvokeBooleanMethod ("isUpca.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", __args);
            } finally {
                // Keeps the barcode alive across the JNI call.
                global::System.GC.KeepAlive (barcode);
            }
        }


        /// <summary>
        /// Wraps the Kotlin companion class, whose JNI name joins the outer and inner class with a
        /// dollar sign.
        /// </summary>
        [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/Ean13UpcaClassification$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object {
        /// <summary>
        /// The companion's own member table; inside Companion it hides the outer class's _members,
        /// so every lookup here resolves against the companion class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/Ean13UpcaClassification$Companion", typeof (Ean13UpcaClassification.Companion));

        /// <summary>
        /// Points inherited operations at the companion class's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Companion class handle and managed type for the base binding.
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
		/// Companion class handle owned by its table's peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing companion reference that Java hands back.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Ean13UpcaClassification.Companion']/constructor[@name='Ean13UpcaClassification.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
        [Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this wrapper, so no second
			// companion object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Kotlin marker argument, normally null, is sent as a zero handle.
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Obtains the Java object, binds its handle, then finishes construction on this,
				// in the order the finish step needs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker reachable until construction finishes.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

        /// <summary>
        /// Instance form of the EAN-13 check, called on a companion object instead of statically.
        /// </summary>
        [global::Android.Runtime.Register (
            "isEan13",
            "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z",
            "")]
        public unsafe bool IsEan13 (Barcode barcode)   {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
                // InvokeNonvirtualBooleanMethod runs the companion class's own isEan13 on this
                // instance and bypasses any override.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEan13.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", this, __args);
            } finally {
                global::System.GC.KeepAlive (barcode);
            }
        }

        /// <summary>
        /// Instance form of the UPC-A check, with the same null handling and keep-alive as IsEan13.
        /// </summary>
        [global::Android.Runtime.Register (
            "isUpca",
            "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z",
            "")]
        public unsafe bool IsUpca (Barcode barcode)   {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
                // Non-virtual call to the companion class's isUpca on this instance.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isUpca.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", this, __args);
            } finally {
                global::System.GC.KeepAlive (barcode);
            }
        }

        }
    }
}
