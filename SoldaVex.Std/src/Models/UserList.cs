/*
 * List entry for a SKU at a store, with a detail line showing the date it was added and its Boh
 * text.
 */
using System;

namespace SoldaVex.Std.Models
{
    public class UserList
    {
        #region Properties

        public string Sku { get; set; }

        public string StoreNumber { get; set; }

        public string Description { get; set; }

        public string Rss { get; set; }

        public DateTime AddedToList { get; set; }

        public string Boh { get; set; }

        #endregion

        #region Display Properties

        public string Detail
        {
            get
            {
                // ConvertTime treats an Unspecified kind as local time, so only UTC values are
                // shifted.
                DateTime addedDate =  TimeZoneInfo.ConvertTime(this.AddedToList, TimeZoneInfo.Local);

                // Boh is a string, so the 0.#### pattern has no effect and the text is inserted as
                // it is.
                return string.Format(
                    "Added: {0:MM/dd/yyyy}  QOH:{1:0.####}",
                    addedDate, 
                    this.Boh);
            }
        }

        #endregion
    }
}
