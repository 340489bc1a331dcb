// Stand-in for the barcode SDK's Core Addition ArgumentValidation.NotImplementedInReferenceAssembly: the exception the
// unified classes throw when no platform implementation stands behind them.
using System;

namespace Evsanix.DataCapture.Core.Additions
{
    public static partial class ArgumentValidation
    {
        public static NotImplementedException NotImplementedInReferenceAssembly()
        {
            return new NotImplementedException("This functionality is not implemented in the reference assembly: no platform implementation is available.");
        }
    }
}
