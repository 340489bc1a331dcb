// Stand-in for the barcode SDK's unified Selection Android Implementations that 006 names but does not hold: each wraps
// the 005 binding class (PlatformImpl) as 006's own Aimer and AutoSelectionStrategy Implementations do, and maps
// unified and native objects both ways through DependencyRegistry. The binding runs on the JNI stand-in: every call
// reaches the Java method it binds, which answers the default value (no JVM), so native getters read as defaults.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation
{
    internal class BarcodeSelectionImplementation : BarcodeSelectionAbstract
    {
        private readonly BarcodeSelection barcodeSelection;

        public Capture.BarcodeSelection PlatformImpl { get; private set; }

        public BarcodeSelectionImplementation(DataCaptureContext context, BarcodeSelectionSettings settings, BarcodeSelection barcodeSelection)
        {
            this.barcodeSelection = barcodeSelection;
            // The binding's constructor of the mode for a context (a null context: not in one yet).
            PlatformImpl = new Capture.BarcodeSelection(
                DependencyRegistry<Core.Capture.DataCaptureContext>.Get(context),
                ((BarcodeSelectionSettingsImplementation)settings.Current).PlatformImpl,
                null);
            DependencyRegistry<BarcodeSelection>.Add(PlatformImpl, barcodeSelection);
            DependencyRegistry<Capture.BarcodeSelection>.Add(barcodeSelection, PlatformImpl);
        }

        public override bool Enabled
        {
            get => PlatformImpl.Enabled;
            set => PlatformImpl.Enabled = value;
        }

        public override BarcodeSelectionFeedback Feedback
        {
            get
            {
                var native = PlatformImpl.Feedback;
                if (!DependencyRegistry<BarcodeSelectionFeedback>.TryGet(native, out var feedback) && native != null)
                {
                    feedback = new BarcodeSelectionFeedback(new BarcodeSelectionFeedbackImplementation(native));
                }
                return feedback;
            }
            set
            {
                PlatformImpl.Feedback = ((BarcodeSelectionFeedbackImplementation)value.Current).PlatformImpl;
                DependencyRegistry<BarcodeSelectionFeedback>.Add(PlatformImpl.Feedback, value);
            }
        }

        public override DataCaptureContext Context => DependencyRegistry<DataCaptureContext>.Get(PlatformImpl.Context);

        /// <summary>
        /// Maps through the registry: the Core binding here makes no native PointWithUnit, so a point
        /// reaches Java as null and Java's answer (null) reads back as no point.
        /// </summary>
        public override PointWithUnit? PointOfInterest
        {
            get => DependencyRegistry<PointWithUnit?>.Get(PlatformImpl.PointOfInterest);
            set => PlatformImpl.PointOfInterest = value.HasValue ? DependencyRegistry<Core.Common.Geometry.PointWithUnit>.Get(value.Value) : null;
        }

        public override Task ApplySettingsAsync(BarcodeSelectionSettings settings)
        {
            // Completes when the Java side has read the settings (it runs the binding's Runnable).
            return PlatformImpl.ApplySettingsAsync(((BarcodeSelectionSettingsImplementation)settings.Current).PlatformImpl);
        }

        public override void AddListener(IBarcodeSelectionListener listener)
        {
            var nativeListener = new BarcodeSelectionListenerAdapter(listener);
            DependencyRegistry<Capture.IBarcodeSelectionListener>.Add(listener, nativeListener);
            PlatformImpl.AddListener(nativeListener);
        }

        public override void RemoveListener(IBarcodeSelectionListener listener)
        {
            if (DependencyRegistry<Capture.IBarcodeSelectionListener>.TryGet(listener, out var nativeListener) && nativeListener != null)
            {
                PlatformImpl.RemoveListener(nativeListener);
            }
        }

        public override void Reset() => PlatformImpl.Reset();

        public override void UnfreezeCamera() => PlatformImpl.UnfreezeCamera();

        public override event EventHandler<BarcodeSelectionEventArgs> SessionUpdated
        {
            add => PlatformImpl.SessionUpdated += Wrap(value);
            remove => Unwrap(value, handler => PlatformImpl.SessionUpdated -= handler);
        }

        public override event EventHandler<BarcodeSelectionEventArgs> SelectionUpdated
        {
            add => PlatformImpl.SelectionUpdated += Wrap(value);
            remove => Unwrap(value, handler => PlatformImpl.SelectionUpdated -= handler);
        }

        /// <summary>
        /// The native handler for a unified one, registered under the caller's delegate so that remove
        /// finds the same instance (as SparkScanViewImplementation does).
        /// </summary>
        private EventHandler<Capture.BarcodeSelectionEventArgs> Wrap(EventHandler<BarcodeSelectionEventArgs> handler)
        {
            EventHandler<Capture.BarcodeSelectionEventArgs> nativeHandler = (sender, args) =>
                handler(barcodeSelection, new BarcodeSelectionEventArgs(barcodeSelection, BarcodeSelectionSessionImplementation.FromNative(args.Session), DependencyRegistry<IFrameData>.Get(args.FrameData)));
            DependencyRegistry<EventHandler<Capture.BarcodeSelectionEventArgs>>.Add(handler, nativeHandler);
            return nativeHandler;
        }

        private static void Unwrap(EventHandler<BarcodeSelectionEventArgs> handler, Action<EventHandler<Capture.BarcodeSelectionEventArgs>> remove)
        {
            if (DependencyRegistry<EventHandler<Capture.BarcodeSelectionEventArgs>>.TryGet(handler, out var nativeHandler) && nativeHandler != null)
            {
                remove(nativeHandler);
            }
        }
    }

    /// <summary>The binding's Java BarcodeSelectionListener for a unified listener: hands each callback on, unified.</summary>
    internal sealed class BarcodeSelectionListenerAdapter : Java.Lang.Object, Capture.IBarcodeSelectionListener
    {
        private readonly IBarcodeSelectionListener listener;

        public BarcodeSelectionListenerAdapter(IBarcodeSelectionListener listener)
        {
            this.listener = listener;
        }

        public void OnObservationStarted(Capture.BarcodeSelection barcodeSelection)
        {
        }

        public void OnObservationStopped(Capture.BarcodeSelection barcodeSelection)
        {
        }

        public void OnSelectionUpdated(Capture.BarcodeSelection barcodeSelection, Capture.BarcodeSelectionSession session, Core.Data.IFrameData frameData)
        {
            listener.OnSelectionUpdated(DependencyRegistry<BarcodeSelection>.Get(barcodeSelection), BarcodeSelectionSessionImplementation.FromNative(session), DependencyRegistry<IFrameData>.Get(frameData));
        }

        public void OnSessionUpdated(Capture.BarcodeSelection barcodeSelection, Capture.BarcodeSelectionSession session, Core.Data.IFrameData frameData)
        {
            listener.OnSessionUpdated(DependencyRegistry<BarcodeSelection>.Get(barcodeSelection), BarcodeSelectionSessionImplementation.FromNative(session), DependencyRegistry<IFrameData>.Get(frameData));
        }
    }

    internal class BarcodeSelectionManualSelectionStrategyImplementation : BarcodeSelectionManualSelectionStrategyAbstract
    {
        public Capture.BarcodeSelectionManualSelectionStrategy PlatformImpl { get; private set; }

        public BarcodeSelectionManualSelectionStrategyImplementation(BarcodeSelectionManualSelectionStrategy strategy)
        {
            PlatformImpl = new Capture.BarcodeSelectionManualSelectionStrategy();
            DependencyRegistry<IBarcodeSelectionStrategy>.Add(PlatformImpl, strategy);
            DependencyRegistry<Capture.IBarcodeSelectionStrategy>.Add(strategy, PlatformImpl);
        }
    }

    internal class BarcodeSelectionSessionImplementation : BarcodeSelectionSessionAbstract
    {
        public BarcodeSelectionSessionImplementation(Capture.BarcodeSelectionSession nativeSession)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeSession, nameof(nativeSession));
        }

        public Capture.BarcodeSelectionSession PlatformImpl { get; }

        /// <summary>The unified session for a native one; none for a null one.</summary>
        public static BarcodeSelectionSession FromNative(Capture.BarcodeSelectionSession nativeSession)
        {
            return nativeSession == null ? null : new BarcodeSelectionSession(new BarcodeSelectionSessionImplementation(nativeSession));
        }

        public override IList<Data.Unified.Barcode> NewlySelectedBarcodes => PlatformImpl.NewlySelectedBarcodes?.Select(b => b.FromNative()).ToList();

        public override IList<Data.Unified.Barcode> NewlyUnselectedBarcodes => PlatformImpl.NewlyUnselectedBarcodes?.Select(b => b.FromNative()).ToList();

        public override IList<Data.Unified.Barcode> SelectedBarcodes => PlatformImpl.SelectedBarcodes?.Select(b => b.FromNative()).ToList();

        public override long FrameSequenceId => PlatformImpl.FrameSequenceId;

        public override int LastProcessedFrameId => PlatformImpl.LastProcessedFrameId;

        public override int GetCount(Data.Unified.Barcode barcode) => PlatformImpl.GetCount(DependencyRegistry<Barcode.Data.Barcode>.Get(barcode));

        public override void Reset() => PlatformImpl.Reset();
    }

    internal class BarcodeSelectionSettingsImplementation : BarcodeSelectionSettingsAbstract
    {
        /// <summary>
        /// The settings of each symbology, one object per symbology so that what is set on it stays
        /// (the Java settings behind it answer nothing here).
        /// </summary>
        private readonly Dictionary<Symbology, SymbologySettings> symbologySettings = new Dictionary<Symbology, SymbologySettings>();

        public BarcodeSelectionSettingsImplementation(BarcodeSelectionSettings settings)
        {
            PlatformImpl = new Capture.BarcodeSelectionSettings();
            DependencyRegistry<BarcodeSelectionSettings>.Add(PlatformImpl, settings);
            DependencyRegistry<Capture.BarcodeSelectionSettings>.Add(settings, PlatformImpl);
        }

        public Capture.BarcodeSelectionSettings PlatformImpl { get; private set; }

        public override TimeSpan CodeDuplicateFilter
        {
            get => PlatformImpl.CodeDuplicateFilter;
            set => PlatformImpl.CodeDuplicateFilter = value;
        }

        public override ICollection<Symbology> EnabledSymbologies => PlatformImpl.EnabledSymbologies?.Select(s => s.FromNative()).ToList();

        public override bool SingleBarcodeAutoDetection
        {
            get => PlatformImpl.SingleBarcodeAutoDetection;
            set => PlatformImpl.SingleBarcodeAutoDetection = value;
        }

        public override IBarcodeSelectionType SelectionType
        {
            get => DependencyRegistry<IBarcodeSelectionType>.Get(PlatformImpl.SelectionType);
            set => PlatformImpl.SelectionType = DependencyRegistry<Capture.IBarcodeSelectionType>.Get(value);
        }

        public override SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            PlatformImpl.GetSymbologySettings(symbology.ToNative());
            if (!symbologySettings.TryGetValue(symbology, out var settings))
            {
                settings = new SymbologySettings();
                symbologySettings[symbology] = settings;
            }
            return settings;
        }

        public override void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            PlatformImpl.EnableSymbologies(symbologies.Select(s => s.ToNative()).ToList());
        }

        public override void EnableSymbology(Symbology symbology, bool enabled)
        {
            PlatformImpl.EnableSymbology(symbology.ToNative(), enabled);
        }

        public override void SetProperty(string name, object value) => PlatformImpl.SetProperty(name, value);

        public override object GetProperty(string name) => PlatformImpl.GetProperty(name);

        public override T GetProperty<T>(string name) => PlatformImpl.GetProperty<T>(name);

        public override bool TryGetProperty<T>(string name, out T result) => PlatformImpl.TryGetProperty(name, out result);
    }

    internal class BarcodeSelectionTapSelectionImplementation : BarcodeSelectionTapSelectionAbstract
    {
        public Capture.BarcodeSelectionTapSelection PlatformImpl { get; private set; }

        public BarcodeSelectionTapSelectionImplementation(BarcodeSelectionTapSelection tapSelection)
        {
            PlatformImpl = new Capture.BarcodeSelectionTapSelection();
            DependencyRegistry<IBarcodeSelectionType>.Add(PlatformImpl, tapSelection);
            DependencyRegistry<Capture.IBarcodeSelectionType>.Add(tapSelection, PlatformImpl);
        }

        public override BarcodeSelectionFreezeBehavior FreezeBehavior
        {
            get => PlatformImpl.FreezeBehavior.FromNative();
            set => PlatformImpl.FreezeBehavior = value.ToNative();
        }

        public override BarcodeSelectionTapBehavior TapBehavior
        {
            get => PlatformImpl.TapBehavior.FromNative();
            set => PlatformImpl.TapBehavior = value.ToNative();
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Unified.Implementation
{
    /// <summary>The native BarcodeSelectionFeedback behind a unified one; its Selection maps as SparkScanFeedbackImplementation's do.</summary>
    internal class BarcodeSelectionFeedbackImplementation : Shared.BarcodeSelectionFeedbackAbstract
    {
        public Barcode.Selection.Feedback.BarcodeSelectionFeedback PlatformImpl { get; private set; }

        public BarcodeSelectionFeedbackImplementation() : this(Barcode.Selection.Feedback.BarcodeSelectionFeedback.DefaultFeedback) { }

        public BarcodeSelectionFeedbackImplementation(Barcode.Selection.Feedback.BarcodeSelectionFeedback nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override Core.Common.Feedback.Unified.Feedback Selection
        {
            get
            {
                if (!DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.TryGet(PlatformImpl.Selection, out var instance))
                {
                    instance = Core.Common.Feedback.Unified.Shared.FeedbackFactory.Create(PlatformImpl.Selection);
                }
                return instance;
            }
            set
            {
                PlatformImpl.Selection = DependencyRegistry<Core.Common.Feedback.Feedback>.Get(value);
                DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.Add(PlatformImpl.Selection, value);
            }
        }
    }
}
