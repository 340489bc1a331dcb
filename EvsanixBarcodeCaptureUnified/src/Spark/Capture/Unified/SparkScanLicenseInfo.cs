/*
 * Exposes the symbologies licensed for Spark by forwarding each read to a platform-specific
 * implementation that is handed in when the object is built.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified
{
    /// <summary>
    /// Contains spark license related information.
    /// </summary>
    public class SparkScanLicenseInfo
    {
        private readonly SparkScanLicenseInfoAbstract implementation;

        internal SparkScanLicenseInfo(SparkScanLicenseInfoAbstract implementation)
        {
            // A null implementation fails here, at construction, rather than on the first property
            // read.
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        /// <summary>Gets the symbologies licensed for Spark.</summary>
        public ICollection<Data.Unified.Symbology> LicensedSymbologies => Current.LicensedSymbologies;
        
        /// <summary>
        /// The only constructor rejects null, so the throw branch is not reached for instances
        /// built through it.
        /// </summary>
        internal SparkScanLicenseInfoAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
