/*
 * Wraps a Java aimer-selection object through JNI so .NET code can create one and read or change
 * its aimer behavior and selection strategy. Every constructor and property accessor looks up its
 * Java member through the shared _members table and passes raw JNI handles. Each public
 * constructor creates a new Java instance only when no Java reference is attached yet. Property
 * setters pass the wrapped value's handle, or a null handle for null, to the matching Java setter.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture;
using NativeAimerSelection = Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeAimerSelection;

[Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelection", DoNotGenerateAcw = true)]
public sealed class BarcodeSelectionAimerSelection : Java.Lang.Object, IBarcodeSelectionType
{
    /// <summary>
    /// Caches the Java class and its method lookups, keyed by JNI name and signature strings, so
    /// they are resolved once for all instances.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelection", typeof(BarcodeSelectionAimerSelection));

    /// <summary>
    /// Goes through the internal parameterless constructor, so the Java object is built with its
    /// no-argument constructor.
    /// </summary>
    public static BarcodeSelectionAimerSelection Create() => new BarcodeSelectionAimerSelection();

    /// <summary>
    /// Wraps an existing Java reference instead of creating one; transfer states whether this
    /// wrapper takes ownership of that reference.
    /// </summary>
    internal BarcodeSelectionAimerSelection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "()V", "")]
    internal unsafe BarcodeSelectionAimerSelection() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A Java reference may already be attached when this constructor runs; creating another
        // instance then would leave two Java objects for one wrapper.
        if (Handle != IntPtr.Zero)
            return;
        var __v = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
        // The handle is set from the returned local reference, taking ownership of it, before
        // FinishCreateInstance completes construction with the same signature.
        SetHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance("()V", this, null);
    }

    [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V", "")]
    public unsafe BarcodeSelectionAimerSelection(BarcodeSelectionAimerBehavior aimerBehavior) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null behavior becomes a null JNI handle, so the Java constructor receives null
            // rather than the call failing here.
            __args [0] = new JniArgumentValue((aimerBehavior == null) ? IntPtr.Zero : ((Java.Lang.Object) aimerBehavior).Handle);
            var __v = _members.InstanceMethods.StartCreateInstance("(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V", GetType(), __args);
            SetHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V", this, __args);
        }
        finally
        {
            // Keeps the managed wrapper alive until the Java call has finished with its raw
            // handle.
            GC.KeepAlive(aimerBehavior);
        }
    }

    /// <summary>
    /// Same creation sequence as the behavior constructor, but it passes a NativeAimerSelection to
    /// the matching Java constructor signature.
    /// </summary>
    [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeAimerSelection;)V", "")]
    public unsafe BarcodeSelectionAimerSelection(NativeAimerSelection impl) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args [0] = new JniArgumentValue((impl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
            var __v = _members.InstanceMethods.StartCreateInstance("(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeAimerSelection;)V", GetType(), __args);
            SetHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeAimerSelection;)V", this, __args);
        }
        finally
        {
            GC.KeepAlive(impl);
        }
    }

    /// <summary>
    /// Gives other binding code the JNI class handle without exposing _members.
    /// </summary>
    internal static IntPtr class_ref {
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    [EditorBrowsable (EditorBrowsableState.Advanced)]
    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {
            return _members;
        }
    }

    [EditorBrowsable (EditorBrowsableState.Advanced)]
    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    [EditorBrowsable (EditorBrowsableState.Advanced)]
    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get {
            return _members.ManagedPeerType;
        }
    }


    public unsafe BarcodeSelectionAimerBehavior AimerBehavior {
        [Register ("getAimerBehavior", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;", "")]
        get {
            // Calls getAimerBehavior with virtual dispatch; GetObject wraps the returned local
            // reference and takes ownership of it.
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionAimerBehavior> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAimerBehavior.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setAimerBehavior", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V", "")]
        set {
            const string __id = "setAimerBehavior.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null is sent as a null handle, so Java receives null.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (value);
            }
        }
    }

    public unsafe IBarcodeSelectionStrategy SelectionStrategy {
        [Register ("getSelectionStrategy", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy;", "")]
        get {
            // Uses nonvirtual invocation here, unlike AimerBehavior's virtual invocation, and
            // wraps the result as the strategy interface.
            return global::Java.Lang.Object.GetObject<IBarcodeSelectionStrategy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelectionStrategy.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setSelectionStrategy", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy;)V", "")]
        set {
            const string __id = "setSelectionStrategy.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null is passed to Java as a null handle; KeepAlive below holds the value until
                // the call returns.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (value);
            }
        }
    }
}
