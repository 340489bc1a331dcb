/*
 * Declares the contract that a platform Spark scan view implements: lifecycle hooks, starting and
 * pausing scanning, emitting feedback, button visibility, capture texts and colors. It also holds
 * a factory that builds the Android implementation. The factory's static constructor installs the
 * DefaultBrush provider, and IsSupported depends on that provider being set, so DefaultBrush stays
 * null until the factory type has been initialized.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal abstract class SparkScanViewAbstract
    {
        /// <summary>
        /// These static hooks are shared by all views; DefaultBrush is null until
        /// SparkScanViewFactory's static constructor runs.
        /// </summary>
        public static Func<bool> HardwareTriggerSupported { get; set; }
        public static Func<Core.UI.Style.Unified.Brush> DefaultBrush { get; set; }

        public abstract void OnDisappearing();
        public abstract void OnAppearing();
        public abstract void EmitFeedback(ISparkScanViewFeedback feedback);
        public abstract void StartScanning();
        public abstract void PauseScanning();
        public abstract bool ShouldShowScanAreaGuides { get; set; }
        public abstract Core.UI.Style.Unified.Brush Brush { get; set; }

        public abstract event EventHandler<SparkScanViewEventArgs> BarcodeCountButtonTapped;

        public abstract event EventHandler<SparkScanViewEventArgs> FastFindButtonTapped;

        public abstract bool BarcodeCountButtonVisible { get; set; }
        public abstract bool FastFindButtonVisible { get; set; }
        public abstract bool TargetModeButtonVisible { get; set; }
        public abstract bool ScanningBehaviorButtonVisible { get; set; }
        public abstract bool TorchButtonVisible { get; set; }
        public abstract bool SoundModeButtonVisible { get; set; }
        public abstract bool HapticModeButtonVisible { get; set; }
        public abstract bool HandModeButtonVisible { get; set; }
        public abstract string StopCapturingText { get; set; }
        public abstract string StartCapturingText { get; set; }
        public abstract string ResumeCapturingText { get; set; }
        public abstract string ScanningCapturingText { get; set; }
        public abstract Color? CaptureButtonBackgroundColor { get; set; }
        public abstract Color? CaptureButtonActiveBackgroundColor { get; set; }
        public abstract Color? CaptureButtonTintColor { get; set; }
        public abstract Color? ToolbarBackgroundColor { get; set; }
        public abstract Color? ToolbarIconActiveTintColor { get; set; }
        public abstract Color? ToolbarIconInactiveTintColor { get; set; }
    }

    internal class SparkScanViewFactory
    {
        /// <summary>
        /// This runs before the factory's first instance or static member is used, so IsSupported
        /// and Create already see DefaultBrush set.
        /// </summary>
        static SparkScanViewFactory()
        {
            SparkScanViewAbstract.DefaultBrush = () =>
            {
                // Each call reads the native default brush and returns the unified wrapper
                // registered for it; a missing or null registration leads to a new wrapper built
                // through Brush.Factory.
                var nativeBrush = Capture.SparkScanViewDefaults.DefaultBrush;
                if (!Core.Additions.DependencyRegistry<Core.UI.Style.Unified.Brush>.TryGet(nativeBrush, out var instance) || instance == null)
                {
                    instance = Core.UI.Style.Unified.Brush.Factory.Create(nativeBrush);
                }

                return instance;
            };
        }
        /// <summary>
        /// The creator takes the Android parent view, the context, the SparkScan, the view settings
        /// and the public view, and passes them unchanged to SparkScanViewImplementation.
        /// </summary>
        private static readonly Func<Android.Views.View, Core.Capture.Unified.DataCaptureContext, Capture.Unified.SparkScan, Unified.SparkScanViewSettings, Unified.SparkScanView, SparkScanViewAbstract> creator 
            = (parentView, dataCaptureContext, sparkScan, viewSettings, view) => new SparkScanViewImplementation(parentView, dataCaptureContext, sparkScan, viewSettings, view);

        /// <summary>
        /// The creator is a non-null static readonly lambda, so this is false only if DefaultBrush
        /// has been set back to null.
        /// </summary>
        public virtual bool IsSupported => creator != null && SparkScanViewAbstract.DefaultBrush != null;

        public virtual SparkScanViewAbstract Create(Android.Views.View parentView, Core.Capture.Unified.DataCaptureContext dataCaptureContext, Capture.Unified.SparkScan sparkScan, SparkScanViewSettings viewSettings, SparkScanView view)
        {
            return creator?.Invoke(parentView, dataCaptureContext, sparkScan, viewSettings, view);
        }
    }
}
