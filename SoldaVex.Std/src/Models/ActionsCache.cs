/*
 * Pairs a collection of actions with the time after which they expire.
 */
using System;
using System.Collections.Generic;

namespace SoldaVex.Std.Models
{
    public class ActionsCache
    {
        public ICollection<ActionDto> Actions { get; set; }
        public DateTime ExpireAfter { get; set; }
    }
}
