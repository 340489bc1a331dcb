/*
 * Backs the cross-platform SparkScanView on Android by owning a native SparkScanView and
 * forwarding each property, method and event to it. The constructor builds the native view from
 * the native counterparts of the context, SparkScan and settings, and registers a two-way mapping
 * with the unified view. The renderer then calls OnInitialize to push the element's current values
 * across. Colors travel as nullable ARGB ints. The brush and the event handlers go through
 * DependencyRegistry or a local map, so unified and native objects can be found from each other.
 * Tap events are re-raised with the unified view as sender.
 */
using System;
using Android.Views;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Context = Android.Content.Context;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    internal class SparkScanViewImplementation : SparkScanViewAbstract
    {
        /// <summary>
        /// Kept from construction only so GetStartScanningOrDefaultText can read HoldToScanEnabled.
        /// </summary>
        private readonly SparkScanViewSettings viewSettings;

        /// <summary>
        /// Maps each caller's fast-find handler to the wrapper subscribed on the native event, so
        /// remove can unsubscribe that same wrapper.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<EventHandler<SparkScanViewEventArgs>, EventHandler<Capture.SparkScanViewEventArgs>> fastFindHandlers =
            new System.Collections.Generic.Dictionary<EventHandler<SparkScanViewEventArgs>, EventHandler<Capture.SparkScanViewEventArgs>>();
        
        /// <summary>
        /// Set in the constructor; every member below reads or writes through it.
        /// </summary>
        public Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView PlatformImpl { get; private set; }

        public override bool ShouldShowScanAreaGuides
        {
            get => PlatformImpl.ShouldShowScanAreaGuides;
            set => PlatformImpl.ShouldShowScanAreaGuides = value;
        }

        public override Evsanix.DataCapture.Core.UI.Style.Unified.Brush Brush
        {
            get
            {
                // Returns the unified brush registered for the current native brush, which the
                // setter records. When none is registered or the entry is null, the native brush
                // is wrapped through Brush.Factory.Create.
                if (!DependencyRegistry<Evsanix.DataCapture.Core.UI.Style.Unified.Brush>.TryGet(PlatformImpl.Brush, out var brush) || brush == null)
                {
                    brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush.Factory.Create(PlatformImpl.Brush);
                }
                return brush;
            }
            set
            {
                // Resolves the native brush paired with the unified value and assigns it. It then
                // registers the reverse pairing keyed by what the native property now holds, so
                // the getter hands back this same unified instance.
                PlatformImpl.Brush = DependencyRegistry<Evsanix.DataCapture.Core.UI.Style.Brush>.Get(value);
                DependencyRegistry<Evsanix.DataCapture.Core.UI.Style.Unified.Brush>.Add(PlatformImpl.Brush, value);
            }
        }

        public override bool BarcodeCountButtonVisible
        {
            get => PlatformImpl.BarcodeCountButtonVisible;
            set => PlatformImpl.BarcodeCountButtonVisible = value;
        }

        public override bool FastFindButtonVisible
        {
            get => PlatformImpl.FastFindButtonVisible;
            set => PlatformImpl.FastFindButtonVisible = value;
        }

        public override bool TargetModeButtonVisible
        {
            get => PlatformImpl.TargetModeButtonVisible;
            set => PlatformImpl.TargetModeButtonVisible = value;
        }

        public override bool ScanningBehaviorButtonVisible
        {
            get => PlatformImpl.ScanningBehaviorButtonVisible;
            set => PlatformImpl.ScanningBehaviorButtonVisible = value;
        }

        public override bool TorchButtonVisible
        {
            get => PlatformImpl.TorchButtonVisible;
            set => PlatformImpl.TorchButtonVisible = value;
        }

        public override bool SoundModeButtonVisible
        {
            get => PlatformImpl.SoundModeButtonVisible;
            set => PlatformImpl.SoundModeButtonVisible = value;
        }

        public override bool HapticModeButtonVisible
        {
            get => PlatformImpl.HapticModeButtonVisible;
            set => PlatformImpl.HapticModeButtonVisible = value;
        }

        public override bool HandModeButtonVisible
        {
            get => PlatformImpl.HandModeButtonVisible;
            set => PlatformImpl.HandModeButtonVisible = value;
        }

        public override string StopCapturingText
        {
            get => PlatformImpl.StopCapturingText;
            set => PlatformImpl.StopCapturingText = value;
        }

        public override string StartCapturingText
        {
            get => PlatformImpl.StartCapturingText;
            set => PlatformImpl.StartCapturingText = value;
        }

        public override string ResumeCapturingText
        {
            get => PlatformImpl.ResumeCapturingText;
            set => PlatformImpl.ResumeCapturingText = value;
        }

        public override string ScanningCapturingText
        {
            get => PlatformImpl.ScanningCapturingText;
            set => PlatformImpl.ScanningCapturingText = value;
        }

        public override Xamarin.Forms.Color? CaptureButtonBackgroundColor
        {
            // Each color property converts through FromPlatform and ToPlatform, so null stays null
            // and any other value crosses as a packed ARGB int.
            get => FromPlatform(PlatformImpl.CaptureButtonBackgroundColor);
            set => PlatformImpl.CaptureButtonBackgroundColor = ToPlatform(value);
        }

        public override Xamarin.Forms.Color? CaptureButtonActiveBackgroundColor
        {
            get => FromPlatform(PlatformImpl.CaptureButtonActiveBackgroundColor);
            set => PlatformImpl.CaptureButtonActiveBackgroundColor = ToPlatform(value);
        }

        public override Xamarin.Forms.Color? CaptureButtonTintColor
        {
            get => FromPlatform(PlatformImpl.CaptureButtonTintColor);
            set => PlatformImpl.CaptureButtonTintColor = ToPlatform(value);
        }

        public override Xamarin.Forms.Color? ToolbarBackgroundColor
        {
            get => FromPlatform(PlatformImpl.ToolbarBackgroundColor);
            set => PlatformImpl.ToolbarBackgroundColor = ToPlatform(value);
        }

        public override Xamarin.Forms.Color? ToolbarIconActiveTintColor
        {
            get => FromPlatform(PlatformImpl.ToolbarIconActiveTintColor);
            set => PlatformImpl.ToolbarIconActiveTintColor = ToPlatform(value);
        }

        public override Xamarin.Forms.Color? ToolbarIconInactiveTintColor
        {
            get => FromPlatform(PlatformImpl.ToolbarIconInactiveTintColor);
            set => PlatformImpl.ToolbarIconInactiveTintColor = ToPlatform(value);
        }
        
        public override event EventHandler<SparkScanViewEventArgs> BarcodeCountButtonTapped
        {
            add
            {
                var handler = value;
                // The native event carries native args, so the caller's handler is wrapped. The
                // wrapper is registered keyed by the caller's delegate, then fetched back and
                // subscribed, which lets remove find the same wrapper.
                DependencyRegistry<EventHandler<Capture.SparkScanViewEventArgs>>.Add(handler, (sender, args) =>
                {
                    // Maps the native sender to its unified SparkScanView. Without a mapping the
                    // args carry a null view and the handler receives the raw native sender
                    // instead. The native args are not passed on.
                    DependencyRegistry<SparkScanView>.TryGet(sender, out var view);
                    var eventArgs = new SparkScanViewEventArgs(view);
                    handler(view ?? sender, eventArgs);
                });
                PlatformImpl.BarcodeCountButtonTapped += DependencyRegistry<EventHandler<Capture.SparkScanViewEventArgs>>.Get(handler);
            }
            remove
            {
                // A handler that was never added has no wrapper, so removing it does nothing.
                if (DependencyRegistry<EventHandler<Capture.SparkScanViewEventArgs>>.TryGet(value, out var handler) && handler != null)
                {
                    PlatformImpl.BarcodeCountButtonTapped -= handler;
                }
            }
        }

        public override event EventHandler<SparkScanViewEventArgs> FastFindButtonTapped
        {
            add
            {
                var handler = value;
                // Same wrapping as the barcode-count event, kept in a separate map, so add and
                // remove pair up by the caller's delegate.
                fastFindHandlers[handler] = (sender, args) =>
                {
                    DependencyRegistry<SparkScanView>.TryGet(sender, out var view);
                    var eventArgs = new SparkScanViewEventArgs(view);
                    handler(view ?? sender, eventArgs);
                };
                PlatformImpl.FastFindButtonTapped += fastFindHandlers[handler];
            }
            remove
            {
                // Null or unknown handlers are ignored; a known one unsubscribes its wrapper from
                // the native event.
                if (value != null && fastFindHandlers.TryGetValue(value, out var handler) && handler != null)
                {
                    PlatformImpl.FastFindButtonTapped -= handler;
                }
            }
        }

        public override void EmitFeedback(ISparkScanViewFeedback feedback)
        {
            // Dispatches on the unified feedback type and unwraps Current, which must be the
            // Android implementation for the cast to succeed. Any other feedback type matches no
            // case, and nothing is emitted.
            switch (feedback)
            {
                case SparkScanViewSuccessFeedback success:
                    PlatformImpl.EmitFeedback(((SparkScanViewSuccessFeedbackImplementation)success.Current).PlatformImpl);
                    break;
                
                case SparkScanViewErrorFeedback error:
                    PlatformImpl.EmitFeedback(((SparkScanViewErrorFeedbackImplementation)error.Current).PlatformImpl);
                    break;
            }
        }

        /// <summary>
        /// Page lifecycle maps onto the native view: disappearing pauses it and appearing resumes
        /// it.
        /// </summary>
        public override void OnDisappearing() => PlatformImpl.OnPause();
        
        public override void OnAppearing() => PlatformImpl.OnResume();
        
        public override void PauseScanning() => PlatformImpl.PauseScanning();
        
        public override void StartScanning() => PlatformImpl.StartScanning();

        /// <summary>
        /// Resolves the native context from the registry and the native SparkScan and settings from
        /// each Current, then creates the native view inside parentView. The two registry entries
        /// let the event wrappers map a native sender back to view, and let other code find the
        /// native view from the unified one.
        /// </summary>
        public SparkScanViewImplementation(Android.Views.View parentView, DataCaptureContext dataCaptureContext, SparkScan sparkScan, SparkScanViewSettings viewSettings, SparkScanView view)
        {
            var capture = DependencyRegistry<Evsanix.DataCapture.Core.Capture.DataCaptureContext>.Get(dataCaptureContext);
            PlatformImpl = Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView.Create(parentView, capture, ((SparkScanImplementation)sparkScan.Current).PlatformImpl, ((SparkScanViewSettingsImplementation)viewSettings.Current).PlatformImpl);
            this.viewSettings = viewSettings;
            DependencyRegistry<SparkScanView>.Add(PlatformImpl, view);
            DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView>.Add(view, PlatformImpl);
        }
        
        /// <summary>
        /// Copies the element's current values onto the native view through this class's setters,
        /// so they take effect once the renderer has created it. The start text goes through
        /// GetStartScanningOrDefaultText rather than being copied as is.
        /// </summary>
        public void OnInitialize(Unified.SparkScanView sparkScanView)
        {
            ShouldShowScanAreaGuides = sparkScanView.ShouldShowScanAreaGuides;
            Brush = sparkScanView.Brush;
            BarcodeCountButtonVisible = sparkScanView.BarcodeCountButtonVisible;
            FastFindButtonVisible = sparkScanView.FastFindButtonVisible;
            TargetModeButtonVisible = sparkScanView.TargetModeButtonVisible;
            ScanningBehaviorButtonVisible = sparkScanView.ScanningBehaviorButtonVisible;
            TorchButtonVisible = sparkScanView.TorchButtonVisible;
            SoundModeButtonVisible = sparkScanView.SoundModeButtonVisible;
            HapticModeButtonVisible = sparkScanView.HapticModeButtonVisible;
            HandModeButtonVisible = sparkScanView.HandModeButtonVisible;
            StartCapturingText = GetStartScanningOrDefaultText(sparkScanView);
            StopCapturingText = sparkScanView.StopCapturingText;
            ResumeCapturingText = sparkScanView.ResumeCapturingText;
            ScanningCapturingText = sparkScanView.ScanningCapturingText;
            CaptureButtonBackgroundColor = sparkScanView.CaptureButtonBackgroundColor;
            CaptureButtonActiveBackgroundColor = sparkScanView.CaptureButtonActiveBackgroundColor;
            CaptureButtonTintColor = sparkScanView.CaptureButtonTintColor;
            ToolbarBackgroundColor = sparkScanView.ToolbarBackgroundColor;
            ToolbarIconActiveTintColor = sparkScanView.ToolbarIconActiveTintColor;
            ToolbarIconInactiveTintColor = sparkScanView.ToolbarIconInactiveTintColor;
        }
        
        /// <summary>
        /// Swaps the hold wording for tap-only wording when hold-to-scan is off, and writes the
        /// result back to the element so the element and the native view show the same text. The
        /// comparison is case-sensitive. With HoldToScanEnabled false, "TAP OR HOLD TO SCAN"
        /// becomes "TAP TO SCAN", while "Tap or hold to scan" or any custom text is returned
        /// unchanged. With HoldToScanEnabled true, nothing changes.
        /// </summary>
        private string GetStartScanningOrDefaultText(Unified.SparkScanView sparkScanView)
        {
            if (!viewSettings.HoldToScanEnabled &&
                string.Compare(sparkScanView.StartCapturingText, "TAP OR HOLD TO SCAN") == 0)
            {
                sparkScanView.StartCapturingText = "TAP TO SCAN";
            }

            return sparkScanView.StartCapturingText;
        }
        
        /// <summary>
        /// Null stays null. Otherwise the color becomes the Android color's packed ARGB int, so
        /// opaque red becomes 0xFFFF0000, which is -65536 as an int.
        /// </summary>
        private static int? ToPlatform(Xamarin.Forms.Color? color)
        {
            return color?.ToNative().ToArgb();
        }
        
        private static Xamarin.Forms.Color? FromPlatform(int? color)
        {
            // Inverse of ToPlatform: a packed ARGB int is rebuilt into an Android color and
            // converted back, and a missing value gives null.
            return color.HasValue ? new Android.Graphics.Color(color.Value).FromNative() : (Xamarin.Forms.Color?)null;
        }
    }
}
