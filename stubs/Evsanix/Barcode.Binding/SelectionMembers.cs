// Stand-in for the Barcode Android binding's Selection peers and members that the first commit lacks:
// BarcodeSelectionSettings' members, BarcodeSelectionTapSelection, BarcodeSelectionAutoSelectionStrategy,
// BarcodeSelectionFeedback's members, BarcodeSelectionBasicOverlay and its Frame style. Each member invokes the Java
// method it binds; the JNI stand-in records the call and answers the default value.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Additions.Internal;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings", DoNotGenerateAcw = true)]
    public sealed partial class BarcodeSelectionSettings
    {
        /// <summary>
        /// Binds barcode selection settings, tap selection, the auto selection strategy, selection
        /// feedback and the basic overlay with its frame style to their Java classes through one
        /// static JniPeerMembers per class. Each member packs its arguments into stack-allocated
        /// JniArgumentValue slots, passing a null handle for a null peer, and calls the Java method
        /// named by its encoded name-and-signature string. GC.KeepAlive holds managed arguments
        /// until the call returns, and GetObject wraps returned local references, taking over their
        /// ownership. Strings and sets built for a call are deleted as local references in finally
        /// blocks, and typed property reads convert the untyped GetProperty result through
        /// AndroidTypeConversion.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings", typeof(BarcodeSelectionSettings));

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeSelectionSettings() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>A TimeInterval in Java; a null interval (no JVM) reads as zero.</summary>
        public unsafe TimeSpan CodeDuplicateFilter
        {
            get
            {
                var interval = GetObject<TimeInterval>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getCodeDuplicateFilter.()Lcom/evsanix/datacapture/core/time/TimeInterval;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                return interval == null ? TimeSpan.Zero : TimeSpan.FromSeconds(interval.AsSeconds());
            }
            set => SetObject("setCodeDuplicateFilter.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", TimeInterval.Seconds(Convert.ToSingle(value.TotalSeconds)));
        }

        public unsafe ICollection<Symbology> EnabledSymbologies
        {
            get => JavaSet<Symbology>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getEnabledSymbologies.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe IBarcodeSelectionType SelectionType
        {
            get => GetObject<IBarcodeSelectionType>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSelectionType.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            set => SetObject("setSelectionType.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionType;)V", (Java.Lang.Object)value);
        }

        public unsafe bool SingleBarcodeAutoDetection
        {
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getSingleBarcodeAutoDetection.()Z", this, null);
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSingleBarcodeAutoDetection.(Z)V", this, args);
            }
        }

        public unsafe void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            IntPtr nativeSymbologies = JavaSet<Symbology>.ToLocalJniHandle(symbologies);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeSymbologies);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("enableSymbologies.(Ljava/util/Set;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeSymbologies);
            }
        }

        public unsafe void EnableSymbology(Symbology symbology, bool enabled)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
            args[1] = new JniArgumentValue(enabled);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", this, args);
            GC.KeepAlive(symbology);
        }

        public unsafe Barcode.Capture.SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", this, args);
            GC.KeepAlive(symbology);
            return GetObject<Barcode.Capture.SymbologySettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe void SetProperty(string name, object value)
        {
            var nativeValue = AndroidTypeConversion.ConvertToNative(value);
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(nativeValue == null ? IntPtr.Zero : nativeValue.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                GC.KeepAlive(nativeValue);
            }
        }

        public unsafe object GetProperty(string name)
        {
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                return GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        public T GetProperty<T>(string name)
        {
            return AndroidTypeConversion.ConvertFromNative<T>((Java.Lang.Object)GetProperty(name));
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            return AndroidTypeConversion.TryConvertFromNative((Java.Lang.Object)GetProperty(name), out result);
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

    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapSelection", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionTapSelection : Java.Lang.Object, IBarcodeSelectionType
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapSelection", typeof(BarcodeSelectionTapSelection));

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeSelectionTapSelection() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe BarcodeSelectionFreezeBehavior FreezeBehavior
        {
            get => GetObject<BarcodeSelectionFreezeBehavior>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getFreezeBehavior.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            set => SetObject("setFreezeBehavior.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior;)V", value);
        }

        public unsafe BarcodeSelectionTapBehavior TapBehavior
        {
            get => GetObject<BarcodeSelectionTapBehavior>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTapBehavior.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            set => SetObject("setTapBehavior.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)V", value);
        }

        unsafe void SetObject(string encodedMember, Java.Lang.Object value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(encodedMember, this, args);
            GC.KeepAlive(value);
        }
    }

    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAutoSelectionStrategy", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionAutoSelectionStrategy : Java.Lang.Object, IBarcodeSelectionStrategy
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAutoSelectionStrategy", typeof(BarcodeSelectionAutoSelectionStrategy));

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeSelectionAutoSelectionStrategy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public override JniPeerMembers JniPeerMembers => _members;
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.Feedback
{
    [Register("com/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback", DoNotGenerateAcw = true)]
    public sealed partial class BarcodeSelectionFeedback
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback", typeof(BarcodeSelectionFeedback));

        public override JniPeerMembers JniPeerMembers => _members;

        public static unsafe BarcodeSelectionFeedback DefaultFeedback
        {
            get => GetObject<BarcodeSelectionFeedback>(_members.StaticMethods.InvokeObjectMethod("defaultFeedback.()Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe Evsanix.DataCapture.Core.Common.Feedback.Feedback Selection
        {
            get => GetObject<Evsanix.DataCapture.Core.Common.Feedback.Feedback>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSelection.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelection.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, args);
                GC.KeepAlive(value);
            }
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay
{
    public sealed partial class BarcodeSelectionBasicOverlayStyle
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle", typeof(BarcodeSelectionBasicOverlayStyle));

        public override JniPeerMembers JniPeerMembers => _members;

        [Register("FRAME")]
        public static BarcodeSelectionBasicOverlayStyle Frame => GetObject<BarcodeSelectionBasicOverlayStyle>(
            _members.StaticFields.GetObjectValue("FRAME.Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay", DoNotGenerateAcw = true)]
    public sealed class BarcodeSelectionBasicOverlay : Java.Lang.Object
    {
        const string brushSignature = "Lcom/evsanix/datacapture/core/ui/style/Brush;";

        const string styleSignature = "Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;";

        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay", typeof(BarcodeSelectionBasicOverlay));

        internal BarcodeSelectionBasicOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// BarcodeSelectionBasicOverlay.newInstance(mode, view, style); a null view makes an overlay not
        /// yet in a view. With no JVM no overlay is made, so the peer holds a fresh handle.
        /// </summary>
        public static unsafe BarcodeSelectionBasicOverlay Create(Capture.BarcodeSelection barcodeSelection, DataCaptureView view, BarcodeSelectionBasicOverlayStyle style)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(barcodeSelection == null ? IntPtr.Zero : barcodeSelection.Handle);
            args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
            args[2] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
            var reference = _members.StaticMethods.InvokeObjectMethod("newInstance.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/core/ui/DataCaptureView;" + styleSignature + ")Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay;", args);
            GC.KeepAlive(barcodeSelection);
            GC.KeepAlive(view);
            GC.KeepAlive(style);
            return GetObject<BarcodeSelectionBasicOverlay>(reference.Handle, JniHandleOwnership.TransferLocalRef)
                ?? new BarcodeSelectionBasicOverlay(JniObjectReference.NewReference().Handle, JniHandleOwnership.TransferLocalRef);
        }

        public static Brush DefaultTrackedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => DefaultBrushForStyle("defaultTrackedBrush", style);

        public static Brush DefaultAimedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => DefaultBrushForStyle("defaultAimedBrush", style);

        public static Brush DefaultSelectedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => DefaultBrushForStyle("defaultSelectedBrush", style);

        public static Brush DefaultSelectingBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => DefaultBrushForStyle("defaultSelectingBrush", style);

        public Brush TrackedBrush { get => GetBrush("getTrackedBrush"); set => SetObject("setTrackedBrush.(" + brushSignature + ")V", value); }

        public Brush AimedBrush { get => GetBrush("getAimedBrush"); set => SetObject("setAimedBrush.(" + brushSignature + ")V", value); }

        public Brush SelectedBrush { get => GetBrush("getSelectedBrush"); set => SetObject("setSelectedBrush.(" + brushSignature + ")V", value); }

        public Brush SelectingBrush { get => GetBrush("getSelectingBrush"); set => SetObject("setSelectingBrush.(" + brushSignature + ")V", value); }

        public bool ShouldShowHints { get => GetBoolean("getShouldShowHints"); set => SetBoolean("setShouldShowHints", value); }

        public bool ShouldShowScanAreaGuides { get => GetBoolean("getShouldShowScanAreaGuides"); set => SetBoolean("setShouldShowScanAreaGuides", value); }

        public unsafe Java.Lang.Object Viewfinder => GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getViewfinder.()Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        static unsafe Brush DefaultBrushForStyle(string method, BarcodeSelectionBasicOverlayStyle style)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
            var reference = _members.StaticMethods.InvokeObjectMethod(method + ".(" + styleSignature + ")" + brushSignature, args);
            GC.KeepAlive(style);
            return GetObject<Brush>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        unsafe Brush GetBrush(string getter)
        {
            return GetObject<Brush>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(getter + ".()" + brushSignature, this, null).Handle, JniHandleOwnership.TransferLocalRef);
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

        unsafe void SetObject(string encodedMember, Java.Lang.Object value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(encodedMember, this, args);
            GC.KeepAlive(value);
        }
    }
}
