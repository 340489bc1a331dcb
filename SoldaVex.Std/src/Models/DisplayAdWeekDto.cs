/*
 * Holds the display descriptions for an ad week, with its start and end dates.
 */
using System;
using SoldaVex.Std.Helpers;

namespace SoldaVex.Std.Models
{
    public class DisplayAdWeekDto
    {
        public string DisplayDescriptions { get; set; }
        public DateTime AdWeekStartDate { get; set; }
        public DateTime AdWeekEndDate { get; set; }

        /// <summary>
        /// Returns a separate instance; because string and DateTime are immutable, a change to
        /// either object never reaches the other.
        /// </summary>
        internal DisplayAdWeekDto Copy()
        {
            return new DisplayAdWeekDto
            {
                DisplayDescriptions = DisplayDescriptions,
                AdWeekStartDate = AdWeekStartDate,
                AdWeekEndDate = AdWeekEndDate
            };
        }
    }
}
