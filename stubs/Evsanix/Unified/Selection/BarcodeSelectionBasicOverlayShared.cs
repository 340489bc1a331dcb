// Stand-in for the barcode SDK's unified BarcodeSelectionBasicOverlay Shared abstract, its factory and its Android
// Implementation, which 006 names but does not hold. The Implementation wraps the 005 binding's overlay (PlatformImpl)
// and maps brushes and views through DependencyRegistry, as 006's SparkScanViewImplementation does.
using System;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Unified.Shared
{
    internal abstract class BarcodeSelectionBasicOverlayAbstract
    {
        /// <summary>Filled by the factory's static constructor, as the Spark view's default brush is.</summary>
        public static Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultTrackedBrush { get; set; }
        public static Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultAimedBrush { get; set; }
        public static Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultSelectedBrush { get; set; }
        public static Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultSelectingBrush { get; set; }

        public static Brush DefaultTrackedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => DefaultTrackedBrush(style);
        public static Brush DefaultAimedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => DefaultAimedBrush(style);
        public static Brush DefaultSelectedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => DefaultSelectedBrush(style);
        public static Brush DefaultSelectingBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => DefaultSelectingBrush(style);

        public abstract Brush TrackedBrush { get; set; }
        public abstract Brush AimedBrush { get; set; }
        public abstract Brush SelectedBrush { get; set; }
        public abstract Brush SelectingBrush { get; set; }
        public abstract bool ShouldShowScanAreaGuides { get; set; }
        public abstract bool ShouldShowHints { get; set; }
        public abstract IViewfinder Viewfinder { get; }
    }

    internal class BarcodeSelectionBasicOverlayFactory
    {
        static BarcodeSelectionBasicOverlayFactory()
        {
            BarcodeSelectionBasicOverlayAbstract.DefaultTrackedBrush = style => Wrap(UI.Overlay.BarcodeSelectionBasicOverlay.DefaultTrackedBrushForStyle(style.ToNative()));
            BarcodeSelectionBasicOverlayAbstract.DefaultAimedBrush = style => Wrap(UI.Overlay.BarcodeSelectionBasicOverlay.DefaultAimedBrushForStyle(style.ToNative()));
            BarcodeSelectionBasicOverlayAbstract.DefaultSelectedBrush = style => Wrap(UI.Overlay.BarcodeSelectionBasicOverlay.DefaultSelectedBrushForStyle(style.ToNative()));
            BarcodeSelectionBasicOverlayAbstract.DefaultSelectingBrush = style => Wrap(UI.Overlay.BarcodeSelectionBasicOverlay.DefaultSelectingBrushForStyle(style.ToNative()));
        }

        private static readonly Func<BarcodeSelection, DataCaptureView, BarcodeSelectionBasicOverlayStyle, BarcodeSelectionBasicOverlay, BarcodeSelectionBasicOverlayAbstract> creator
            = (barcodeSelection, view, style, overlay) => new Implementation.BarcodeSelectionBasicOverlayImplementation(barcodeSelection, view, style, overlay);

        public virtual bool IsSupported => creator != null;

        public virtual BarcodeSelectionBasicOverlayAbstract Create(BarcodeSelection barcodeSelection, BarcodeSelectionBasicOverlay overlay)
        {
            return creator?.Invoke(barcodeSelection, null, BarcodeSelectionBasicOverlayStyle.Frame, overlay);
        }

        public virtual BarcodeSelectionBasicOverlayAbstract Create(BarcodeSelection barcodeSelection, DataCaptureView view, BarcodeSelectionBasicOverlay overlay)
        {
            return creator?.Invoke(barcodeSelection, view, BarcodeSelectionBasicOverlayStyle.Frame, overlay);
        }

        /// <summary>
        /// A new native overlay is made with the new style, so the previous style is not needed here.
        /// </summary>
        public virtual BarcodeSelectionBasicOverlayAbstract Create(BarcodeSelection barcodeSelection, DataCaptureView view, BarcodeSelectionBasicOverlayStyle newStyle, BarcodeSelectionBasicOverlayStyle previousStyle, BarcodeSelectionBasicOverlay overlay)
        {
            return creator?.Invoke(barcodeSelection, view, newStyle, overlay);
        }

        /// <summary>The registered unified brush for a native one, else a new wrapper (none for null).</summary>
        internal static Brush Wrap(Core.UI.Style.Brush nativeBrush)
        {
            if (!DependencyRegistry<Brush>.TryGet(nativeBrush, out var brush) || brush == null)
            {
                brush = Brush.Factory.Create(nativeBrush);
            }
            return brush;
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.UI.Unified.Implementation
{
    internal class BarcodeSelectionBasicOverlayImplementation : Shared.BarcodeSelectionBasicOverlayAbstract
    {
        public BarcodeSelectionBasicOverlayImplementation(BarcodeSelection barcodeSelection, DataCaptureView view, BarcodeSelectionBasicOverlayStyle style, BarcodeSelectionBasicOverlay overlay)
        {
            PlatformImpl = UI.Overlay.BarcodeSelectionBasicOverlay.Create(
                ((BarcodeSelectionImplementation)barcodeSelection.Current).PlatformImpl,
                DependencyRegistry<Core.UI.DataCaptureView>.Get(view),
                style.ToNative());
            DependencyRegistry<BarcodeSelectionBasicOverlay>.Add(PlatformImpl, overlay);
            DependencyRegistry<UI.Overlay.BarcodeSelectionBasicOverlay>.Add(overlay, PlatformImpl);
        }

        public UI.Overlay.BarcodeSelectionBasicOverlay PlatformImpl { get; private set; }

        public override Brush TrackedBrush
        {
            get => Shared.BarcodeSelectionBasicOverlayFactory.Wrap(PlatformImpl.TrackedBrush);
            set => PlatformImpl.TrackedBrush = DependencyRegistry<Core.UI.Style.Brush>.Get(value);
        }

        public override Brush AimedBrush
        {
            get => Shared.BarcodeSelectionBasicOverlayFactory.Wrap(PlatformImpl.AimedBrush);
            set => PlatformImpl.AimedBrush = DependencyRegistry<Core.UI.Style.Brush>.Get(value);
        }

        public override Brush SelectedBrush
        {
            get => Shared.BarcodeSelectionBasicOverlayFactory.Wrap(PlatformImpl.SelectedBrush);
            set => PlatformImpl.SelectedBrush = DependencyRegistry<Core.UI.Style.Brush>.Get(value);
        }

        public override Brush SelectingBrush
        {
            get => Shared.BarcodeSelectionBasicOverlayFactory.Wrap(PlatformImpl.SelectingBrush);
            set => PlatformImpl.SelectingBrush = DependencyRegistry<Core.UI.Style.Brush>.Get(value);
        }

        public override bool ShouldShowScanAreaGuides
        {
            get => PlatformImpl.ShouldShowScanAreaGuides;
            set => PlatformImpl.ShouldShowScanAreaGuides = value;
        }

        public override bool ShouldShowHints
        {
            get => PlatformImpl.ShouldShowHints;
            set => PlatformImpl.ShouldShowHints = value;
        }

        public override IViewfinder Viewfinder => DependencyRegistry<IViewfinder>.Get(PlatformImpl.Viewfinder);
    }
}
