// Stand-in for Honeywell.AIDC.CrossPlatform.BarcodeReader: the handheld's built-in reader. There is no
// scan engine; a test or run feeds each scan in through BarcodeReader.FeedScan(data, symbology), and every
// open reader whose settings let that symbology through raises BarcodeDataReady with it.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Host;

namespace Honeywell.AIDC.CrossPlatform
{
    public class BarcodeReader : IDisposable
    {
        /// <summary>The name of the reader built into a handheld of this maker.</summary>
        private const string InternalScannerName = "InternalScanner";

        private static readonly List<BarcodeReader> OpenReaders = new List<BarcodeReader>();

        private readonly string _scannerName;
        private readonly Dictionary<string, object> _settings = new Dictionary<string, object>();

        public BarcodeReader(string scannerName)
        {
            _scannerName = scannerName;
        }

        public event EventHandler<BarcodeDataArgs> BarcodeDataReady;

        public bool IsReaderOpened { get; private set; }

        public BarcodeReaderSettingKeys SettingKeys { get; } = new BarcodeReaderSettingKeys();

        /// <summary>The built-in reader when the device is one of this maker's handhelds; none otherwise.</summary>
        public static Task<IList<BarcodeReaderInfo>> GetConnectedBarcodeReaders(object context = null)
        {
            IList<BarcodeReaderInfo> readers = new List<BarcodeReaderInfo>();
            if (IsHandheld())
            {
                readers.Add(new BarcodeReaderInfo(InternalScannerName));
            }

            return Task.FromResult(readers);
        }

        /// <summary>
        /// Plays one scan: every open reader whose settings let the symbology through raises
        /// BarcodeDataReady on the caller's thread. Returns how many readers delivered it.
        /// </summary>
        public static int FeedScan(string data, uint symbology)
        {
            List<BarcodeReader> readers;
            lock (OpenReaders)
            {
                readers = new List<BarcodeReader>(OpenReaders);
            }

            var delivered = 0;
            foreach (var reader in readers)
            {
                if (reader.TryDecode(data, symbology, out var decoded))
                {
                    reader.BarcodeDataReady?.Invoke(reader, new BarcodeDataArgs(decoded, symbology));
                    delivered++;
                }
            }

            return delivered;
        }

        public Task<Result> OpenAsync()
        {
            lock (OpenReaders)
            {
                if (IsReaderOpened)
                {
                    return Done(Result.Codes.READER_ALREADY_OPENED);
                }

                if (!IsHandheld() || _scannerName != InternalScannerName)
                {
                    return Done(Result.Codes.READER_NOT_CONNECTED);
                }

                IsReaderOpened = true;
                OpenReaders.Add(this);
                return Done(Result.Codes.SUCCESS);
            }
        }

        public Task<Result> CloseAsync()
        {
            lock (OpenReaders)
            {
                if (!IsReaderOpened)
                {
                    return Done(Result.Codes.READER_NOT_OPENED);
                }

                IsReaderOpened = false;
                OpenReaders.Remove(this);
                return Done(Result.Codes.SUCCESS);
            }
        }

        /// <summary>Turns the aimer on or off; the scan itself is what FeedScan plays.</summary>
        public Task<Result> SoftwareTriggerAsync(bool on)
        {
            return Done(IsReaderOpened ? Result.Codes.SUCCESS : Result.Codes.READER_NOT_OPENED);
        }

        /// <summary>Keeps each setting on this reader; later scans are decoded with them.</summary>
        public Task<Result> SetAsync(Dictionary<string, object> settings)
        {
            if (!IsReaderOpened)
            {
                return Done(Result.Codes.READER_NOT_OPENED);
            }

            lock (_settings)
            {
                foreach (var setting in settings)
                {
                    _settings[setting.Key] = setting.Value;
                }
            }

            return Done(Result.Codes.SUCCESS);
        }

        public void Dispose()
        {
            CloseAsync();
        }

        private static bool IsHandheld()
        {
            return string.Equals(HostDevice.Manufacturer, "Honeywell", StringComparison.OrdinalIgnoreCase);
        }

        private static Task<Result> Done(Result.Codes code)
        {
            return Task.FromResult(new Result(code));
        }

        /// <summary>
        /// Applies this reader's settings: a symbology set to false is not read, Interleaved 2 of 5 longer
        /// than its maximum length is not read, and a check digit not to be transmitted is cut off.
        /// Symbologies nothing was set for are read as they are.
        /// </summary>
        private bool TryDecode(string data, uint symbology, out string decoded)
        {
            decoded = data;
            string enabledKey;
            string checkDigitKey = null;
            switch ((BarcodeDataArgs.Symbology)symbology)
            {
                case BarcodeDataArgs.Symbology.GS1_DATABAR_EXP: enabledKey = SettingKeys.RssExpandedEnabled; break;
                case BarcodeDataArgs.Symbology.GS1_DATABAR: enabledKey = SettingKeys.RssEnabled; break;
                case BarcodeDataArgs.Symbology.CODE_128: enabledKey = SettingKeys.Code128Enabled; break;
                case BarcodeDataArgs.Symbology.I2OF5: enabledKey = SettingKeys.Interleaved25Enabled; break;
                case BarcodeDataArgs.Symbology.MSI: enabledKey = SettingKeys.MsiEnabled; break;
                case BarcodeDataArgs.Symbology.UPC_A: enabledKey = SettingKeys.UpcAEnable; checkDigitKey = SettingKeys.UpcACheckDigitTransmitEnabled; break;
                case BarcodeDataArgs.Symbology.UPC_E: enabledKey = SettingKeys.UpcEEnabled; checkDigitKey = SettingKeys.UpcECheckDigitTransmitEnabled; break;
                case BarcodeDataArgs.Symbology.GS1_128: enabledKey = SettingKeys.Gs1128Enabled; break;
                case BarcodeDataArgs.Symbology.EAN_8: enabledKey = SettingKeys.Ean8Enabled; checkDigitKey = SettingKeys.Ean8CheckDigitTransmitEnabled; break;
                case BarcodeDataArgs.Symbology.EAN_13: enabledKey = SettingKeys.Ean13Enabled; checkDigitKey = SettingKeys.Ean13CheckDigitTransmitEnabled; break;
                default: return true;
            }

            lock (_settings)
            {
                if (IsOff(enabledKey))
                {
                    return false;
                }

                if ((BarcodeDataArgs.Symbology)symbology == BarcodeDataArgs.Symbology.I2OF5
                    && _settings.TryGetValue(SettingKeys.Interleaved25MaximumLength, out var maximum)
                    && data.Length > Convert.ToInt32(maximum))
                {
                    return false;
                }

                if (checkDigitKey != null && IsOff(checkDigitKey) && data.Length > 0)
                {
                    decoded = data.Substring(0, data.Length - 1);
                }
            }

            return true;
        }

        private bool IsOff(string key)
        {
            return _settings.TryGetValue(key, out var value) && value is bool on && !on;
        }

        public class Result
        {
            public enum Codes
            {
                SUCCESS,
                READER_ALREADY_OPENED,
                READER_NOT_OPENED,
                READER_NOT_CONNECTED
            }

            internal Result(Codes code)
            {
                Code = code;
            }

            public Codes Code { get; }
        }
    }
}
