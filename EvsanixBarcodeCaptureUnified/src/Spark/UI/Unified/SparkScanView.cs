/*
 * Exposes a Xamarin.Forms view whose options are bindable properties and whose actions and events
 * are forwarded to a backing SparkScanViewAbstract held in Implementation. The empty constructor
 * does not set Implementation, so it has to be assigned from inside the assembly before any call
 * routed through Current. Current throws while it is null. Each appearance property stores its
 * value and, through its change callback, copies the new value to the backing view only if one
 * exists at that moment. Values set earlier are not replayed by this code. The static
 * HardwareTriggerSupported and DefaultBrush go through delegates on SparkScanViewAbstract instead.
 */
using System;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Xamarin.Forms;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    public class SparkScanView : View
    {        
        internal const string STOP_CAPTURING_TEXT_DEFAULT = "STOP SCANNING";
        internal const string START_CAPTURING_TEXT_DEFAULT = "TAP TO SCAN";
        internal const string START_CAPTURING_TEXT_HOLD_DEFAULT = "TAP OR HOLD TO SCAN";
        internal const string RESUME_CAPTURING_TEXT_DEFAULT = "RESUME SCANNING";
        internal const string SCANNING_CAPTURING_TEXT_DEFAULT = "SCANNING";

        
        /// <summary>
        /// Registered with no default and no change callback, so the value is stored only on this
        /// view and nothing here pushes it to the backing view.
        /// </summary>
        public static readonly BindableProperty DataCaptureContextProperty = BindableProperty.Create(nameof(DataCaptureContext), typeof(DataCaptureContext), typeof(SparkScanView));

        
        public static readonly BindableProperty SparkScanProperty = BindableProperty.Create(nameof(SparkScan), typeof(SparkScan), typeof(SparkScanView));

        /// <summary>
        /// Left null by the constructor; every forwarded call, event subscription and change
        /// callback depends on it being assigned from inside the assembly.
        /// </summary>
        internal SparkScanViewAbstract Implementation { get; set; }
        /// <summary>
        /// Has no initializer, unlike the factories of the feedback and scanning-mode wrappers, so
        /// it must be assigned before IsSupported, HardwareTriggerSupported or DefaultBrush is
        /// read.
        /// </summary>
        internal static SparkScanViewFactory Factory { get; set; }

        public static bool IsSupported => Factory.IsSupported;

        public SparkScanView()
        {
        }

        /// <summary>
        /// Lifecycle calls go straight to the backing view and throw through Current while
        /// Implementation is null.
        /// </summary>
        public void OnDisappearing() => Current.OnDisappearing();

        public void OnAppearing() => Current.OnAppearing();

        public void EmitFeedback(ISparkScanViewFeedback feedback)
        {
            // Current is evaluated before the argument, so with no backing view its exception is
            // raised before the feedback ever reaches ArgumentValidation.RequireNotNull.
            Current.EmitFeedback(ArgumentValidation.RequireNotNull(feedback, nameof(feedback)));
        }

        /// <summary>
        /// Not cached: each read checks that the factory reports support and that
        /// SparkScanViewAbstract has a HardwareTriggerSupported delegate installed, throws
        /// otherwise, then returns that delegate's result.
        /// </summary>
        public static bool HardwareTriggerSupported
        {
            get
            {
                if (!IsSupported || SparkScanViewAbstract.HardwareTriggerSupported == null)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return SparkScanViewAbstract.HardwareTriggerSupported.Invoke();
            }
        }

        /// <summary>
        /// Null assignments are ignored, so once a context is stored it cannot be cleared through
        /// this property; the getter returns null only before the first non-null assignment.
        /// </summary>
        public DataCaptureContext DataCaptureContext
        {
            get => GetValue(DataCaptureContextProperty) as DataCaptureContext;
            set
            {
                if (value != null)
                {
                    SetValue(DataCaptureContextProperty, value);
                }
            }
        }
        /// <summary>
        /// Same null-ignoring setter as DataCaptureContext: assigning null keeps the previous
        /// SparkScan.
        /// </summary>
        public SparkScan SparkScan
        {
            get => GetValue(SparkScanProperty) as SparkScan;
            set
            {
                if (value != null)
                {
                    SetValue(SparkScanProperty, value);
                }
            }
        }

        /// <summary>
        /// Like the context and SparkScan properties, this has no change callback and its setter
        /// drops null, keeping the last non-null settings.
        /// </summary>
        public static readonly BindableProperty SparkScanViewSettingsProperty = BindableProperty.Create(nameof(SparkScanViewSettings),
            typeof(SparkScanViewSettings),
            typeof(SparkScanView));

        public SparkScanViewSettings SparkScanViewSettings
        {
            get => GetValue(SparkScanViewSettingsProperty) as SparkScanViewSettings;
            set
            {
                if (value != null)
                {
                    SetValue(SparkScanViewSettingsProperty, value);
                }
            }
        }

        /// <summary>
        /// Start and pause add no checks of their own; each throws through Current while
        /// Implementation is null.
        /// </summary>
        public void StartScanning() => Current.StartScanning();

        public void PauseScanning() => Current.PauseScanning();

        
        /// <summary>
        /// Defaults to false, and a default value never raises the change callback, so the backing
        /// view is not told the initial value by this code.
        /// </summary>
        public static readonly BindableProperty ShouldShowScanAreaGuidesProperty = BindableProperty.Create(nameof(ShouldShowScanAreaGuides), typeof(bool), typeof(SparkScanView), defaultValue: (object)false, propertyChanged: ShouldShowScanAreaGuidesChanged);

        
        public bool ShouldShowScanAreaGuides
        {
            get => (bool)GetValue(ShouldShowScanAreaGuidesProperty);
            set => SetValue(ShouldShowScanAreaGuidesProperty, value);
        }

        /// <summary>
        /// Shared pattern for every bool callback below: the new value reaches the backing view
        /// only when newValue is a bool and Implementation exists, otherwise it stays in the
        /// bindable store alone. Assigning the value already held does not invoke the callback at
        /// all.
        /// </summary>
        private static void ShouldShowScanAreaGuidesChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && newValue is bool shouldShowScanAreaGuides && scanView.Implementation != null)
            {
                scanView.Implementation.ShouldShowScanAreaGuides = shouldShowScanAreaGuides;
            }
        }

        
        /// <summary>
        /// No default value is given, so the store starts null and the getter falls back to
        /// DefaultBrush.
        /// </summary>
        public static readonly BindableProperty BrushProperty = BindableProperty.Create(nameof(Brush), typeof(Brush), typeof(SparkScanView), propertyChanged: BrushChanged);

        
        public Brush Brush
        {
            // Because of the fallback, this getter throws whenever the store holds null and
            // DefaultBrush is unavailable, for example on a fresh view while IsSupported is false.
            get => GetValue(BrushProperty) as Brush ?? DefaultBrush;
            set => SetValue(BrushProperty, value);
        }

        /// <summary>
        /// A null brush fails the type test, so clearing Brush leaves the backing view with its
        /// previous brush while the getter switches to DefaultBrush.
        /// </summary>
        private static void BrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && newValue is Brush brush && scanView.Implementation != null)
            {
                scanView.Implementation.Brush = brush;
            }
        }

        /// <summary>
        /// Guarded like HardwareTriggerSupported; the delegate is invoked again on every read
        /// rather than cached.
        /// </summary>
        public static Brush DefaultBrush
        {
            get
            {
                if (!IsSupported || SparkScanViewAbstract.DefaultBrush == null)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return SparkScanViewAbstract.DefaultBrush.Invoke();
            }
        }

        /// <summary>
        /// Subscribing goes through Current, so attaching a handler before Implementation is set
        /// throws rather than queuing it. Handlers live on the backing view, and replacing
        /// Implementation later leaves them attached to the old one.
        /// </summary>
        public event EventHandler<SparkScanViewEventArgs> BarcodeCountButtonTapped
        {
            add => Current.BarcodeCountButtonTapped += value;
            remove => Current.BarcodeCountButtonTapped -= value;
        }

        /// <summary>
        /// Same forwarding and the same requirement as BarcodeCountButtonTapped: Implementation
        /// must already exist when a handler is added or removed.
        /// </summary>
        public event EventHandler<SparkScanViewEventArgs> FastFindButtonTapped
        {
            add => Current.FastFindButtonTapped += value;
            remove => Current.FastFindButtonTapped -= value;
        }

        /// <summary>
        /// Button visibility defaults are true for barcode count, fast find, torch, sound and
        /// haptic, and false for target mode, scanning behavior and hand mode. All of them use the
        /// bool callback pattern above.
        /// </summary>
        public static readonly BindableProperty BarcodeCountButtonVisibleProperty =
            BindableProperty.Create(nameof(BarcodeCountButtonVisible), typeof(bool), typeof(SparkScanView), defaultValue: (object) true,
                propertyChanged: BarcodeCountButtonVisibleChanged
            );

        public bool BarcodeCountButtonVisible
        {
            get => (bool)GetValue(BarcodeCountButtonVisibleProperty);
            set => SetValue(BarcodeCountButtonVisibleProperty, value);
        }

        private static void BarcodeCountButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && newValue is bool barcodeCountButtonVisible && scanView.Implementation != null)
            {
                scanView.Implementation.BarcodeCountButtonVisible = barcodeCountButtonVisible;
            }
        }

        public static readonly BindableProperty FastFindButtonVisibleProperty =
            BindableProperty.Create(nameof(FastFindButtonVisible), typeof(bool), typeof(SparkScanView), defaultValue: (object) true,
                propertyChanged: FastFindButtonVisibleChanged
            );

        public bool FastFindButtonVisible
        {
            get => (bool)GetValue(FastFindButtonVisibleProperty);
            set => SetValue(FastFindButtonVisibleProperty, value);
        }

        private static void FastFindButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && newValue is bool fastFindButtonVisible && scanView.Implementation != null)
            {
                scanView.Implementation.FastFindButtonVisible = fastFindButtonVisible;
            }
        }

        /// <summary>
        /// Defaults to false, unlike the barcode count and fast find flags before it.
        /// </summary>
        public static readonly BindableProperty TargetModeButtonVisibleProperty =
            BindableProperty.Create(nameof(TargetModeButtonVisible), typeof(bool), typeof(SparkScanView), defaultValue: (object) false,
                propertyChanged: TargetModeButtonVisibleChanged
            );

        public bool TargetModeButtonVisible
        {
            get => (bool)GetValue(TargetModeButtonVisibleProperty);
            set => SetValue(TargetModeButtonVisibleProperty, value);
        }

        private static void TargetModeButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && newValue is bool targetModeButtonVisible && scanView.Implementation != null)
            {
                scanView.Implementation.TargetModeButtonVisible = targetModeButtonVisible;
            }
        }

        public static readonly BindableProperty ScanningBehaviorButtonVisibleProperty =
            BindableProperty.Create(nameof(ScanningBehaviorButtonVisible), typeof(bool), typeof(SparkScanView), defaultValue: (object) false,
                propertyChanged: ScanningBehaviorButtonVisibleChanged
            );

        public bool ScanningBehaviorButtonVisible
        {
            get => (bool)GetValue(ScanningBehaviorButtonVisibleProperty);
            set => SetValue(ScanningBehaviorButtonVisibleProperty, value);
        }

        private static void ScanningBehaviorButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && newValue is bool scanningBehaviorButtonVisible && scanView.Implementation != null)
            {
                scanView.Implementation.ScanningBehaviorButtonVisible = scanningBehaviorButtonVisible;
            }
        }

        public static readonly BindableProperty TorchButtonVisibleProperty =
            BindableProperty.Create(nameof(TorchButtonVisible), typeof(bool), typeof(SparkScanView), defaultValue: (object) true,
                propertyChanged: TorchButtonVisibleChanged
            );

        public bool TorchButtonVisible
        {
            get => (bool)GetValue(TorchButtonVisibleProperty);
            set => SetValue(TorchButtonVisibleProperty, value);
        }

        private static void TorchButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && newValue is bool torchButtonVisible && scanView.Implementation != null)
            {
                scanView.Implementation.TorchButtonVisible = torchButtonVisible;
            }
        }

        public static readonly BindableProperty SoundModeButtonVisibleProperty =
            BindableProperty.Create(nameof(SoundModeButtonVisible), typeof(bool), typeof(SparkScanView), defaultValue: (object) true,
                propertyChanged: SoundModeButtonVisibleChanged
            );

        public bool SoundModeButtonVisible
        {
            get => (bool)GetValue(SoundModeButtonVisibleProperty);
            set => SetValue(SoundModeButtonVisibleProperty, value);
        }

        private static void SoundModeButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && newValue is bool soundModeButtonVisible && scanView.Implementation != null)
            {
                scanView.Implementation.SoundModeButtonVisible = soundModeButtonVisible;
            }
        }

        public static readonly BindableProperty HapticModeButtonVisibleProperty =
            BindableProperty.Create(nameof(HapticModeButtonVisible), typeof(bool), typeof(SparkScanView), defaultValue: (object) true,
                propertyChanged: HapticModeButtonVisibleChanged
            );

        public bool HapticModeButtonVisible
        {
            get => (bool)GetValue(HapticModeButtonVisibleProperty);
            set => SetValue(HapticModeButtonVisibleProperty, value);
        }

        private static void HapticModeButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && newValue is bool hapticModeButtonVisible && scanView.Implementation != null)
            {
                scanView.Implementation.HapticModeButtonVisible = hapticModeButtonVisible;
            }
        }

        /// <summary>
        /// Also defaults to false, so the hand mode button is off until set, as the backing view
        /// only hears of later changes.
        /// </summary>
        public static readonly BindableProperty HandModeButtonVisibleProperty =
            BindableProperty.Create(nameof(HandModeButtonVisible), typeof(bool), typeof(SparkScanView), defaultValue: (object) false,
                propertyChanged: HandModeButtonVisibleChanged
            );

        public bool HandModeButtonVisible
        {
            get => (bool)GetValue(HandModeButtonVisibleProperty);
            set => SetValue(HandModeButtonVisibleProperty, value);
        }

        private static void HandModeButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && newValue is bool handModeButtonVisible && scanView.Implementation != null)
            {
                scanView.Implementation.HandModeButtonVisible = handModeButtonVisible;
            }
        }

        /// <summary>
        /// Caption properties have no default value, so each getter returns null until a caption is
        /// assigned.
        /// </summary>
        public static readonly BindableProperty StopCapturingTextProperty = BindableProperty.Create(nameof(StopCapturingText), typeof(string), typeof(SparkScanView),
            propertyChanged: StopCapturingTextChanged
        );

        public string StopCapturingText
        {
            get => GetValue(StopCapturingTextProperty) as string;
            set => SetValue(StopCapturingTextProperty, value);
        }

        /// <summary>
        /// Unlike the bool callbacks there is no type test: any value, including null, is forwarded
        /// through an as-cast, so clearing a caption passes null to the backing view.
        /// </summary>
        private static void StopCapturingTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && scanView.Implementation != null)
            {
                scanView.Implementation.StopCapturingText = newValue as string;
            }
        }

        public static readonly BindableProperty StartCapturingTextProperty = BindableProperty.Create(nameof(StartCapturingText), typeof(string), typeof(SparkScanView),
            propertyChanged: StartCapturingTextChanged
        );

        public string StartCapturingText
        {
            get => GetValue(StartCapturingTextProperty) as string;
            set => SetValue(StartCapturingTextProperty, value);
        }

        private static void StartCapturingTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && scanView.Implementation != null)
            {
                scanView.Implementation.StartCapturingText = newValue as string;
            }
        }

        public static readonly BindableProperty ResumeCapturingTextProperty = BindableProperty.Create(nameof(ResumeCapturingText), typeof(string), typeof(SparkScanView),
            propertyChanged: ResumeCapturingTextChanged
        );

        public string ResumeCapturingText
        {
            get => GetValue(ResumeCapturingTextProperty) as string;
            set => SetValue(ResumeCapturingTextProperty, value);
        }

        private static void ResumeCapturingTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && scanView.Implementation != null)
            {
                scanView.Implementation.ResumeCapturingText = newValue as string;
            }
        }

        public static readonly BindableProperty ScanningCapturingTextProperty = BindableProperty.Create(nameof(ScanningCapturingText),
            typeof(string),
            typeof(SparkScanView),
            propertyChanged: ScanningCapturingTextChanged
        );

        public string ScanningCapturingText
        {
            get => GetValue(ScanningCapturingTextProperty) as string;
            set => SetValue(ScanningCapturingTextProperty, value);
        }

        private static void ScanningCapturingTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && scanView.Implementation != null)
            {
                scanView.Implementation.ScanningCapturingText = newValue as string;
            }
        }

        /// <summary>
        /// Color properties check Implementation before the type test; a color assigned before
        /// Implementation exists is kept only in the bindable store.
        /// </summary>
        public static readonly BindableProperty CaptureButtonBackgroundColorProperty = BindableProperty.Create(nameof(CaptureButtonBackgroundColor), typeof(Color), typeof(SparkScanView),
            propertyChanged: CaptureButtonBackgroundColorChanged
        );

        public Color CaptureButtonBackgroundColor
        {
            get => (Color)GetValue(CaptureButtonBackgroundColorProperty);
            set => SetValue(CaptureButtonBackgroundColorProperty, value);
        }

        private static void CaptureButtonBackgroundColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && scanView.Implementation != null && newValue is Color color)
            {
                scanView.Implementation.CaptureButtonBackgroundColor = color;
            }
        }

        public static readonly BindableProperty CaptureButtonActiveBackgroundColorProperty = BindableProperty.Create(nameof(CaptureButtonActiveBackgroundColor), typeof(Color), typeof(SparkScanView),
            propertyChanged: CaptureButtonActiveBackgroundColorChanged
        );

        public Color CaptureButtonActiveBackgroundColor
        {
            get => (Color)GetValue(CaptureButtonActiveBackgroundColorProperty);
            set => SetValue(CaptureButtonActiveBackgroundColorProperty, value);
        }

        private static void CaptureButtonActiveBackgroundColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && scanView.Implementation != null && newValue is Color color)
            {
                scanView.Implementation.CaptureButtonActiveBackgroundColor = color;
            }
        }

        public static readonly BindableProperty CaptureButtonTintColorProperty = BindableProperty.Create(nameof(CaptureButtonTintColor), typeof(Color), typeof(SparkScanView),
            propertyChanged: CaptureButtonTintColorChanged
        );

        public Color CaptureButtonTintColor
        {
            get => (Color)GetValue(CaptureButtonTintColorProperty);
            set => SetValue(CaptureButtonTintColorProperty, value);
        }

        private static void CaptureButtonTintColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && scanView.Implementation != null && newValue is Color color)
            {
                scanView.Implementation.CaptureButtonTintColor = color;
            }
        }

        /// <summary>
        /// Toolbar colors use the same forward-if-present callback as the capture button colors.
        /// </summary>
        public static readonly BindableProperty ToolbarBackgroundColorProperty = BindableProperty.Create(nameof(ToolbarBackgroundColor), typeof(Color), typeof(SparkScanView),
            propertyChanged: ToolbarBackgroundColorChanged
        );

        public Color ToolbarBackgroundColor
        {
            get => (Color)GetValue(ToolbarBackgroundColorProperty);
            set => SetValue(ToolbarBackgroundColorProperty, value);
        }

        private static void ToolbarBackgroundColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && scanView.Implementation != null && newValue is Color color)
            {
                scanView.Implementation.ToolbarBackgroundColor = color;
            }
        }

        public static readonly BindableProperty ToolbarIconActiveTintColorProperty = BindableProperty.Create(nameof(ToolbarIconActiveTintColor), typeof(Color), typeof(SparkScanView),
            propertyChanged: ToolbarIconActiveTintColorChanged
        );

        public Color ToolbarIconActiveTintColor
        {
            get => (Color)GetValue(ToolbarIconActiveTintColorProperty);
            set => SetValue(ToolbarIconActiveTintColorProperty, value);
        }

        private static void ToolbarIconActiveTintColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && scanView.Implementation != null && newValue is Color color)
            {
                scanView.Implementation.ToolbarIconActiveTintColor = color;
            }
        }

        public static readonly BindableProperty ToolbarIconInactiveTintColorProperty = BindableProperty.Create(nameof(ToolbarIconInactiveTintColor), typeof(Color), typeof(SparkScanView),
            propertyChanged: ToolbarIconInactiveTintColorChanged
        );

        public Color ToolbarIconInactiveTintColor
        {
            get => (Color)GetValue(ToolbarIconInactiveTintColorProperty);
            set => SetValue(ToolbarIconInactiveTintColorProperty, value);
        }

        private static void ToolbarIconInactiveTintColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SparkScanView scanView && scanView.Implementation != null && newValue is Color color)
            {
                scanView.Implementation.ToolbarIconInactiveTintColor = color;
            }
        }

        /// <summary>
        /// Single gate for every forwarded member: returns Implementation or throws the exception
        /// from ArgumentValidation.NotImplementedInReferenceAssembly, so callers never receive a
        /// null backing view.
        /// </summary>
        internal SparkScanViewAbstract Current => Implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
