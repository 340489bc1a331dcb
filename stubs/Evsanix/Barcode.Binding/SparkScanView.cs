// Stand-in for the Barcode Android binding's SparkScanView (com.evsanix.datacapture.barcode.spark.ui.SparkScanView),
// its SparkScanViewDefaults and the SparkScanViewEventArgs of its button events, which the first commit lacks. Each
// member invokes the Java method it binds; the JNI stand-in records the call and answers the default value.
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Spark.Capture;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>The arguments of SparkScanView's button events: the view whose button was tapped.</summary>
    public class SparkScanViewEventArgs : EventArgs
    {
        public SparkScanViewEventArgs(Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view)
        {
            View = view;
        }

        public Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView View { get; }
    }

    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewDefaults", DoNotGenerateAcw = true)]
    public sealed class SparkScanViewDefaults : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewDefaults", typeof(SparkScanViewDefaults));

        public override JniPeerMembers JniPeerMembers => _members;

        public static unsafe Brush DefaultBrush
        {
            [Register("getDefaultBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => GetObject<Brush>(_members.StaticMethods.InvokeObjectMethod("getDefaultBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanView", DoNotGenerateAcw = true)]
    public sealed class SparkScanView : Java.Lang.Object
    {
        const string colorSignature = "Ljava/lang/Integer;";

        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/ui/SparkScanView", typeof(SparkScanView));

        /// <summary>One Java UI listener serves both button events; made on the first handler.</summary>
        SparkScanViewUiListenerImplementor implementor_UiListener;

        internal SparkScanView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// SparkScanView.newInstance(parentView, context, sparkScan, settings): the Java view puts itself
        /// into the parent view. With no JVM no view is made, so the peer holds a fresh handle.
        /// </summary>
        [Register("newInstance", "(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;", "")]
        public static unsafe SparkScanView Create(Android.Views.View parentView, DataCaptureContext context, SparkScan sparkScan, SparkScanViewSettings settings)
        {
            var nativeSettings = settings?.ToNative();
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(parentView == null ? IntPtr.Zero : parentView.Handle);
                args[1] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[2] = new JniArgumentValue(sparkScan == null ? IntPtr.Zero : sparkScan.Handle);
                args[3] = new JniArgumentValue(nativeSettings == null ? IntPtr.Zero : nativeSettings.Handle);
                var reference = _members.StaticMethods.InvokeObjectMethod("newInstance.(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;", args);
                return GetObject<SparkScanView>(reference.Handle, JniHandleOwnership.TransferLocalRef)
                    ?? new SparkScanView(JniObjectReference.NewReference().Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(parentView);
                GC.KeepAlive(context);
                GC.KeepAlive(sparkScan);
                GC.KeepAlive(nativeSettings);
            }
        }

        public unsafe Brush Brush
        {
            get => GetObject<Brush>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            set => SetObject("setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", value);
        }

        public bool ShouldShowScanAreaGuides { get => GetBoolean("shouldShowScanAreaGuides"); set => SetBoolean("setShouldShowScanAreaGuides", value); }

        public bool BarcodeCountButtonVisible { get => GetBoolean("isBarcodeCountButtonVisible"); set => SetBoolean("setBarcodeCountButtonVisible", value); }

        public bool FastFindButtonVisible { get => GetBoolean("isFastFindButtonVisible"); set => SetBoolean("setFastFindButtonVisible", value); }

        public bool TargetModeButtonVisible { get => GetBoolean("isTargetModeButtonVisible"); set => SetBoolean("setTargetModeButtonVisible", value); }

        public bool ScanningBehaviorButtonVisible { get => GetBoolean("isScanningBehaviorButtonVisible"); set => SetBoolean("setScanningBehaviorButtonVisible", value); }

        public bool TorchButtonVisible { get => GetBoolean("isTorchButtonVisible"); set => SetBoolean("setTorchButtonVisible", value); }

        public bool SoundModeButtonVisible { get => GetBoolean("isSoundModeButtonVisible"); set => SetBoolean("setSoundModeButtonVisible", value); }

        public bool HapticModeButtonVisible { get => GetBoolean("isHapticModeButtonVisible"); set => SetBoolean("setHapticModeButtonVisible", value); }

        public bool HandModeButtonVisible { get => GetBoolean("isHandModeButtonVisible"); set => SetBoolean("setHandModeButtonVisible", value); }

        public string StopCapturingText { get => GetString("getStopCapturingText"); set => SetString("setStopCapturingText", value); }

        public string StartCapturingText { get => GetString("getStartCapturingText"); set => SetString("setStartCapturingText", value); }

        public string ResumeCapturingText { get => GetString("getResumeCapturingText"); set => SetString("setResumeCapturingText", value); }

        public string ScanningCapturingText { get => GetString("getScanningCapturingText"); set => SetString("setScanningCapturingText", value); }

        /// <summary>Colours are boxed Java Integers (ARGB); null is no colour set.</summary>
        public int? CaptureButtonBackgroundColor { get => GetColor("getCaptureButtonBackgroundColor"); set => SetColor("setCaptureButtonBackgroundColor", value); }

        public int? CaptureButtonActiveBackgroundColor { get => GetColor("getCaptureButtonActiveBackgroundColor"); set => SetColor("setCaptureButtonActiveBackgroundColor", value); }

        public int? CaptureButtonTintColor { get => GetColor("getCaptureButtonTintColor"); set => SetColor("setCaptureButtonTintColor", value); }

        public int? ToolbarBackgroundColor { get => GetColor("getToolbarBackgroundColor"); set => SetColor("setToolbarBackgroundColor", value); }

        public int? ToolbarIconActiveTintColor { get => GetColor("getToolbarIconActiveTintColor"); set => SetColor("setToolbarIconActiveTintColor", value); }

        public int? ToolbarIconInactiveTintColor { get => GetColor("getToolbarIconInactiveTintColor"); set => SetColor("setToolbarIconInactiveTintColor", value); }

        public event EventHandler<SparkScanViewEventArgs> BarcodeCountButtonTapped
        {
            add => Evsanix.DataCapture.Core.Additions.EventHelper.AddEventHandler(ref implementor_UiListener, CreateUiListenerImplementor, SetListener, h => h.BarcodeCountButtonTappedHandler += value);
            remove => Evsanix.DataCapture.Core.Additions.EventHelper.RemoveEventHandler(ref implementor_UiListener, SparkScanViewUiListenerImplementor.IsEmpty, h => SetListener(null), h => h.BarcodeCountButtonTappedHandler -= value);
        }

        public event EventHandler<SparkScanViewEventArgs> FastFindButtonTapped
        {
            add => Evsanix.DataCapture.Core.Additions.EventHelper.AddEventHandler(ref implementor_UiListener, CreateUiListenerImplementor, SetListener, h => h.FastFindButtonTappedHandler += value);
            remove => Evsanix.DataCapture.Core.Additions.EventHelper.RemoveEventHandler(ref implementor_UiListener, SparkScanViewUiListenerImplementor.IsEmpty, h => SetListener(null), h => h.FastFindButtonTappedHandler -= value);
        }

        [Register("emitFeedback", "(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback;)V", "")]
        public void EmitFeedback(SparkScanViewFeedback feedback)
        {
            SetObject("emitFeedback.(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback;)V", feedback?.ToNative());
        }

        [Register("onPause", "()V", "")]
        public unsafe void OnPause() => _members.InstanceMethods.InvokeNonvirtualVoidMethod("onPause.()V", this, null);

        [Register("onResume", "()V", "")]
        public unsafe void OnResume() => _members.InstanceMethods.InvokeNonvirtualVoidMethod("onResume.()V", this, null);

        [Register("startScanning", "()V", "")]
        public unsafe void StartScanning() => _members.InstanceMethods.InvokeNonvirtualVoidMethod("startScanning.()V", this, null);

        [Register("pauseScanning", "()V", "")]
        public unsafe void PauseScanning() => _members.InstanceMethods.InvokeNonvirtualVoidMethod("pauseScanning.()V", this, null);

        SparkScanViewUiListenerImplementor CreateUiListenerImplementor() => new SparkScanViewUiListenerImplementor(this);

        void SetListener(SparkScanViewUiListenerImplementor listener)
        {
            SetObject("setListener.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewUiListener;)V", listener);
        }

        unsafe bool GetBoolean(string getter)
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(getter + ".()Z", this, null);
        }

        unsafe void SetBoolean(string setter, bool value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(setter + ".(Z)V", this, args);
        }

        unsafe string GetString(string getter)
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(getter + ".()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        unsafe void SetString(string setter, string value)
        {
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(setter + ".(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        unsafe int? GetColor(string getter)
        {
            var color = GetObject<Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(getter + ".()" + colorSignature, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            return color?.IntValue();
        }

        void SetColor(string setter, int? value)
        {
            SetObject(setter + ".(" + colorSignature + ")V", value.HasValue ? new Java.Lang.Integer(value.Value) : null);
        }

        unsafe void SetObject(string encodedMember, Java.Lang.Object value)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(encodedMember, this, args);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>The Java SparkScanViewUiListener behind the view's button events: raises them with the view as sender.</summary>
    internal sealed class SparkScanViewUiListenerImplementor : Java.Lang.Object
    {
        readonly SparkScanView view;

        public EventHandler<SparkScanViewEventArgs> BarcodeCountButtonTappedHandler;

        public EventHandler<SparkScanViewEventArgs> FastFindButtonTappedHandler;

        public SparkScanViewUiListenerImplementor(SparkScanView view)
            : base(JNIEnv.StartCreateInstance("mono/com/evsanix/datacapture/barcode/spark/ui/SparkScanViewUiListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(Handle, "()V");
            this.view = view;
        }

        public void OnBarcodeCountButtonTapped(SparkScanView sparkScanView)
        {
            BarcodeCountButtonTappedHandler?.Invoke(view, new SparkScanViewEventArgs(sparkScanView));
        }

        public void OnFastFindButtonTapped(SparkScanView sparkScanView)
        {
            FastFindButtonTappedHandler?.Invoke(view, new SparkScanViewEventArgs(sparkScanView));
        }

        internal static bool IsEmpty(SparkScanViewUiListenerImplementor value)
        {
            return value.BarcodeCountButtonTappedHandler == null && value.FastFindButtonTappedHandler == null;
        }
    }
}
