// Stand-in for Honeywell.AIDC.CrossPlatform.BarcodeDataArgs: one decoded scan and its symbology.
using System;

namespace Honeywell.AIDC.CrossPlatform
{
    public class BarcodeDataArgs : EventArgs
    {
        /// <summary>Symbology ids of the reader (this stand-in's own numbering).</summary>
        public enum Symbology : uint
        {
            GS1_DATABAR_EXP = 1,
            GS1_DATABAR = 2,
            CODE_128 = 3,
            I2OF5 = 4,
            MSI = 5,
            UPC_A = 6,
            UPC_E = 7,
            GS1_128 = 8,
            EAN_8 = 9,
            EAN_13 = 10
        }

        internal BarcodeDataArgs(string data, uint symbologyType)
        {
            Data = data;
            SymbologyType = symbologyType;
            SymbologyName = Enum.IsDefined(typeof(Symbology), symbologyType) ? ((Symbology)symbologyType).ToString() : symbologyType.ToString();
        }

        public string Data { get; }

        public uint SymbologyType { get; }

        public string SymbologyName { get; }
    }
}
