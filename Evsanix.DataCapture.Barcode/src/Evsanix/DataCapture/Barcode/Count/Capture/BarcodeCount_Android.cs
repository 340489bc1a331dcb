/*
 * Wraps a Java barcode counting mode object so .NET code on Android can drive it. Each member
 * packs its arguments into JNI argument values, calls the matching Java method through the shared
 * static _members table, and wraps any returned Java reference as a managed peer with GetObject.
 * The Scanned event lazily creates one listener implementor and registers it with AddListener.
 * Dispose detaches that implementor again. ApplySettingsAsync turns the callback overload of
 * applySettings into a Task by passing a Runnable that completes a TaskCompletionSource.
 * BarcodeCountEventArgs carries the mode, session and frame data to Scanned handlers.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Count.Capture.List;
using Evsanix.DataCapture.Barcode.Count.Feedback;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
  /// <summary>
  /// Binds this managed type to the named Java class; DoNotGenerateAcw = true means no Android
  /// callable wrapper is produced, because the Java class already exists.
  /// </summary>
  [Register("com/evsanix/datacapture/barcode/count/capture/BarcodeCount", DoNotGenerateAcw = true)]
  public sealed class BarcodeCount : Java.Lang.Object, IDataCaptureMode
  {
    /// <summary>
    /// The one listener object shared by every Scanned handler; it stays null until the first
    /// handler is attached, and it is what Dispose removes from the Java object.
    /// </summary>
    private BarcodeCountListenerImplementor implementor_BarcodeCountListener;

    /// <summary>
    /// The task completes only when the Java side runs the Runnable; if it never does, the task
    /// never finishes. The source is created without RunContinuationsAsynchronously, so awaiting
    /// code may resume inline on whatever thread invokes the Runnable.
    /// </summary>
    public Task ApplySettingsAsync(BarcodeCountSettings settings)
    {
      var tcs = new TaskCompletionSource<bool>();
      ApplySettingsInternal(settings, new Runnable(() => tcs.SetResult(true)));
      return tcs.Task;
    }

    /// <summary>
    /// The listener is removed only on an explicit Dispose (disposing true), not on finalization,
    /// and the field is not cleared afterwards.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && implementor_BarcodeCountListener != null)
      {
        RemoveListener(implementor_BarcodeCountListener);
      }
      base.Dispose(disposing);
    }

    public event EventHandler<BarcodeCountEventArgs> Scanned
    {
      add
      {
        // The factory and AddListener run only when no implementor exists yet, so the Java object
        // holds at most one listener for this event however many handlers are attached.
        EventHelper.AddEventHandler<IBarcodeCountListener, BarcodeCountListenerImplementor>(ref implementor_BarcodeCountListener,
            CreateBarcodeCountListenerImplementor,
            AddListener,
            __h => __h.OnScanHandler += value);
      }

      remove
      {
        // IsEmpty is passed so EventHelper can tell when the implementor has no handlers left and
        // call RemoveListener for it.
        EventHelper.RemoveEventHandler<IBarcodeCountListener, BarcodeCountListenerImplementor>(ref implementor_BarcodeCountListener,
          BarcodeCountListenerImplementor.IsEmpty,
          (__v) => RemoveListener(__v),
          (__h) => __h.OnScanHandler -= value);
      }
    }

    private BarcodeCountListenerImplementor CreateBarcodeCountListenerImplementor()
    {
      return new BarcodeCountListenerImplementor(this);
    }

    /// <summary>
    /// JNI handle of the Java class, taken from the shared _members table.
    /// </summary>
    internal static IntPtr class_ref
    {
      get
      {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Returns the static member table, so every JNI lookup for this peer resolves against the
    /// BarcodeCount Java class.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Java.Interop.JniPeerMembers JniPeerMembers
    {
      get
      {
        return _members;
      }
    }

    /// <summary>
    /// Java.Lang.Object compares this class handle, together with ThresholdType, with the runtime
    /// type to decide how to dispatch calls.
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
    /// Used by the runtime when it wraps an existing Java object; transfer says whether this peer
    /// takes ownership of javaReference.
    /// </summary>
    internal BarcodeCount(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Creates a new Java instance; the marker argument is forwarded as given, and null becomes a
    /// Java null.
    /// </summary>
    [Register(".ctor", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
    internal unsafe BarcodeCount(
        DataCaptureContext dataCaptureContext,
        BarcodeCountSettings settings,
        Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A non-zero handle means the Java object was already created and bound to this peer, so
      // creating it a second time must be skipped.
      if (Handle != IntPtr.Zero)
      {
        return;
      }

      const string signature = "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
      try
      {
        // Three slots, one per parameter in the signature; a null managed argument becomes
        // IntPtr.Zero, which Java receives as null.
        Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[3];
        args[0] = new Java.Interop.JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
        args[1] = new Java.Interop.JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
        args[2] = new Java.Interop.JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
        // Creation happens in two steps so that SetHandle can bind this peer to the new reference,
        // taking over the local ref, before FinishCreateInstance completes construction.
        Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
        SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance(signature, this, args);
      }
      finally
      {
        // Keeps the managed wrappers reachable until the JNI call has returned, so their handles
        // cannot be released while Java is still reading them.
        GC.KeepAlive(dataCaptureContext);
        GC.KeepAlive(settings);
        GC.KeepAlive(_constructor_marker);
      }
    }

    public unsafe DataCaptureContext Context
    {
      [Register("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
      get
      {
        // Abstract invocation dispatches virtually on the Java object. GetObject takes ownership
        // of the local ref and returns null when Java returns null.
        Java.Interop.JniObjectReference reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", this, null);
        return GetObject<DataCaptureContext>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    public unsafe bool Enabled
    {
      [Register("isEnabled", "()Z", "")]
      get
      {
        return _members.InstanceMethods.InvokeAbstractBooleanMethod("isEnabled.()Z", this, null);
      }
      [Register("setEnabled", "(Z)V", "")]
      set
      {
        Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
        args[0] = new Java.Interop.JniArgumentValue(value);
        _members.InstanceMethods.InvokeAbstractVoidMethod("setEnabled.(Z)V", this, args);
      }
    }

    public unsafe BarcodeCountFeedback Feedback
    {
      [Register("getFeedback", "()Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", "")]
      get
      {
        // Nonvirtual invocation calls BarcodeCount's own Java implementation directly, which suits
        // this sealed wrapper.
        Java.Interop.JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getFeedback.()Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", this, null);
        return GetObject<BarcodeCountFeedback>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setFeedback", "(Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;)V", "")]
      set
      {
        try
        {
          Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
          args[0] = new Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFeedback.(Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;)V", this, args);
        }
        finally
        {
          GC.KeepAlive(value);
        }
      }
    }

    /// <summary>
    /// Every read calls the static Java factory again, so callers that reuse the settings should
    /// keep the returned object.
    /// </summary>
    public static unsafe CameraSettings RecommendedCameraSettings
    {
      [Register("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
      get
      {
        Java.Interop.JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;", null);
        return GetObject<CameraSettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    [Register("_cancelStatusProvider", "()V", "")]
    public unsafe void _cancelStatusProvider()
    {
      _members.InstanceMethods.InvokeAbstractVoidMethod("_cancelStatusProvider.()V", this, null);
    }

    [Register("_dataCaptureModeImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;", "")]
    internal unsafe Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode _dataCaptureModeImpl()
    {
      Java.Interop.JniObjectReference reference = _members.InstanceMethods.InvokeAbstractObjectMethod("_dataCaptureModeImpl.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;", this, null);
      return GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode>(reference.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("_setBarcodeCountCaptureList", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V", "")]
    internal unsafe void _setBarcodeCountCaptureList(BarcodeCountCaptureList list)
    {
      try
      {
        Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
        args[0] = new Java.Interop.JniArgumentValue(list == null ? IntPtr.Zero : list.Handle);
        _members.InstanceMethods.InvokeAbstractVoidMethod("_setBarcodeCountCaptureList.(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V", this, args);
      }
      finally
      {
        GC.KeepAlive(list);
      }
    }

    [Register("_setDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
    internal unsafe void _setDataCaptureContext(DataCaptureContext dataCaptureContext)
    {
      try
      {
        Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
        args[0] = new Java.Interop.JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
        _members.InstanceMethods.InvokeAbstractVoidMethod("_setDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", this, args);
      }
      finally
      {
        GC.KeepAlive(dataCaptureContext);
      }
    }

    [Register("_shouldDisableModeWhenCaptureListCompleted", "()Z", "")]
    internal unsafe bool _shouldDisableModeWhenCaptureListCompleted()
    {
      return _members.InstanceMethods.InvokeAbstractBooleanMethod("_shouldDisableModeWhenCaptureListCompleted.()Z", this, null);
    }

    [Register("_triggerStatusProvider", "()V", "")]
    public unsafe void _triggerStatusProvider()
    {
      _members.InstanceMethods.InvokeAbstractVoidMethod("_triggerStatusProvider.()V", this, null);
    }

    /// <summary>
    /// The listener crosses JNI by its Handle; Scanned registers its implementor through this same
    /// method.
    /// </summary>
    [Register("addListener", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;)V", "")]
    public unsafe void AddListener(IBarcodeCountListener listener)
    {
      try
      {
        Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
        args[0] = new Java.Interop.JniArgumentValue(listener == null ? IntPtr.Zero : listener.Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("addListener.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;)V", this, args);
      }
      finally
      {
        GC.KeepAlive(listener);
      }
    }

    /// <summary>
    /// This overload gives no completion signal; ApplySettingsAsync uses the Runnable overload to
    /// learn when the settings have taken effect.
    /// </summary>
    [Register("applySettings", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;)V", "")]
    internal unsafe void ApplySettings(BarcodeCountSettings settings)
    {
      try
      {
        Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
        args[0] = new Java.Interop.JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("applySettings.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;)V", this, args);
      }
      finally
      {
        GC.KeepAlive(settings);
      }
    }

    [Register("applySettings", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;Ljava/lang/Runnable;)V", "")]
    internal unsafe void ApplySettingsInternal(BarcodeCountSettings settings, Java.Lang.IRunnable whenDone)
    {
      // Both settings and whenDone are kept alive only until the Java call returns.
      try
      {
        Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
        args[0] = new Java.Interop.JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
        args[1] = new Java.Interop.JniArgumentValue(whenDone == null ? IntPtr.Zero : whenDone.Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("applySettings.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;Ljava/lang/Runnable;)V", this, args);
      }
      finally
      {
        GC.KeepAlive(settings);
        GC.KeepAlive(whenDone);
      }
    }

    [Register("clearAdditionalBarcodes", "()V", "")]
    public unsafe void ClearAdditionalBarcodes()
    {
      _members.InstanceMethods.InvokeAbstractVoidMethod("clearAdditionalBarcodes.()V", this, null);
    }

    [Register("endScanningPhase", "()V", "")]
    public unsafe void EndScanningPhase()
    {
      _members.InstanceMethods.InvokeNonvirtualVoidMethod("endScanningPhase.()V", this, null);
    }

    /// <summary>
    /// Static factory; GetObject may return an existing managed peer if one is already bound to the
    /// returned Java object.
    /// </summary>
    [Register("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;)Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;", "")]
    public static unsafe BarcodeCount Create(DataCaptureContext dataCaptureContext, BarcodeCountSettings settings)
    {
      try
      {
        Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
        args[0] = new Java.Interop.JniArgumentValue(dataCaptureContext == null ? IntPtr.Zero : dataCaptureContext.Handle);
        args[1] = new Java.Interop.JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
        Java.Interop.JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;)Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;", args);
        return GetObject<BarcodeCount>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        GC.KeepAlive(dataCaptureContext);
        GC.KeepAlive(settings);
      }
    }

    [Register("removeListener", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;)V", "")]
    public unsafe void RemoveListener(IBarcodeCountListener listener)
    {
      try
      {
        Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
        args[0] = new Java.Interop.JniArgumentValue(listener == null ? IntPtr.Zero : listener.Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("removeListener.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;)V", this, args);
      }
      finally
      {
        GC.KeepAlive(listener);
      }
    }

    [Register("reset", "()V", "")]
    public unsafe void Reset()
    {
      _members.InstanceMethods.InvokeNonvirtualVoidMethod("reset.()V", this, null);
    }

    [Register("setAdditionalBarcodes", "(Ljava/util/List;)V", "")]
    public unsafe void SetAdditionalBarcodes(IList<Evsanix.DataCapture.Barcode.Data.Barcode> additionalBarcodes)
    {
      // Copies the managed list into a new Java list and returns a local reference to it, which
      // this method owns.
      IntPtr nativeList = JavaList<Evsanix.DataCapture.Barcode.Data.Barcode>.ToLocalJniHandle(additionalBarcodes);
      try
      {
        Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
        args[0] = new Java.Interop.JniArgumentValue(nativeList);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAdditionalBarcodes.(Ljava/util/List;)V", this, args);
      }
      finally
      {
        // The local reference is deleted whether or not the call throws, so repeated calls do not
        // pile up local refs in the JNI frame.
        JNIEnv.DeleteLocalRef(nativeList);
        GC.KeepAlive(additionalBarcodes);
      }
    }

    [Register("setBarcodeCountCaptureList", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V", "")]
    public unsafe void SetBarcodeCountCaptureList(BarcodeCountCaptureList list)
    {
      try
      {
        Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
        args[0] = new Java.Interop.JniArgumentValue(list == null ? IntPtr.Zero : list.Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setBarcodeCountCaptureList.(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V", this, args);
      }
      finally
      {
        GC.KeepAlive(list);
      }
    }

    [Register("startScanningPhase", "()V", "")]
    public unsafe void StartScanningPhase()
    {
      _members.InstanceMethods.InvokeNonvirtualVoidMethod("startScanningPhase.()V", this, null);
    }

    /// <summary>
    /// The only static field; every call looks methods up by "name.signature" keys through it. A
    /// key that does not match the Java method name and JNI signature exactly fails at call time,
    /// not at build time.
    /// </summary>
    private static readonly Java.Interop.JniPeerMembers _members =
        new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/BarcodeCount", typeof(BarcodeCount));
  }

  /// <summary>
  /// Immutable bundle of the values passed to Scanned handlers; each property is set once in the
  /// constructor.
  /// </summary>
  public class BarcodeCountEventArgs : EventArgs
  {
    public BarcodeCount BarcodeCount { get; }
    public BarcodeCountSession Session { get; }
    public IFrameData FrameData { get; }

    public BarcodeCountEventArgs(
        BarcodeCount BarcodeCount,
        BarcodeCountSession session,
        IFrameData frameData)
    {
      // The this qualifier is required because the parameter named BarcodeCount hides the property
      // of the same name.
      this.BarcodeCount = BarcodeCount;
      Session = session;
      FrameData = frameData;
    }
  }
}
