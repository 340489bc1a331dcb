/*
 * Event data that tells handlers whether connectivity is present after a change.
 */
using System;

namespace SoldaVex.Std.Models
{
    public class ConnectivityChangedEventArgs: EventArgs
    {
        public bool IsConnected { get; set; }
    }
}
