/*
 * Records which terms version a device accepted, and when.
 */
using System;

namespace SoldaVex.Std.Models
{
    public class TermsAccepted
    {
        public string DeviceId { get; set; }
        public DateTime Timestamp { get; set; }
        public string Version { get; set; }
    }
}
