/*
 * Exposes the static methods of the Java DefaultImpls class nested in the barcode-count listener
 * interface as static C# methods, so managed code can run those default listener bodies for any
 * listener. Each of the four methods follows the same path. It packs the listener and its event
 * arguments into a stack-allocated JNI argument array, turning null references into a zero handle.
 * It then makes a static void call through the shared _members table, keyed by Java method name
 * and JNI signature. The listener is passed first as the explicit parameter this_, because these
 * Java methods are static and take the instance as an argument, and every argument is kept
 * reachable until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    /// <summary>
    /// <para>The default implementation of methods <seealso cref="M:Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountListenerDefaultImpls.OnScan(Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener,Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount,Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession,Evsanix.DataCapture.Core.Data.IFrameData)" />, <seealso cref="M:Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountListenerDefaultImpls.OnSessionUpdated(Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener,Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount,Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession,Evsanix.DataCapture.Core.Data.IFrameData)" />, <seealso cref="M:Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountListenerDefaultImpls.OnObservationStarted(Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener,Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount)" />, <seealso cref="M:Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountListenerDefaultImpls.OnObservationStopped(Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener,Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount)" /> from <seealso cref="T:Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener" />.</para>
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener$D" + "efaultImpls", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountListenerDefaultImpls : global::Java.Lang.Object
    {
        /// <summary>
        /// Reads the Java class handle through _members instead of keeping its own copy, so it is
        /// always the same class reference that ThresholdClass returns.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared static member table, so that the Java.Lang.Object base resolves
        /// methods and fields against the nested DefaultImpls Java class rather than a base class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Scope = "Method", Target = "JniPeerMembers.GetFactoryForType(Class):Java.Interop.JniPeerMembers.JniPeerTypeManager.Factory", Justification = "We should not ever be a base type for invoker instances.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
        /// which managed type this binding stands for; the base uses the pair when it decides how
        /// to dispatch calls for this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the managed type recorded in _members, which is this class, as the match for
        /// ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2070:UnrecognizedReflectionPattern", Scope = "Method", Target = "JniPeerMembers.GetFactoryForType(Class):Java.Interop.JniPeerMembers.JniPeerTypeManager.Factory", Justification = "We should not ever be a base type for invoker instances.")]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference, and transfer says whether the wrapper takes over a
        /// local or global reference or leaves ownership with the caller. It is internal, so
        /// outside callers only reach the static methods.
        /// </summary>
        internal BarcodeCountListenerDefaultImpls(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/interface[@name='BarcodeCountListener.DefaultImpls']/method[@name='onObservationStarted' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCountListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCount']]"
        [global::Android.Runtime.Register("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)V", "")]
        public static unsafe void OnObservationStarted(global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener this_, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount mode)
        {
            // Key made of the Java method name plus its JNI signature: two object parameters, the
            // listener and then the BarcodeCount, with a void return. It must match the Java
            // declaration exactly, or the method lookup fails when the call is made.
            const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)V";
            try
            {
                // The arguments live on the stack only for this call, and their order must follow
                // the signature, with the listener at index 0.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null listener goes to Java as a zero handle, which Java sees as null, so
                // nothing here throws on null input.
                __args [0] = new JniArgumentValue(this_ == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
                __args [1] = new JniArgumentValue(mode == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) (mode)).Handle);
                // Static call: _members resolves and caches the method ID from __id, and the Java
                // body runs with this_ as its explicit receiver.
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // Keeps both managed wrappers alive until Java has returned. Once the handles have
                // been copied into the array, nothing else references the wrappers, so without
                // this the collector could finalize one and release its handle while Java is still
                // using it.
                global::System.GC.KeepAlive(this_);
                global::System.GC.KeepAlive(mode);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/interface[@name='BarcodeCountListener.DefaultImpls']/method[@name='onObservationStopped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCountListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCount']]"
        [global::Android.Runtime.Register("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)V", "")]
        public static unsafe void OnObservationStopped(global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener this_, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount mode)
        {
            // Same argument layout as OnObservationStarted; only the Java method name in this key
            // differs, and that name alone decides which Java method runs.
            const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Index 0 is the listener and index 1 the mode, matching the parameter order in
                // __id.
                __args [0] = new JniArgumentValue(this_ == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
                __args [1] = new JniArgumentValue(mode == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) (mode)).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(this_);
                global::System.GC.KeepAlive(mode);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/interface[@name='BarcodeCountListener.DefaultImpls']/method[@name='onScan' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCountListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCount'] and parameter[3][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCountSession'] and parameter[4][@type='com.evsanix.datacapture.core.data.FrameData']]"
        [global::Android.Runtime.Register("onScan", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
        public static unsafe void OnScan(global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener this_, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount mode, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data)
        {
            // Four object parameters in this order: listener, BarcodeCount, BarcodeCountSession
            // and FrameData, with a void return. The Java FrameData type maps to the managed
            // IFrameData interface.
            const string __id = "onScan.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSession;Lcom/evsanix/datacapture/core/data/FrameData;)V";
            try
            {
                // Four slots in signature order: 0 is the listener, 1 is mode, 2 is session and 3
                // is data.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue(this_ == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
                __args [1] = new JniArgumentValue(mode == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) (mode)).Handle);
                __args [2] = new JniArgumentValue(session == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) (session)).Handle);
                // data is an interface type, so it is cast to Java.Lang.Object to read its handle.
                // That cast succeeds only for implementations that derive from Java.Lang.Object;
                // any other implementation throws InvalidCastException here.
                __args [3] = new JniArgumentValue(data == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) (data)).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // All four arguments are kept alive, not only the listener, because each handle
                // was read into the array before the call.
                global::System.GC.KeepAlive(this_);
                global::System.GC.KeepAlive(mode);
                global::System.GC.KeepAlive(session);
                global::System.GC.KeepAlive(data);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/interface[@name='BarcodeCountListener.DefaultImpls']/method[@name='onSessionUpdated' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCountListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCount'] and parameter[3][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCountSession'] and parameter[4][@type='com.evsanix.datacapture.core.data.FrameData']]"
        [global::Android.Runtime.Register("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
        public static unsafe void OnSessionUpdated(global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener this_, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount mode, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data)
        {
            // onSessionUpdated takes the same parameter list as onScan, so the argument setup is
            // identical; only the name in this key sends the call to the other Java method.
            const string __id = "onSessionUpdated.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSession;Lcom/evsanix/datacapture/core/data/FrameData;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue(this_ == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
                __args [1] = new JniArgumentValue(mode == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) (mode)).Handle);
                __args [2] = new JniArgumentValue(session == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) (session)).Handle);
                __args [3] = new JniArgumentValue(data == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) (data)).Handle);
                // Runs the Java default body for session updates with the same four handles, in
                // the same order as OnScan.
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // Keeps each wrapper reachable for the same reason as in OnScan, since all four
                // handles were read before the call.
                global::System.GC.KeepAlive(this_);
                global::System.GC.KeepAlive(mode);
                global::System.GC.KeepAlive(session);
                global::System.GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// One member table is shared by all the static methods, built when the type is initialized
        /// from the nested Java class name and this managed type. It caches the class reference and
        /// the method IDs looked up through the keys above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener$DefaultImpls", typeof (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountListenerDefaultImpls));

    }
}
