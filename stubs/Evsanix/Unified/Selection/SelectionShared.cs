// Stand-in for the barcode SDK's unified Selection Shared layer that 006 names but does not hold: the abstracts its public
// classes forward to and the factories that make them. As 006's own factories do, each factory is fixed to the Android
// Implementation (stubs/Evsanix/Unified/Selection/SelectionImplementation.cs), which wraps the 005 binding.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared
{
    internal abstract class BarcodeSelectionAbstract
    {
        /// <summary>
        /// BarcodeSelection.RecommendedCameraSettings may be read before any factory is used, so the
        /// factory's static constructor, which fills the hook, is run first.
        /// </summary>
        static BarcodeSelectionAbstract()
        {
            RuntimeHelpers.RunClassConstructor(typeof(BarcodeSelectionFactory).TypeHandle);
        }

        /// <summary>Filled by the factory's static constructor.</summary>
        public static Func<CameraSettings> RecommendedCameraSettings { get; set; }

        public abstract bool Enabled { get; set; }
        public abstract BarcodeSelectionFeedback Feedback { get; set; }
        public abstract DataCaptureContext Context { get; }
        public abstract PointWithUnit? PointOfInterest { get; set; }
        public abstract Task ApplySettingsAsync(BarcodeSelectionSettings settings);
        public abstract void AddListener(IBarcodeSelectionListener listener);
        public abstract void RemoveListener(IBarcodeSelectionListener listener);
        public abstract void Reset();
        public abstract void UnfreezeCamera();
        public abstract event EventHandler<BarcodeSelectionEventArgs> SessionUpdated;
        public abstract event EventHandler<BarcodeSelectionEventArgs> SelectionUpdated;
    }

    internal class BarcodeSelectionFactory
    {
        static BarcodeSelectionFactory()
        {
            // The registered settings for the native recommended ones, else new ones made from them.
            BarcodeSelectionAbstract.RecommendedCameraSettings
                = () => DependencyRegistry<CameraSettings>.TryGet(Capture.BarcodeSelection.RecommendedCameraSettings, out var current) ? current : CameraSettings.Factory.Create(Capture.BarcodeSelection.RecommendedCameraSettings);
        }

        private static readonly Func<DataCaptureContext, BarcodeSelectionSettings, BarcodeSelection, BarcodeSelectionAbstract> creator
            = (context, settings, barcodeSelection) => new BarcodeSelectionImplementation(context, settings, barcodeSelection);

        public virtual bool IsSupported => creator != null;

        public virtual BarcodeSelectionAbstract Create(DataCaptureContext context, BarcodeSelectionSettings settings, BarcodeSelection barcodeSelection)
        {
            return creator?.Invoke(context, settings, barcodeSelection);
        }
    }

    internal abstract class BarcodeSelectionAimerSelectionAbstract
    {
        public abstract IBarcodeSelectionStrategy SelectionStrategy { get; set; }
    }

    internal class BarcodeSelectionAimerSelectionFactory
    {
        private static readonly Func<BarcodeSelectionAimerSelection, BarcodeSelectionAimerSelectionAbstract> creator
            = aimerSelection => new BarcodeSelectionAimerSelectionImplementation(aimerSelection);

        public virtual bool IsSupported => creator != null;

        public virtual BarcodeSelectionAimerSelectionAbstract Create(BarcodeSelectionAimerSelection aimerSelection)
        {
            return creator?.Invoke(aimerSelection);
        }
    }

    internal abstract class BarcodeSelectionAutoSelectionStrategyAbstract
    {
    }

    internal class BarcodeSelectionAutoSelectionStrategyFactory
    {
        private static readonly Func<BarcodeSelectionAutoSelectionStrategy, BarcodeSelectionAutoSelectionStrategyAbstract> creator
            = strategy => new BarcodeSelectionAutoSelectionStrategyImplementation(strategy);

        public virtual bool IsSupported => creator != null;

        public virtual BarcodeSelectionAutoSelectionStrategyAbstract Create(BarcodeSelectionAutoSelectionStrategy strategy)
        {
            return creator?.Invoke(strategy);
        }
    }

    internal abstract class BarcodeSelectionManualSelectionStrategyAbstract
    {
    }

    internal class BarcodeSelectionManualSelectionStrategyFactory
    {
        private static readonly Func<BarcodeSelectionManualSelectionStrategy, BarcodeSelectionManualSelectionStrategyAbstract> creator
            = strategy => new BarcodeSelectionManualSelectionStrategyImplementation(strategy);

        public virtual bool IsSupported => creator != null;

        public virtual BarcodeSelectionManualSelectionStrategyAbstract Create(BarcodeSelectionManualSelectionStrategy strategy)
        {
            return creator?.Invoke(strategy);
        }
    }

    internal abstract class BarcodeSelectionSessionAbstract
    {
        public abstract IList<Data.Unified.Barcode> NewlySelectedBarcodes { get; }
        public abstract IList<Data.Unified.Barcode> NewlyUnselectedBarcodes { get; }
        public abstract IList<Data.Unified.Barcode> SelectedBarcodes { get; }
        public abstract long FrameSequenceId { get; }
        public abstract int LastProcessedFrameId { get; }
        public abstract int GetCount(Data.Unified.Barcode barcode);
        public abstract void Reset();
    }

    internal abstract class BarcodeSelectionSettingsAbstract
    {
        public abstract TimeSpan CodeDuplicateFilter { get; set; }
        public abstract ICollection<Symbology> EnabledSymbologies { get; }
        public abstract bool SingleBarcodeAutoDetection { get; set; }
        public abstract IBarcodeSelectionType SelectionType { get; set; }
        public abstract SymbologySettings GetSymbologySettings(Symbology symbology);
        public abstract void EnableSymbologies(ICollection<Symbology> symbologies);
        public abstract void EnableSymbology(Symbology symbology, bool enabled);
        public abstract void SetProperty(string name, object value);
        public abstract object GetProperty(string name);
        public abstract T GetProperty<T>(string name);
        public abstract bool TryGetProperty<T>(string name, out T result);
    }

    internal class BarcodeSelectionSettingsFactory
    {
        private static readonly Func<BarcodeSelectionSettings, BarcodeSelectionSettingsAbstract> creator
            = settings => new BarcodeSelectionSettingsImplementation(settings);

        public virtual bool IsSupported => creator != null;

        public virtual BarcodeSelectionSettingsAbstract Create(BarcodeSelectionSettings settings)
        {
            return creator?.Invoke(settings);
        }
    }

    internal abstract class BarcodeSelectionTapSelectionAbstract
    {
        public abstract BarcodeSelectionFreezeBehavior FreezeBehavior { get; set; }
        public abstract BarcodeSelectionTapBehavior TapBehavior { get; set; }
    }

    internal class BarcodeSelectionTapSelectionFactory
    {
        private static readonly Func<BarcodeSelectionTapSelection, BarcodeSelectionTapSelectionAbstract> creator
            = tapSelection => new BarcodeSelectionTapSelectionImplementation(tapSelection);

        public virtual bool IsSupported => creator != null;

        public virtual BarcodeSelectionTapSelectionAbstract Create(BarcodeSelectionTapSelection tapSelection)
        {
            return creator?.Invoke(tapSelection);
        }

        /// <summary>The behaviours are set on the new tap selection.</summary>
        public virtual BarcodeSelectionTapSelectionAbstract Create(BarcodeSelectionFreezeBehavior freezeBehavior, BarcodeSelectionTapBehavior tapBehavior, BarcodeSelectionTapSelection tapSelection)
        {
            var implementation = creator?.Invoke(tapSelection);
            if (implementation != null)
            {
                implementation.FreezeBehavior = freezeBehavior;
                implementation.TapBehavior = tapBehavior;
            }
            return implementation;
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Unified.Shared
{
    internal class BarcodeSelectionFeedbackFactory
    {
        private static readonly Func<BarcodeSelectionFeedbackAbstract> creator = () => new Implementation.BarcodeSelectionFeedbackImplementation();

        public virtual bool IsSupported => creator != null;

        public virtual BarcodeSelectionFeedbackAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
