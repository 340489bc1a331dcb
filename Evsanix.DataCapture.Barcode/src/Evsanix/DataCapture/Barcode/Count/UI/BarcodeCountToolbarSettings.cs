/*
 * Exposes a Java settings object that holds twelve toolbar texts as read/write string properties.
 * Each getter calls the no-argument Java getter and converts the returned Java string. Each setter
 * turns the managed value into a Java string, passes it to the matching Java setter, then frees
 * that string's local reference. No value is cached in .NET, so every read crosses JNI and returns
 * what the Java object holds at that moment. All members share the static _members table for class
 * and method lookup, and an instance must be constructed before any property is used.
 */
#nullable enable

using System;
using System.ComponentModel;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Count.UI;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// Register names the Java class this type mirrors. DoNotGenerateAcw stops the build from
    /// emitting a Java wrapper class, since this type only points at the existing Java class.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountToolbarSettings : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the one member table shared by every instance of this type, so method lookups
        /// happen once per class rather than once per object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this identifies the bound Java class and managed type to
        /// the Java.Lang.Object base. The base compares them with the runtime type when choosing
        /// between virtual and non-virtual Java calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Created once, on first use of the type. The class path here and in the Register
        /// attribute must stay identical, or the property accessors cannot find their Java methods
        /// at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings", typeof (BarcodeCountToolbarSettings));

        /// <summary>
        /// Class-level JNI handle read from the same table, for code in this assembly that needs
        /// the Java class rather than an instance.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value decides whether the wrapper
        /// takes over the passed reference or leaves it with the caller.
        /// </summary>
        internal BarcodeCountToolbarSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// "()V" selects the Java constructor that takes nothing and returns void.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe BarcodeCountToolbarSettings () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the runtime has attached this wrapper to an existing
            // Java object. Returning keeps that object rather than creating a second one.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Allocates the Java object for GetType() without running its constructor, so the Java
            // side matches this object's actual type.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle has to be set before FinishCreateInstance runs the Java constructor on
            // this object. TransferLocalRef lets the wrapper own the reference beyond the current
            // JNI frame.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor. The properties are usable only after this returns.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// The getter and setter map to two separate Java methods, getAudioButtonContentDescription
        /// and setAudioButtonContentDescription. Each has its own Register attribute and lookup
        /// key.
        /// </summary>
        public unsafe global::System.String AudioButtonContentDescription {
            [global::Android.Runtime.Register ("getAudioButtonContentDescription", "()Ljava/lang/String;", "")]
            get {
                // The key is the Java method name and its JNI signature joined by a dot.
                // "()Ljava/lang/String;" means no parameters and a String result, and the key must
                // match the Register attribute.
                const string __id = "getAudioButtonContentDescription.()Ljava/lang/String;";

                // A null argument pointer is enough because the Java getter takes no parameters.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // TransferLocalRef makes GetString release the Java string's local reference after
                // converting it, so reading a property in a loop does not build up local
                // references.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setAudioButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set {
                // "(Ljava/lang/String;)V" means one String parameter and no result.
                const string __id = "setAudioButtonContentDescription.(Ljava/lang/String;)V";

                // Creates a Java string for the managed value as a local reference. It is created
                // before the try, so the finally block only ever deletes a reference that was
                // made.
                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    // One stack slot matches the setter's single parameter. Stack memory needs no
                    // freeing.
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    // The setter has no result, so the void call form is used. The new text is
                    // held only by the Java object, and the next get reads it back from there.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deleting the local reference in finally frees it even if the Java setter
                    // throws. If the Java object stores the string, it holds its own reference to
                    // it.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Follows the same get and set path as AudioButtonContentDescription. The Java name
        /// appears in the Register attribute and the lookup key of each accessor, so a rename has
        /// to touch all four strings.
        /// </summary>
        public unsafe global::System.String AudioOffButtonText {
            [global::Android.Runtime.Register ("getAudioOffButtonText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getAudioOffButtonText.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setAudioOffButtonText", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setAudioOffButtonText.(Ljava/lang/String;)V";

                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Reading back after an assignment calls the Java getter rather than returning the managed
        /// string that was assigned, because nothing is kept on the .NET side.
        /// </summary>
        public unsafe global::System.String AudioOnButtonText {
            [global::Android.Runtime.Register ("getAudioOnButtonText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getAudioOnButtonText.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setAudioOnButtonText", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setAudioOnButtonText.(Ljava/lang/String;)V";

                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Every accessor call is its own JNI crossing, so setting several texts costs one Java
        /// call per property.
        /// </summary>
        public unsafe global::System.String ColorSchemeButtonContentDescription {
            [global::Android.Runtime.Register ("getColorSchemeButtonContentDescription", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getColorSchemeButtonContentDescription.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setColorSchemeButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setColorSchemeButtonContentDescription.(Ljava/lang/String;)V";

                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The value passes through JNIEnv.NewString and is then handed over by handle, exactly as
        /// in the other setters.
        /// </summary>
        public unsafe global::System.String ColorSchemeOffButtonText {
            [global::Android.Runtime.Register ("getColorSchemeOffButtonText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getColorSchemeOffButtonText.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setColorSchemeOffButtonText", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setColorSchemeOffButtonText.(Ljava/lang/String;)V";

                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Like its neighbours, this property has no managed backing field; the Java object is the
        /// only place the text is stored.
        /// </summary>
        public unsafe global::System.String ColorSchemeOnButtonText {
            [global::Android.Runtime.Register ("getColorSchemeOnButtonText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getColorSchemeOnButtonText.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setColorSchemeOnButtonText", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setColorSchemeOnButtonText.(Ljava/lang/String;)V";

                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Getter and setter keys differ only in their get or set prefix and their signature.
        /// Mixing them up would resolve the wrong Java method or none.
        /// </summary>
        public unsafe global::System.String StrapModeButtonContentDescription {
            [global::Android.Runtime.Register ("getStrapModeButtonContentDescription", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getStrapModeButtonContentDescription.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setStrapModeButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setStrapModeButtonContentDescription.(Ljava/lang/String;)V";

                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// A Java exception from either accessor leaves this wrapper unchanged, since the only
        /// managed work done is the temporary string reference that finally releases.
        /// </summary>
        public unsafe global::System.String StrapModeOffButtonText {
            [global::Android.Runtime.Register ("getStrapModeOffButtonText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getStrapModeOffButtonText.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setStrapModeOffButtonText", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setStrapModeOffButtonText.(Ljava/lang/String;)V";

                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The setter's finally block runs after the Java call whether it returns or throws, so no
        /// local string reference outlives the setter.
        /// </summary>
        public unsafe global::System.String StrapModeOnButtonText {
            [global::Android.Runtime.Register ("getStrapModeOnButtonText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getStrapModeOnButtonText.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setStrapModeOnButtonText", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setStrapModeOnButtonText.(Ljava/lang/String;)V";

                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        public unsafe global::System.String VibrationButtonContentDescription {
            [global::Android.Runtime.Register ("getVibrationButtonContentDescription", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getVibrationButtonContentDescription.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setVibrationButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setVibrationButtonContentDescription.(Ljava/lang/String;)V";

                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Each getter returns a fresh managed string converted from the Java result, so two reads
        /// give two separate string objects.
        /// </summary>
        public unsafe global::System.String VibrationOffButtonText {
            [global::Android.Runtime.Register ("getVibrationOffButtonText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getVibrationOffButtonText.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setVibrationOffButtonText", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setVibrationOffButtonText.(Ljava/lang/String;)V";

                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Last property. Adding another text means copying this block with new Java getter and
        /// setter names in both Register attributes and both __id keys.
        /// </summary>
        public unsafe global::System.String VibrationOnButtonText {
            [global::Android.Runtime.Register ("getVibrationOnButtonText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getVibrationOnButtonText.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setVibrationOnButtonText", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setVibrationOnButtonText.(Ljava/lang/String;)V";

                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}
