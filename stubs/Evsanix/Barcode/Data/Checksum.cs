// Stand-in for the barcode SDK's unified Checksum flags enum.
using System;

namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    [Flags]
    public enum Checksum
    {
        Mod1010 = 1
    }
}
