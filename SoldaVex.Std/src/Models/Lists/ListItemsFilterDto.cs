/*
 * Holds list-item filter selections: four value lists whose Show flags report non-empty lists, and
 * quick filters matched by exact string.
 */
using System.Collections.Generic;
using System.Linq;

namespace SoldaVex.Std.Models.Lists
{
    public class ListItemsFilterDto
    {
        public IList<DeptListDto> Department { get; set; } = new List<DeptListDto>();
        public IList<string> Aisle { get; set; } = new List<string>();
        public IList<string> DisplayLocation { get; set; } = new List<string>();
        public IList<string> Ad { get; set; } = new List<string>();
        /// <summary>
        /// Starts with "Non-Omni", so ShowNonOmni is true and ShowOmni false until changed;
        /// ClearFilters leaves this list alone.
        /// </summary>
        public IList<string> QuickFilters { get; set; } = new List<string>() { "Non-Omni" };

        public bool ShowDepartment => Department?.Any() ?? false;
        public bool ShowAisle => Aisle?.Any() ?? false;
        public bool ShowDisplay => DisplayLocation?.Any() ?? false;
        public bool ShowAd => Ad?.Any() ?? false;
        public bool ShowFilters => ShowDepartment || ShowAisle || ShowDisplay || ShowAd;
        /// <summary>
        /// A null list reads as false rather than throwing.
        /// </summary>
        public bool ShowOmni => (QuickFilters?.Contains("Omni") ?? false);
        public bool ShowNonOmni => (QuickFilters?.Contains("Non-Omni") ?? false);
        public bool QuickFiltersEnabled { get; set; }

        public void ClearFilters()
        {
            this.Department.Clear();
            this.Aisle.Clear();
            this.DisplayLocation.Clear();
            this.Ad.Clear();
        }

    }
}
