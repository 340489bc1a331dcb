/*
 * Declares the settings a Spark scan view reads (timeouts, default scanning mode, torch state and
 * hand mode, sound, haptics, hold-to-scan and hardware trigger), and a factory that creates the
 * platform implementation.
 */
using System;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal abstract class SparkScanViewSettingsAbstract
    {
        public abstract TimeSpan TriggerButtonCollapseTimeout { get; set; }
        public abstract TimeSpan ContinuousCaptureTimeout { get; set; }
        public abstract ISparkScanScanningMode DefaultScanningMode { get; set; }
        public abstract TorchState DefaultTorchState { get; set; }
        public abstract bool SoundEnabled { get; set; }
        public abstract bool HapticEnabled { get; set; }
        public abstract SparkScanViewHandMode DefaultHandMode { get; set; }
        public abstract bool HoldToScanEnabled { get; set; }
        public abstract bool HardwareTriggerEnabled { get; set; }
        public abstract int HardwareTriggerKeyCode { get; set; }
    }

    internal class SparkScanViewSettingsFactory
    {
        /// <summary>
        /// This is a static readonly lambda, so IsSupported is always true and each Create call
        /// returns a new, separate settings implementation.
        /// </summary>
        private static readonly Func<SparkScanViewSettingsAbstract> creator = () => new Implementation.SparkScanViewSettingsImplementation();

        public virtual bool IsSupported => creator != null;

        public virtual SparkScanViewSettingsAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
