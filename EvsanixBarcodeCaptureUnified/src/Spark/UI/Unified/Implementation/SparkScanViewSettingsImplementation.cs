/*
 * Android backing for SparkScanViewSettings. The constructor creates a native settings object, and
 * every property forwards to it, converting enums with FromNative and ToNative. Only
 * DefaultScanningMode needs registry lookups, because the unified and native mode objects are
 * separate instances that are paired when a scanning-mode implementation is constructed.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    using Evsanix.DataCapture.Barcode.Unified.Implementation;
    using Evsanix.DataCapture.Core.Additions;
    using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
    using Evsanix.DataCapture.Core.Source.Unified;

    internal class SparkScanViewSettingsImplementation : SparkScanViewSettingsAbstract
    {
        public SparkScanViewSettingsImplementation()
        {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSettings();
            // Assigning the DefaultScanningMode because it is necessary to return a valid instance
            DefaultScanningMode = new SparkScanScanningModeDefault(SparkScanScanningBehavior.Single);
        }
        
        /// <summary>
        /// Read by SparkScanViewImplementation's constructor, which passes it to the native view.
        /// </summary>
        public Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSettings PlatformImpl { get; private set; }
        
        public override TimeSpan TriggerButtonCollapseTimeout
        {
            get => PlatformImpl.TriggerButtonCollapseTimeout;
            set => PlatformImpl.TriggerButtonCollapseTimeout = value;
        }
        public override TimeSpan ContinuousCaptureTimeout { get => PlatformImpl.ContinuousCaptureTimeout; set => PlatformImpl.ContinuousCaptureTimeout = value; }
        
        /// <summary>
        /// The getter finds the unified mode paired with the native default through the
        /// interface-keyed registry, and the setter finds the native mode paired with the value.
        /// Both rely on the pairings each scanning-mode implementation records in its constructor
        /// under the ISparkScanScanningMode keys.
        /// </summary>
        public override ISparkScanScanningMode DefaultScanningMode
        {
            get => DependencyRegistry<ISparkScanScanningMode>.Get(PlatformImpl.DefaultScanningMode);
            set
            {
                var sparkScanningMode = DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.ISparkScanScanningMode>.Get(value);
                PlatformImpl.DefaultScanningMode = sparkScanningMode;
            }
        }
        
        public override TorchState DefaultTorchState
        {
            get => PlatformImpl.DefaultTorchState.FromNative();
            set => PlatformImpl.DefaultTorchState = value.ToNative();
        }
        
        public override bool SoundEnabled { get => PlatformImpl.SoundEnabled; set => PlatformImpl.SoundEnabled = value; }
        
        public override bool HapticEnabled { get => PlatformImpl.HapticEnabled; set => PlatformImpl.HapticEnabled = value; }
        
        public override SparkScanViewHandMode DefaultHandMode
        {
            get => PlatformImpl.DefaultHandMode.FromNative();
            set => PlatformImpl.DefaultHandMode = value.ToNative();
        }
        
        /// <summary>
        /// SparkScanViewImplementation reads this when choosing the start-capturing text.
        /// </summary>
        public override bool HoldToScanEnabled { get => PlatformImpl.HoldToScanEnabled; set => PlatformImpl.HoldToScanEnabled = value; }
        
        public override bool HardwareTriggerEnabled { get => PlatformImpl.HardwareTriggerEnabled; set => PlatformImpl.HardwareTriggerEnabled = value; }
        
        /// <summary>
        /// Passed to the native settings unchanged, with no range check here.
        /// </summary>
        public override int HardwareTriggerKeyCode { get => PlatformImpl.HardwareTriggerKeyCode; set => PlatformImpl.HardwareTriggerKeyCode = value; }
    }
}
