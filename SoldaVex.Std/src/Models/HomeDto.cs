/*
 * Bundles the signed-in user's claims, the app configuration and terms acceptance for a home view.
 */
namespace SoldaVex.Std.Models
{
    public class HomeDto
    {
        public IClaims Claims { get; set; }
        public Config Config { get; set; }
        public bool? IosPilotUser { get; set; }
        public string IosPilotDownloadUrl { get; set; }
        public bool? AndroidPilotUser { get; set; }
        public string AndroidPilotDownloadUrl { get; set; }
        public bool TermsAccepted { get; set; }

        /// <summary>
        /// Only claims, config and terms are set here; the pilot properties stay null until they
        /// are assigned, whatever Config's same-named fields hold.
        /// </summary>
        public HomeDto(AdfsClaims_v2 claims, Config config, bool termsAccepted) 
        {
            Claims = claims;
            Config = config;
            TermsAccepted = termsAccepted;
        }

    }
}
