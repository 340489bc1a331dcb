using System;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified;
using Evsanix.DataCapture.Barcode.Selection.UI.Unified.Shared;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;
using Xamarin.Forms;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Unified
{
    /// <summary>
    /// Barcode selection's visual feedback, consisting of a scan area and of different
    /// states representing barcodes during the scanning process, with accompanying guide.
    /// This overlay does not require any additional components to work on its own.
    /// </summary>
    public class BarcodeSelectionBasicOverlay : View, IDataCaptureOverlay
    {
        /// <summary>
        /// The same style is passed as both new and previous style because there is no earlier
        /// style to transition from.
        /// </summary>
        internal BarcodeSelectionBasicOverlay(BarcodeSelection barcodeSelection, DataCaptureView view, BarcodeSelectionBasicOverlayStyle style)
        {
            SetValue(BarcodeSelectionProperty, barcodeSelection);
            SetValue(StyleProperty, style);
            implementation = Factory.Create(barcodeSelection, view, style, style, this);
        }

        /// <summary>
        /// Style is not set here, so it keeps the bindable default, Frame.
        /// </summary>
        internal BarcodeSelectionBasicOverlay(BarcodeSelection barcodeSelection, DataCaptureView view)
        {
            SetValue(BarcodeSelectionProperty, barcodeSelection);
            implementation = Factory.Create(barcodeSelection, view, this);
        }

        internal BarcodeSelectionBasicOverlay(BarcodeSelection barcodeSelection)
        {
            SetValue(BarcodeSelectionProperty, barcodeSelection);
            implementation = Factory.Create(barcodeSelection, this);
        }

        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// This constructor should be used when specifying the custom overlay in XAML.
        /// </summary>
        public BarcodeSelectionBasicOverlay()
        {
            // A XAML-created overlay has no view yet, so creating the platform overlay is deferred
            // until a DataCaptureView sends "InitializeOverlay".
            MessagingCenter.Subscribe<DataCaptureView>(this, "InitializeOverlay", InitializeOverlay);
        }

        /// <summary>
        /// The default tracked brush for the style provided.
        /// </summary>
        /// <param name="style">Style for which the tracked brush will be returned.</param>
        /// <returns> Default tracked brush for the given style.</returns>
        public static Brush DefaultTrackedBrushForStyle(BarcodeSelectionBasicOverlayStyle style)
        {
            // Every public entry point starts with this check, so an unsupported build throws
            // instead of reaching the platform overlay.
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

            return BarcodeSelectionBasicOverlayAbstract.DefaultTrackedBrushForStyle(style);
        }

        /// <summary>
        /// The default aimed brush for the style provided.
        /// </summary>
        /// <param name="style">Style for which the aimed brush will be returned.</param>
        /// <returns> Default aimed brush for the given style.</returns>
        public static Brush DefaultAimedBrushForStyle(BarcodeSelectionBasicOverlayStyle style)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

            return BarcodeSelectionBasicOverlayAbstract.DefaultAimedBrushForStyle(style);
        }

        /// <summary>
        /// The default selected brush for the style provided.
        /// </summary>
        /// <param name="style">Style for which the selected brush will be returned.</param>
        /// <returns> Default selected brush for the given style.</returns>
        public static Brush DefaultSelectedBrushForStyle(BarcodeSelectionBasicOverlayStyle style)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

            return BarcodeSelectionBasicOverlayAbstract.DefaultSelectedBrushForStyle(style);
        }

        /// <summary>
        /// The default selecting brush for the style provided.
        /// </summary>
        /// <param name="style">Style for which the selecting brush will be returned.</param>
        /// <returns> Default selecting brush for the given style.</returns>
        public static Brush DefaultSelectingBrushForStyle(BarcodeSelectionBasicOverlayStyle style)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

            return BarcodeSelectionBasicOverlayAbstract.DefaultSelectingBrushForStyle(style);
        }

        public static BarcodeSelectionBasicOverlay Create(BarcodeSelection barcodeSelection)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

            // Only barcodeSelection is validated. This overload attaches no view.
            return new BarcodeSelectionBasicOverlay(barcodeSelection: ArgumentValidation.RequireNotNull(barcodeSelection, nameof(barcodeSelection)));
        }
        public static BarcodeSelectionBasicOverlay Create(BarcodeSelection barcodeSelection, DataCaptureView view)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

            // The view is passed on without a null check.
            return new BarcodeSelectionBasicOverlay(barcodeSelection: ArgumentValidation.RequireNotNull(barcodeSelection, nameof(barcodeSelection)), view: view);
        }

        public static BarcodeSelectionBasicOverlay Create(BarcodeSelection barcodeSelection, DataCaptureView view, BarcodeSelectionBasicOverlayStyle style)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

            // Neither view nor style is null-checked here.
            return new BarcodeSelectionBasicOverlay(barcodeSelection: ArgumentValidation.RequireNotNull(barcodeSelection, nameof(barcodeSelection)), view: view, style: style);
        }

        /// <summary>
        /// BarcodeSelection instance that will be updated with a new state
        /// of scanned barcodes caused by user interaction with the overlay.
        /// </summary>
        /// <value>BarcodeSelection mode instance to update with scan results.</value>
        public BarcodeSelection BarcodeSelection
        {
            get
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

                return (BarcodeSelection)GetValue(BarcodeSelectionProperty);
            }
            set
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

                // Null is rejected, which keeps HandleBarcodeSelectionChanged from ever seeing a
                // null set through this property.
                SetValue(BarcodeSelectionProperty, ArgumentValidation.RequireNotNull(value, nameof(BarcodeSelection)));
            }
        }

        /// <summary>
        /// Bindable property backing the <see cref="BarcodeSelection"/>.
        /// </summary>
        public static readonly BindableProperty BarcodeSelectionProperty =
            BindableProperty.Create(nameof(BarcodeSelection), typeof(BarcodeSelection),
                typeof(BarcodeSelectionBasicOverlay), null, propertyChanged: HandleBarcodeSelectionChanged);

        /// <summary>
        /// Rebuilds only after initialisation. Before that, InitializeOverlay reads the stored
        /// value. The current Style is passed as both new and previous style because the style
        /// itself did not change.
        /// </summary>
        private static void HandleBarcodeSelectionChanged(BindableObject bindable, object oldValue,
            object newValue)
        {
            if (bindable is BarcodeSelectionBasicOverlay overlay)
            {
                if (newValue is BarcodeSelection newBarcodeSelection && overlay.implementation != null)
                {
                    overlay.implementation =
                        RecreateNativePlatformComponent(overlay, newBarcodeSelection, overlay.Style, overlay.Style);
                }
            }
        }

        public Brush TrackedBrush
        {
            get
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

                return (Brush) GetValue(TrackedBrushProperty);
            }
            set
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

                // Null is rejected here. Values arriving through bindings bypass this check and
                // are filtered in the change handler instead.
                SetValue(TrackedBrushProperty, ArgumentValidation.RequireNotNull(value, nameof(TrackedBrush)));
            }
        }

        /// <summary>
        /// The value of the <see cref="TrackedBrush"/> property.
        /// </summary>
        public static readonly BindableProperty TrackedBrushProperty =
            BindableProperty.Create(nameof(TrackedBrush), typeof(Brush),
                typeof(BarcodeSelectionBasicOverlay), null, propertyChanged: HandleTrackedBrushChanged);

        /// <summary>
        /// Before initialisation the brush is only stored, and InitializeOverlay applies it later.
        /// A null new value is ignored, so a null arriving through a binding leaves the platform
        /// brush unchanged.
        /// </summary>
        private static void HandleTrackedBrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeSelectionBasicOverlay overlay)
            {
                if (newValue is Brush newBrush && overlay.implementation != null)
                {
                    overlay.Current.TrackedBrush = newBrush;
                }
            }
        }

        public Brush AimedBrush
        {
            get
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

                return (Brush) GetValue(AimedBrushProperty);
            }
            set
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

                SetValue(AimedBrushProperty, ArgumentValidation.RequireNotNull(value, nameof(AimedBrush)));
            }
        }

        /// <summary>
        /// The value of the <see cref="AimedBrush"/> property.
        /// </summary>
        public static readonly BindableProperty AimedBrushProperty =
            BindableProperty.Create(nameof(AimedBrush), typeof(Brush),
                typeof(BarcodeSelectionBasicOverlay), null, propertyChanged: HandleAimedBrushChanged);

        /// <summary>
        /// Same deferral and null handling as the tracked brush.
        /// </summary>
        private static void HandleAimedBrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeSelectionBasicOverlay overlay)
            {
                if (newValue is Brush newBrush && overlay.implementation != null)
                {
                    overlay.Current.AimedBrush = newBrush;
                }
            }
        }

        public Brush SelectedBrush
        {
            get
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

                return (Brush) GetValue(SelectedBrushProperty);
            }
            set
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

                SetValue(SelectedBrushProperty, ArgumentValidation.RequireNotNull(value, nameof(SelectedBrush)));
            }
        }

        /// <summary>
        /// The value of the <see cref="SelectedBrush"/> property.
        /// </summary>
        public static readonly BindableProperty SelectedBrushProperty =
            BindableProperty.Create(nameof(SelectedBrush), typeof(Brush),
                typeof(BarcodeSelectionBasicOverlay), null, propertyChanged: HandleSelectedBrushChanged);

        /// <summary>
        /// Same deferral and null handling as the tracked brush.
        /// </summary>
        private static void HandleSelectedBrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeSelectionBasicOverlay overlay)
            {
                if (newValue is Brush newBrush && overlay.implementation != null)
                {
                    overlay.Current.SelectedBrush = newBrush;
                }
            }
        }

        public Brush SelectingBrush
        {
            get
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

                return (Brush) GetValue(SelectingBrushProperty);
            }
            set
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

                SetValue(SelectingBrushProperty, ArgumentValidation.RequireNotNull(value, nameof(SelectingBrush)));
            }
        }

        /// <summary>
        /// The value of the <see cref="SelectingBrush"/> property.
        /// </summary>
        public static readonly BindableProperty SelectingBrushProperty =
            BindableProperty.Create(nameof(SelectingBrush), typeof(Brush),
                typeof(BarcodeSelectionBasicOverlay), null, propertyChanged: HandleSelectingBrushChanged);

        /// <summary>
        /// Same deferral and null handling as the tracked brush.
        /// </summary>
        private static void HandleSelectingBrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeSelectionBasicOverlay overlay)
            {
                if (newValue is Brush newBrush && overlay.implementation != null)
                {
                    overlay.Current.SelectingBrush = newBrush;
                }
            }
        }

        /// <summary>
        /// The overlay will show scan area guides, if present, if true, and won't show scan area guides, if
        /// present, if set to false.
        /// False by default.
        /// </summary>
        /// <value>If overlay should show scan area guides.</value>
        public bool ShouldShowScanAreaGuides
        {
            // Unlike the brush properties, this goes straight to Current with no stored bindable
            // value, so reading or writing it before initialisation throws.
            get => Current.ShouldShowScanAreaGuides;
            set => Current.ShouldShowScanAreaGuides = value;
        }

        /// <summary>
        /// The overlay will show hints, if present, if true, and won't show hints, if present,
        /// if set to false.
        /// False by default.
        /// </summary>
        /// <value>If overlay should show hints.</value>
        public bool ShouldShowHints
        {
            // Goes straight to Current, so reading or writing it before initialisation throws.
            get => Current.ShouldShowHints;
            set => Current.ShouldShowHints = value;
        }

        /// <summary>
        /// Returns overlay's viewfinder.
        /// </summary>
        /// <value>Viewfinder instance.</value>
        public IViewfinder Viewfinder => Current.Viewfinder;

        /// <summary>
        /// Style of the barcode selection overlay.
        /// </summary>
        /// <value>Barcode selection overlay style instance.</value>
        public BarcodeSelectionBasicOverlayStyle Style
        {
            get
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

                return(BarcodeSelectionBasicOverlayStyle) GetValue(StyleProperty);
            }
            set
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();

                // Unlike the other properties, null is accepted here, and HandleStyleChanged then
                // skips the rebuild.
                SetValue(StyleProperty, value);
            }
        }

        /// <summary>
        /// Bindable backing property for <see cref="Style"/>.
        /// </summary>
        public static readonly BindableProperty StyleProperty =
            BindableProperty.Create(nameof(Style), typeof(BarcodeSelectionBasicOverlayStyle),
                typeof(BarcodeSelectionBasicOverlay), BarcodeSelectionBasicOverlayStyle.Frame, propertyChanged: HandleStyleChanged);

        /// <summary>
        /// Rebuilds only when both old and new values are styles and the overlay is already
        /// initialised with a BarcodeSelection. Setting Style to null fails the pattern match, so
        /// no rebuild happens. Before initialisation the value is only stored, and
        /// InitializeOverlay reads it later.
        /// </summary>
        private static void HandleStyleChanged(BindableObject bindable, object oldValue,
            object newValue)
        {
            if (bindable is BarcodeSelectionBasicOverlay overlay)
            {
                if (oldValue is BarcodeSelectionBasicOverlayStyle prevBarcodeSelectionOverlayStyle &&
                    newValue is BarcodeSelectionBasicOverlayStyle newBarcodeSelectionOverlayStyle)
                {
                    if (overlay.implementation != null && overlay.BarcodeSelection != null)
                    {
                        // Both the new and the previous style are handed to the factory, which
                        // receives them as separate arguments.
                        overlay.implementation = RecreateNativePlatformComponent(
                            overlay,
                            overlay.BarcodeSelection,
                            newBarcodeSelectionOverlayStyle,
                            prevBarcodeSelectionOverlayStyle);
                    }
                }
            }
        }

        /// <summary>
        /// Invoked through the "InitializeOverlay" message for overlays declared in XAML, and by
        /// RecreateNativePlatformComponent. It creates the platform overlay on first use only, so a
        /// second call keeps the existing implementation and just reapplies properties.
        /// </summary>
        protected void InitializeOverlay(DataCaptureView view)
        {
            if (implementation == null)
            {
                // An overlay declared in XAML has no BarcodeSelection until one is bound or set.
                // Initialising without it would have nothing to report selections to.
                if (BarcodeSelection == null)
                    throw new InvalidOperationException(
                        "BarcodeSelection is null. " +
                        "Provide BarcodeSelection instance for the overlay to work correctly");
                implementation = Factory.Create(BarcodeSelection, view, Style, Style, this);
            }

            // Brush values set before initialisation were only stored by their change handlers, so
            // they are pushed here. A brush that was never set is still at its null default and is skipped.
            if (TrackedBrush != null) Current.TrackedBrush = TrackedBrush;
            if (AimedBrush != null) Current.AimedBrush = AimedBrush;
            if (SelectedBrush != null) Current.SelectedBrush = SelectedBrush;
            if (SelectingBrush != null) Current.SelectingBrush = SelectingBrush;
            // These two properties read from Current, so this pushes the implementation's own
            // values back to it.
            Current.ShouldShowScanAreaGuides = ShouldShowScanAreaGuides;
            Current.ShouldShowHints = ShouldShowHints;
        }

        /// <summary>
        /// Detaches the overlay from its current view, builds a replacement platform overlay for
        /// the same view, and reapplies the stored properties. If Parent is not a DataCaptureView,
        /// removal is skipped and the factory receives a null view. The caller assigns the returned
        /// instance to the field.
        /// </summary>
        static BarcodeSelectionBasicOverlayAbstract RecreateNativePlatformComponent(
            BarcodeSelectionBasicOverlay overlay,
            BarcodeSelection barcodeSelection,
            BarcodeSelectionBasicOverlayStyle newStyle,
            BarcodeSelectionBasicOverlayStyle previousStyle)
        {
            (overlay.Parent as DataCaptureView)?.RemoveOverlay(overlay);

            BarcodeSelectionBasicOverlayAbstract newImplementation = Factory.Create(
                barcodeSelection,
                overlay.Parent as DataCaptureView,
                newStyle,
                previousStyle,
                overlay);

            // While this runs, the field already holds the new implementation, so
            // InitializeOverlay makes no factory call here and only pushes the stored property
            // values through Current.
            overlay.implementation = newImplementation;
            overlay.InitializeOverlay(overlay.Parent as DataCaptureView);

            return newImplementation;
        }

        /// <summary>
        /// Throws while no implementation exists, for example on a XAML-declared overlay before its
        /// view has initialised it.
        /// </summary>
        internal BarcodeSelectionBasicOverlayAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// Internal and settable, so the factory that every construction and rebuild goes through
        /// can be replaced within the assembly.
        /// </summary>
        internal static BarcodeSelectionBasicOverlayFactory Factory { get; set; } = new BarcodeSelectionBasicOverlayFactory();

        BarcodeSelectionBasicOverlayAbstract implementation;
    }
}
