/*
 * Public settings object whose every property forwards to a platform implementation obtained once
 * from Factory in the constructor. Factory is a replaceable static, so swapping it affects only
 * instances created afterwards. When Factory returns null, each property access throws through
 * Current.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    public class SparkScanViewSettings
    {
        internal static SparkScanViewSettingsFactory Factory { get; set; } = new SparkScanViewSettingsFactory();

        public static bool IsSupported => Factory.IsSupported;
        
        private readonly SparkScanViewSettingsAbstract implementation;

        public SparkScanViewSettings()
        {            
            // Created once; the field is readonly, so an instance never changes implementation.
            implementation = Factory.Create();
        }

        public TimeSpan TriggerButtonCollapseTimeout { get => Current.TriggerButtonCollapseTimeout; set => Current.TriggerButtonCollapseTimeout = value; }
        
        public TimeSpan ContinuousCaptureTimeout { get => Current.ContinuousCaptureTimeout; set => Current.ContinuousCaptureTimeout = value; }
        
        /// <summary>
        /// The mode must be one whose native pairing is registered, because the Android
        /// implementation's setter resolves it through DependencyRegistry.
        /// </summary>
        public ISparkScanScanningMode DefaultScanningMode { get => Current.DefaultScanningMode; set => Current.DefaultScanningMode = value; }
        
        public TorchState DefaultTorchState { get => Current.DefaultTorchState; set => Current.DefaultTorchState = value; }
        
        public bool SoundEnabled { get => Current.SoundEnabled; set => Current.SoundEnabled = value; }
        
        public bool HapticEnabled { get => Current.HapticEnabled; set => Current.HapticEnabled = value; }
        
        public SparkScanViewHandMode DefaultHandMode { get => Current.DefaultHandMode; set => Current.DefaultHandMode = value; }
        
        public bool HoldToScanEnabled { get => Current.HoldToScanEnabled; set => Current.HoldToScanEnabled = value; }
        
        public bool HardwareTriggerEnabled { get => Current.HardwareTriggerEnabled; set => Current.HardwareTriggerEnabled = value; }
        
        public int HardwareTriggerKeyCode { get => Current.HardwareTriggerKeyCode; set => Current.HardwareTriggerKeyCode = value; }

        /// <summary>
        /// Surfaces a missing implementation as the exception from
        /// ArgumentValidation.NotImplementedInReferenceAssembly rather than as a null reference.
        /// </summary>
        internal SparkScanViewSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
