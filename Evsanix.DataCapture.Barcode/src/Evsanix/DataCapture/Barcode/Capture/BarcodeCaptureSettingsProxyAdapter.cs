/*
 * Wraps a Java settings object so managed code can choose which barcode symbologies and composite
 * types are enabled and fetch the settings of one symbology. Every member calls the matching Java
 * instance method through _members. Object arguments are passed as their existing handles and kept
 * alive until the call returns. The managed symbology collection is instead turned into a local
 * Java Set reference that the method deletes afterward. Returned objects come back as local
 * references that the managed wrappers take over.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Capture
{
    [Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettingsProxyAdapter", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCaptureSettingsProxyAdapter : global::Java.Lang.Object
    {
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal BarcodeCaptureSettingsProxyAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Read and write property backed by the Java getter and setter pair; the value is an
        /// untyped Java EnumSet.
        /// </summary>
        public unsafe global::Java.Util.EnumSet EnabledCompositeTypes
        {
            [Register("getEnabledCompositeTypes", "()Ljava/util/EnumSet;", "")]
            get
            {
                // GetObject gives a managed wrapper for the returned EnumSet and takes over its
                // local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet>(_members.InstanceMethods.InvokeAbstractObjectMethod("getEnabledCompositeTypes.()Ljava/util/EnumSet;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEnabledCompositeTypes", "(Ljava/util/EnumSet;)V", "")]
            set
            {
                const string __id = "setEnabledCompositeTypes.(Ljava/util/EnumSet;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value reaches Java as null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable until Java has finished with its handle, even when the
                    // call throws.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Get-only here; it exposes the Java Set as a managed ICollection, and the enabled set is
        /// changed through the methods below.
        /// </summary>
        public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> EnabledSymbologies
        {
            [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.FromJniHandle(_members.InstanceMethods.InvokeAbstractObjectMethod("getEnabledSymbologies.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Passes an EnumSet as is to the Java enableSymbologies overload taking an EnumSet; the
        /// Java side tells the two overloads apart by the signature in __id.
        /// </summary>
        [Register("enableSymbologies", "(Ljava/util/EnumSet;)V", "")]
        public unsafe void EnableSymbologies(global::Java.Util.EnumSet compositeTypes)
        {
            const string __id = "enableSymbologies.(Ljava/util/EnumSet;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((compositeTypes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compositeTypes).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (compositeTypes);
            }
        }

        [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologies(global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> symbologies)
        {
            const string __id = "enableSymbologies.(Ljava/util/Set;)V";
            // Converts the managed collection into a JNI local reference to a Java Set, which this
            // method must release.
            IntPtr native_symbologies = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.ToLocalJniHandle (symbologies);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_symbologies);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Runs whether or not the call throws, so each call releases the local reference
                // it made instead of leaving it behind.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_symbologies);
                GC.KeepAlive (symbologies);
            }
        }

        /// <summary>
        /// Turns one symbology on or off; enabled travels as a Java boolean, the Z in the
        /// signature.
        /// </summary>
        [Register("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void EnableSymbology(global::Evsanix.DataCapture.Barcode.Data.Symbology symbology, bool enabled)
        {
            const string __id = "enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
                // The bool is stored directly in the slot; unlike object arguments it has no
                // handle to keep alive.
                __args [1] = new JniArgumentValue (enabled);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (symbology);
            }
        }

        /// <summary>
        /// Fetches the settings object for one symbology; a null symbology reaches Java as null.
        /// </summary>
        [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings GetSymbologySettings(global::Evsanix.DataCapture.Barcode.Data.Symbology symbology)
        {
            const string __id = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // GetObject wraps the returned Java object and takes over its local reference
                // before the argument is released in finally.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (symbology);
            }
        }

        /// <summary>
        /// Shared JNI member table for this type, used by every call above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettingsProxyAdapter", typeof(BarcodeCaptureSettingsProxyAdapter));
    }
}
