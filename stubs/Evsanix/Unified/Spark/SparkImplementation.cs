// Stand-in for the barcode SDK's unified Spark Android Implementations that 006 names but does not hold (SparkScan,
// its settings, session and licence info): each wraps the 005 binding class (PlatformImpl) as 006's own Spark
// Implementations do. The binding runs on the JNI stand-in: every call reaches the Java method it binds, which answers
// the default value (no JVM), so native getters read as defaults.
using System;
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Area.Unified;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Data.Unified;
using UnifiedSparkScanFeedback = Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.SparkScanFeedback;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Implementation
{
    internal class SparkScanImplementation : SparkScanAbstract
    {
        private readonly SparkScan sparkScan;

        /// <summary>
        /// The context joins the mode through the SparkScanView (SparkScanView.Create takes both), so
        /// it is not needed here.
        /// </summary>
        public SparkScanImplementation(DataCaptureContext context, SparkScanSettings settings, SparkScan sparkScan)
        {
            this.sparkScan = sparkScan;
            PlatformImpl = new Capture.SparkScan(((SparkScanSettingsImplementation)ArgumentValidation.RequireNotNull(settings, nameof(settings)).Current).PlatformImpl);
            DependencyRegistry<SparkScan>.Add(PlatformImpl, sparkScan);
            DependencyRegistry<Capture.SparkScan>.Add(sparkScan, PlatformImpl);
        }

        public Capture.SparkScan PlatformImpl { get; private set; }

        public override bool Enabled
        {
            get => PlatformImpl.Enabled;
            set => PlatformImpl.Enabled = value;
        }

        /// <summary>Null disables feedback; a native feedback not set through here gets a new wrapper.</summary>
        public override UnifiedSparkScanFeedback Feedback
        {
            get
            {
                var native = PlatformImpl.Feedback;
                if (!DependencyRegistry<UnifiedSparkScanFeedback>.TryGet(native, out var feedback) && native != null)
                {
                    feedback = new UnifiedSparkScanFeedback(new SparkScanFeedbackImplementation(native));
                }
                return feedback;
            }
            set
            {
                PlatformImpl.Feedback = value == null ? null : ((SparkScanFeedbackImplementation)value.Current).PlatformImpl;
                DependencyRegistry<UnifiedSparkScanFeedback>.Add(PlatformImpl.Feedback, value);
            }
        }

        public override SparkScanLicenseInfo SparkScanLicenseInfo
        {
            get
            {
                var native = PlatformImpl.SparkScanLicenseInfo;
                return native == null ? null : new SparkScanLicenseInfo(new SparkScanLicenseInfoImplementation(native));
            }
        }

        public override void ApplySettings(SparkScanSettings settings)
        {
            PlatformImpl.ApplySettings(((SparkScanSettingsImplementation)settings.Current).PlatformImpl);
        }

        public override void AddListener(ISparkScanListener listener)
        {
            var nativeListener = new SparkScanListenerAdapter(listener);
            DependencyRegistry<Capture.ISparkScanListener>.Add(listener, nativeListener);
            PlatformImpl.AddListener(nativeListener);
        }

        public override void RemoveListener(ISparkScanListener listener)
        {
            if (DependencyRegistry<Capture.ISparkScanListener>.TryGet(listener, out var nativeListener) && nativeListener != null)
            {
                PlatformImpl.RemoveListener(nativeListener);
            }
        }

        /// <summary>
        /// Each unified handler gets a native one, registered under the caller's delegate so that remove
        /// finds it (as SparkScanViewImplementation does).
        /// </summary>
        public override event EventHandler<SparkScanEventArgs> BarcodeScanned
        {
            add
            {
                DependencyRegistry<EventHandler<Capture.SparkScanEventArgs>>.Add(value, Wrap(value));
                PlatformImpl.BarcodeScanned += DependencyRegistry<EventHandler<Capture.SparkScanEventArgs>>.Get(value);
            }
            remove
            {
                if (DependencyRegistry<EventHandler<Capture.SparkScanEventArgs>>.TryGet(value, out var handler) && handler != null)
                {
                    PlatformImpl.BarcodeScanned -= handler;
                }
            }
        }

        /// <summary>
        /// As BarcodeScanned, but registered under the delegate and this event's name, so that the same
        /// handler on both events keeps two native ones apart.
        /// </summary>
        public override event EventHandler<SparkScanEventArgs> SessionUpdated
        {
            add
            {
                DependencyRegistry<EventHandler<Capture.SparkScanEventArgs>>.Add((value, nameof(SessionUpdated)), Wrap(value));
                PlatformImpl.SessionUpdated += DependencyRegistry<EventHandler<Capture.SparkScanEventArgs>>.Get((value, nameof(SessionUpdated)));
            }
            remove
            {
                if (DependencyRegistry<EventHandler<Capture.SparkScanEventArgs>>.TryGet((value, nameof(SessionUpdated)), out var handler) && handler != null)
                {
                    PlatformImpl.SessionUpdated -= handler;
                }
            }
        }

        private EventHandler<Capture.SparkScanEventArgs> Wrap(EventHandler<SparkScanEventArgs> handler)
        {
            return (sender, args) =>
                handler(sparkScan, new SparkScanEventArgs(sparkScan, SparkScanSessionImplementation.FromNative(args.Session), DependencyRegistry<IFrameData>.Get(args.FrameData)));
        }
    }

    /// <summary>The binding's Java SparkScanListener for a unified listener: hands each callback on, unified.</summary>
    internal sealed class SparkScanListenerAdapter : Java.Lang.Object, Capture.ISparkScanListener
    {
        private readonly ISparkScanListener listener;

        public SparkScanListenerAdapter(ISparkScanListener listener)
        {
            this.listener = listener;
        }

        public void OnBarcodeScanned(Capture.SparkScan sparkScan, Capture.SparkScanSession session, Core.Data.IFrameData frameData)
        {
            listener.OnBarcodeScanned(DependencyRegistry<SparkScan>.Get(sparkScan), SparkScanSessionImplementation.FromNative(session), DependencyRegistry<IFrameData>.Get(frameData));
        }

        public void OnSessionUpdated(Capture.SparkScan sparkScan, Capture.SparkScanSession session, Core.Data.IFrameData frameData)
        {
            listener.OnSessionUpdated(DependencyRegistry<SparkScan>.Get(sparkScan), SparkScanSessionImplementation.FromNative(session), DependencyRegistry<IFrameData>.Get(frameData));
        }
    }

    internal class SparkScanLicenseInfoImplementation : SparkScanLicenseInfoAbstract
    {
        public SparkScanLicenseInfoImplementation(Capture.SparkScanLicenseInfo nativeInstance)
        {
            PlatformImpl = nativeInstance;
        }

        public Capture.SparkScanLicenseInfo PlatformImpl { get; }

        public override ICollection<Symbology> LicensedSymbologies => PlatformImpl.LicensedSymbologies?.Select(s => s.FromNative()).ToList();
    }

    internal class SparkScanSessionImplementation : SparkScanSessionAbstract
    {
        public SparkScanSessionImplementation(Capture.SparkScanSession nativeSession)
        {
            PlatformImpl = nativeSession;
        }

        public Capture.SparkScanSession PlatformImpl { get; }

        /// <summary>The unified session for a native one; none for a null one.</summary>
        public static SparkScanSession FromNative(Capture.SparkScanSession nativeSession)
        {
            return nativeSession == null ? null : new SparkScanSession(new SparkScanSessionImplementation(nativeSession));
        }

        public override IList<Data.Unified.Barcode> NewlyRecognizedBarcodes => PlatformImpl.NewlyRecognizedBarcodes?.Select(b => b.FromNative()).ToList();

        public override long FrameSequenceId => PlatformImpl.FrameSequenceId;

        public override void Reset() => PlatformImpl.Reset();
    }

    internal class SparkScanSettingsImplementation : SparkScanSettingsAbstract
    {
        /// <summary>
        /// The settings of each symbology, one object per symbology so that what is set on it stays
        /// (the Java settings behind it answer nothing here).
        /// </summary>
        private readonly Dictionary<Symbology, SymbologySettings> symbologySettings = new Dictionary<Symbology, SymbologySettings>();

        public SparkScanSettingsImplementation()
        {
            PlatformImpl = new Capture.SparkScanSettings();
        }

        public Capture.SparkScanSettings PlatformImpl { get; private set; }

        public override TimeSpan CodeDuplicateFilter
        {
            get => PlatformImpl.CodeDuplicateFilter;
            set => PlatformImpl.CodeDuplicateFilter = value;
        }

        public override ICollection<Symbology> EnabledSymbologies => PlatformImpl.EnabledSymbologies?.Select(s => s.FromNative()).ToList();

        public override ILocationSelection LocationSelection
        {
            get => DependencyRegistry<ILocationSelection>.Get(PlatformImpl.LocationSelection);
            set => PlatformImpl.LocationSelection = DependencyRegistry<Core.Area.ILocationSelection>.Get(value);
        }

        public override bool SingleBarcodeAutoDetection
        {
            get => PlatformImpl.SingleBarcodeAutoDetection;
            set => PlatformImpl.SingleBarcodeAutoDetection = value;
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
}
