// Stand-in for the barcode SDK's unified Spark Shared layer that 006 names but does not hold: the abstracts SparkScan,
// its settings, session and licence info forward to, and the factories that make them, fixed to the Android
// Implementation (stubs/Evsanix/Unified/Spark/SparkImplementation.cs), which wraps the 005 binding.
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Area.Unified;
using Evsanix.DataCapture.Core.Capture.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared
{
    internal abstract class SparkScanAbstract
    {
        public abstract bool Enabled { get; set; }
        public abstract Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.SparkScanFeedback Feedback { get; set; }
        public abstract SparkScanLicenseInfo SparkScanLicenseInfo { get; }
        public abstract void ApplySettings(SparkScanSettings settings);
        public abstract void AddListener(ISparkScanListener listener);
        public abstract void RemoveListener(ISparkScanListener listener);
        public abstract event EventHandler<SparkScanEventArgs> BarcodeScanned;
        public abstract event EventHandler<SparkScanEventArgs> SessionUpdated;
    }

    internal class SparkScanFactory
    {
        private static readonly Func<DataCaptureContext, SparkScanSettings, SparkScan, SparkScanAbstract> creator
            = (context, settings, sparkScan) => new SparkScanImplementation(context, settings, sparkScan);

        public virtual bool IsSupported => creator != null;

        public virtual SparkScanAbstract Create(DataCaptureContext context, SparkScanSettings settings, SparkScan sparkScan)
        {
            return creator?.Invoke(context, settings, sparkScan);
        }
    }

    internal abstract class SparkScanLicenseInfoAbstract
    {
        public abstract ICollection<Symbology> LicensedSymbologies { get; }
    }

    internal abstract class SparkScanSessionAbstract
    {
        public abstract IList<Data.Unified.Barcode> NewlyRecognizedBarcodes { get; }
        public abstract long FrameSequenceId { get; }
        public abstract void Reset();
    }

    internal abstract class SparkScanSettingsAbstract
    {
        public abstract TimeSpan CodeDuplicateFilter { get; set; }
        public abstract ICollection<Symbology> EnabledSymbologies { get; }
        public abstract ILocationSelection LocationSelection { get; set; }
        public abstract bool SingleBarcodeAutoDetection { get; set; }
        public abstract SymbologySettings GetSymbologySettings(Symbology symbology);
        public abstract void EnableSymbologies(ICollection<Symbology> symbologies);
        public abstract void EnableSymbology(Symbology symbology, bool enabled);
        public abstract void SetProperty(string name, object value);
        public abstract object GetProperty(string name);
        public abstract T GetProperty<T>(string name);
        public abstract bool TryGetProperty<T>(string name, out T result);
    }

    internal class SparkScanSettingsFactory
    {
        private static readonly Func<SparkScanSettingsAbstract> creator = () => new SparkScanSettingsImplementation();

        public virtual bool IsSupported => creator != null;

        public virtual SparkScanSettingsAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
