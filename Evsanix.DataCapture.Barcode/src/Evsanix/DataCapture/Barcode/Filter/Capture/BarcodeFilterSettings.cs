/*
 * Exposes a Java barcode-filter settings object to .NET. Each property forwards its get or set
 * across JNI to a matching Java accessor, found through the shared _members table. Flags and the
 * regex string cross directly, while collections are converted between Java and .NET forms on
 * every access. ExcludedSymbolCounts is the public face of ExcludedSymbolCountsInternal: it
 * converts between plain shorts and boxed Java Short values, and the internal property does the
 * actual map marshaling. The only constructor is internal, so instances come from _create or from
 * the runtime wrapping a Java handle it already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Runtime;
using Java.Interop;

using Evsanix.DataCapture.Barcode.Data;


namespace Evsanix.DataCapture.Barcode.Filter.Capture
{
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings", DoNotGenerateAcw=true)]
    public sealed class BarcodeFilterSettings : global::Java.Lang.Object {
        /// <summary>
        /// The getter returns a detached .NET copy, because ToDictionary and ToList build new
        /// containers. Editing the returned dictionary or its collections leaves the Java object
        /// unchanged, so to apply a change, assign the whole property again.
        /// </summary>
        public global::System.Collections.Generic.IDictionary<Evsanix.DataCapture.Barcode.Data.Symbology, global::System.Collections.Generic.ICollection<short>> ExcludedSymbolCounts {
            get {
                // Each read makes a fresh JNI call through ExcludedSymbolCountsInternal and
                // unboxes every Java Short into a short. For example, a Java map with one key
                // mapped to [12, 13] becomes a Dictionary whose entry for that key is a
                // List<short> holding 12 and 13.
                return ExcludedSymbolCountsInternal.ToDictionary (
                    i => i.Key,
                    i => i.Value.Select (c => (System.Int16) c).ToList () as System.Collections.Generic.ICollection<short>
                );
            }
            // The Java setter always receives the whole rebuilt map, never a merge with what it
            // held before. A null value makes the foreach throw before any Java call is made.
            set {
                Dictionary<Evsanix.DataCapture.Barcode.Data.Symbology, global::System.Collections.Generic.ICollection<Java.Lang.Short>> converted = new Dictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short>> ();
                foreach (var i in value)
                {
                    // Add cannot meet a duplicate key, because the keys come from an IDictionary.
                    // Each count is boxed into a new Java Short and gathered in a JavaList, so
                    // every collection already has a Java-side form when the map is marshaled.
                    converted.Add (
                        i.Key,
                        new global::Android.Runtime.JavaList<global::Java.Lang.Short> (i.Value.Select (j => new global::Java.Lang.Short(j)))
                    );
                }

                // Passes the converted map to the internal setter, which turns it into a Java Map
                // handle and calls setExcludedSymbolCounts.
                ExcludedSymbolCountsInternal = converted;
            }
        }

        /// <summary>
        /// Handle of the Java class this wrapper is bound to, read from the shared _members table.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies the member table that the base Java.Lang.Object uses to find this type's Java
        /// methods and fields.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType is preserved by BindingsLibraryValidationTest.RequireStaticPreserveForMembers")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
            Justification = "_members.JniPeerType is preserved by BindingsLibraryValidationTest.RequireStaticPreserveForMembers")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType below, tells the base class which Java class handle and
        /// managed type belong to this wrapper.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.JniPeerType is preserved by BindingsLibraryValidationTest.RequireStaticPreserveForMembers")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
            Justification = "_members.JniPeerType is preserved by BindingsLibraryValidationTest.RequireStaticPreserveForMembers")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
            Justification = "_members.ManagedPeerType is preserved by BindingsLibraryValidationTest.RequireStaticPreserveForMembers")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "_members.ManagedPeerType is preserved by BindingsLibraryValidationTest.RequireStaticPreserveForMembers")]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference, and transfer decides whether the wrapper takes over
        /// that reference. Callers must pass the ownership that matches how they obtained
        /// javaReference.
        /// </summary>
        internal BarcodeFilterSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Created once for the type from its JNI class name. Every __id below is "name.signature"
        /// and is resolved against this table, so an id that does not match the Java class fails
        /// only at run time.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings", typeof (BarcodeFilterSettings));
    
        /// <summary>
        /// In the JNI signatures, "()Z" is a method taking no arguments and returning a boolean,
        /// and "(Z)V" takes one boolean and returns nothing.
        /// </summary>
        public unsafe bool ExcludeEan13 {
            [global::Android.Runtime.Register ("getExcludeEan13", "()Z", "")]
            get {
                const string __id = "getExcludeEan13.()Z";
                try {
                    // Abstract invocation dispatches on the Java object's runtime class, so a
                    // Java-side override is the one that runs.
                    var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }

            [global::Android.Runtime.Register ("setExcludeEan13", "(Z)V", "")]
            set {
                const string __id = "setExcludeEan13.(Z)V";
                try {
                    // A one-slot argument array on the stack, which only has to live for this
                    // single call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

    
        /// <summary>
        /// Follows the same pattern as ExcludeEan13, forwarding to getExcludeUpca and
        /// setExcludeUpca.
        /// </summary>
        public unsafe bool ExcludeUpca {
            [global::Android.Runtime.Register ("getExcludeUpca", "()Z", "")]
            get {
                const string __id = "getExcludeUpca.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }

            [global::Android.Runtime.Register ("setExcludeUpca", "(Z)V", "")]
            set {
                const string __id = "setExcludeUpca.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

    
        public unsafe string ExcludedCodesRegex {
            [global::Android.Runtime.Register ("getExcludedCodesRegex", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getExcludedCodesRegex.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // With TransferLocalRef, GetString releases the local reference after copying
                    // the characters, and a Java null comes back as a .NET null.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            [global::Android.Runtime.Register ("setExcludedCodesRegex", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setExcludedCodesRegex.(Ljava/lang/String;)V";
                // NewString creates a JNI local reference to a Java copy of value. The finally
                // block deletes it even if the Java call throws, so repeated sets do not pile up
                // local references.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

    
        /// <summary>
        /// The element type here is Java.Lang.Short, and ExcludedSymbolCounts wraps this property
        /// so callers work with plain shorts instead.
        /// </summary>
        internal unsafe global::System.Collections.Generic.IDictionary<Evsanix.DataCapture.Barcode.Data.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short>> ExcludedSymbolCountsInternal {
            [global::Android.Runtime.Register ("getExcludedSymbolCounts", "()Ljava/util/Map;", "")]
            get {
                const string __id = "getExcludedSymbolCounts.()Ljava/util/Map;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // Wraps the returned Java Map in a JavaDictionary, which takes over the local
                    // reference.
                    return global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            [global::Android.Runtime.Register ("setExcludedSymbolCounts", "(Ljava/util/Map;)V", "")]
            set {
                const string __id = "setExcludedSymbolCounts.(Ljava/util/Map;)V";
                // ToLocalJniHandle yields a local reference to a Java Map holding value's entries,
                // and the finally block releases it.
                IntPtr native_value = global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short>>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                    // Keeps value reachable until the Java call has returned, so nothing it backs
                    // is collected while the handle is still in use.
                    GC.KeepAlive (value);
                }
            }
        }

    
        /// <summary>
        /// Each get makes a JNI call and wraps the returned Java Set. Each set marshals the given
        /// collection to a Java Set handle and releases it afterwards, with the same ownership
        /// steps as ExcludedSymbolCountsInternal.
        /// </summary>
        public unsafe global::System.Collections.Generic.ICollection<Evsanix.DataCapture.Barcode.Data.Symbology> ExcludedSymbologies {
            [global::Android.Runtime.Register ("getExcludedSymbologies", "()Ljava/util/Set;", "")]
            get {
                const string __id = "getExcludedSymbologies.()Ljava/util/Set;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            [global::Android.Runtime.Register ("setExcludedSymbologies", "(Ljava/util/Set;)V", "")]
            set {
                const string __id = "setExcludedSymbologies.(Ljava/util/Set;)V";
                IntPtr native_value = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                    GC.KeepAlive (value);
                }
            }
        }

    
        /// <summary>
        /// Static factory that calls the Java static _create with no arguments and wraps the
        /// returned object, taking over its local reference.
        /// </summary>
        [global::Android.Runtime.Register ("_create", "()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;", "")]
        internal static unsafe global::Evsanix.DataCapture.Barcode.Filter.Capture.BarcodeFilterSettings _create ()
        {
            const string __id = "_create.()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.BarcodeFilterSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    }
}
