/*
 * Wraps the Java feedback settings of the barcode count mode, exposing its success, unrecognized
 * and failure Feedback slots as properties. Each getter and setter calls the Java accessor
 * directly, so reads show the Java object's current state rather than a managed copy. Instances
 * come from the parameterless constructor, the four-argument constructor, the static
 * DefaultFeedback property, or the runtime wrapping an existing Java reference. All calls go
 * through the static _members table, and BarcodeCount.Feedback reads and assigns objects of this
 * type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Feedback
{
  /// <summary>
  /// Maps this type to the existing Java class; no Android callable wrapper is produced for it.
  /// </summary>
  [Register("com/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback", DoNotGenerateAcw = true)]
  public sealed class BarcodeCountFeedback : Java.Lang.Object
  {
    /// <summary>
    /// JNI class handle for the Java class, read from _members.
    /// </summary>
    internal static IntPtr class_ref
    {
      get
      {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Supplies the member table that the runtime uses to resolve Java methods for this peer.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers
    {
      get
      {
        return _members;
      }
    }

    /// <summary>
    /// Together with ThresholdType, this tells Java.Lang.Object which class this wrapper binds
    /// directly.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
      get
      {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType
    {
      get
      {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Wraps a Java reference that already exists; transfer decides whether this peer takes
    /// ownership of it.
    /// </summary>
    internal BarcodeCountFeedback(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "()V", "")]
    public unsafe BarcodeCountFeedback()
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Returns early when a handle is already bound, so no second Java object is created for this
      // peer.
      if (Handle != IntPtr.Zero)
      {
        return;
      }

      // No arguments, so a null argument pointer is passed. SetHandle binds the new reference to
      // this peer between the two creation steps.
      JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
      SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance("()V", this, null);
    }

    /// <summary>
    /// A null feedback argument is sent to Java as null. The marker is forwarded as given.
    /// </summary>
    [Register(".ctor", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;Lcom/evsanix/datacapture/core/common/feedback/Feedback;Lcom/evsanix/datacapture/core/common/feedback/Feedback;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
    public unsafe BarcodeCountFeedback(
        Evsanix.DataCapture.Core.Common.Feedback.Feedback successFeedback,
        Evsanix.DataCapture.Core.Common.Feedback.Feedback unrecognizedFeedback,
        Evsanix.DataCapture.Core.Common.Feedback.Feedback failureFeedback,
        Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != IntPtr.Zero)
      {
        return;
      }

      const string signature = "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;Lcom/evsanix/datacapture/core/common/feedback/Feedback;Lcom/evsanix/datacapture/core/common/feedback/Feedback;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
      try
      {
        // Four slots, in the same order as the types in the signature string; reordering them
        // would pass feedbacks into the wrong slots.
        JniArgumentValue* args = stackalloc JniArgumentValue[4];
        args[0] = new JniArgumentValue(successFeedback == null ? IntPtr.Zero : successFeedback.Handle);
        args[1] = new JniArgumentValue(unrecognizedFeedback == null ? IntPtr.Zero : unrecognizedFeedback.Handle);
        args[2] = new JniArgumentValue(failureFeedback == null ? IntPtr.Zero : failureFeedback.Handle);
        args[3] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
        JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
        SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance(signature, this, args);
      }
      finally
      {
        // Keeps each managed argument reachable until construction has finished in Java.
        GC.KeepAlive(successFeedback);
        GC.KeepAlive(unrecognizedFeedback);
        GC.KeepAlive(failureFeedback);
        GC.KeepAlive(_constructor_marker);
      }
    }

    /// <summary>
    /// Calls the static Java method on every read and wraps the returned reference.
    /// </summary>
    public static unsafe BarcodeCountFeedback DefaultFeedback
    {
      [Register("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", "")]
      get
      {
        JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("defaultFeedback.()Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", null);
        return GetObject<BarcodeCountFeedback>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe Evsanix.DataCapture.Core.Common.Feedback.Feedback Failure
    {
      [Register("getFailure", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
      get
      {
        // Wraps the Java return value on each read; null when no failure feedback is set.
        JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getFailure.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null);
        return GetObject<Evsanix.DataCapture.Core.Common.Feedback.Feedback>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setFailure", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
      set
      {
        try
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[1];
          // Assigning null passes a Java null to the setter.
          args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFailure.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, args);
        }
        finally
        {
          GC.KeepAlive(value);
        }
      }
    }

    /// <summary>
    /// Follows the same pattern as Failure, using the success accessors.
    /// </summary>
    public unsafe Evsanix.DataCapture.Core.Common.Feedback.Feedback Success
    {
      [Register("getSuccess", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
      get
      {
        JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSuccess.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null);
        return GetObject<Evsanix.DataCapture.Core.Common.Feedback.Feedback>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setSuccess", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
      set
      {
        try
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[1];
          args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSuccess.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, args);
        }
        finally
        {
          GC.KeepAlive(value);
        }
      }
    }

    /// <summary>
    /// Follows the same pattern as Failure, using the unrecognized accessors.
    /// </summary>
    public unsafe Evsanix.DataCapture.Core.Common.Feedback.Feedback Unrecognized
    {
      [Register("getUnrecognized", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
      get
      {
        JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getUnrecognized.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null);
        return GetObject<Evsanix.DataCapture.Core.Common.Feedback.Feedback>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setUnrecognized", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
      set
      {
        try
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[1];
          args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setUnrecognized.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, args);
        }
        finally
        {
          GC.KeepAlive(value);
        }
      }
    }

    /// <summary>
    /// Shared lookup table for this Java class; every accessor's "name.signature" key must match
    /// the Java method exactly.
    /// </summary>
    private static readonly JniPeerMembers _members =
        new XAPeerMembers("com/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback", typeof(BarcodeCountFeedback));
  }
}
