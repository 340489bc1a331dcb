/*
 * Holds per-platform keys and download links plus pilot-user flags. The flags are nullable, so an
 * absent value stays null instead of reading as false.
 */
namespace SoldaVex.Std.Models
{
    public class Config
    {
        public string EvsanixKey { get; set; }
        public string EvsanixKey_droid { get; set; }
        public string EvsanixKey_ios { get; set; }
        public string IosDownloadUrl { get; set; }
        public string AndroidDownloadUrl { get; set; }
        public bool? IsPilotUser { get; set; }
        public string PilotDownloadUrl { get; set; }
        public bool? IosPilotUser { get; set; }
        public string IosPilotDownloadUrl { get; set; }
        public bool? AndroidPilotUser { get; set; }
        public string AndroidPilotDownloadUrl { get; set; }
    }
}
