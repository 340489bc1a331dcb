// Stand-in for Honeywell.AIDC.CrossPlatform.BarcodeReaderSettingKeys: the names of the reader settings the app sets.
namespace Honeywell.AIDC.CrossPlatform
{
    public class BarcodeReaderSettingKeys
    {
        internal BarcodeReaderSettingKeys()
        {
        }

        public string Interleaved25Enabled => nameof(Interleaved25Enabled);
        public string Interleaved25MaximumLength => nameof(Interleaved25MaximumLength);
        public string RssEnabled => nameof(RssEnabled);
        public string RssExpandedEnabled => nameof(RssExpandedEnabled);
        public string RssLimitedEnabled => nameof(RssLimitedEnabled);
        public string Gs1128Enabled => nameof(Gs1128Enabled);
        public string Code128Enabled => nameof(Code128Enabled);
        public string MsiEnabled => nameof(MsiEnabled);
        public string Ean8Enabled => nameof(Ean8Enabled);
        public string Ean8CheckDigitTransmitEnabled => nameof(Ean8CheckDigitTransmitEnabled);
        public string Ean13Enabled => nameof(Ean13Enabled);
        public string Ean13CheckDigitTransmitEnabled => nameof(Ean13CheckDigitTransmitEnabled);
        public string UpcAEnable => nameof(UpcAEnable);
        public string UpcACheckDigitTransmitEnabled => nameof(UpcACheckDigitTransmitEnabled);
        public string UpcE1Enabled => nameof(UpcE1Enabled);
        public string UpcECheckDigitTransmitEnabled => nameof(UpcECheckDigitTransmitEnabled);
        public string UpcEEnabled => nameof(UpcEEnabled);
        public string QrCodeEnabled => nameof(QrCodeEnabled);
    }
}
