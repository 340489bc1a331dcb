/*
 * Reduces an 11- or 12-digit numeric code starting with 2 to the five digits after that 2, e.g.
 * "212345678901" gives "12345"; anything else returns unchanged.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoldaVex.Std.Helpers
{
    public static class BarCode
    {
        public static string ProcessType2Barcode(string data, bool isSku)
        {
            if (isSku)
            {
                return data;
            }

            if (data.Length < 11 || data.Length > 12)
            { 
                return data;
            }

            long barcode = 0;
          
            if (long.TryParse(data, out barcode))
            {
                // Tests the parsed value, so leading zeros go first: "023456789012" yields
                // "34567".
                if (barcode.ToString().Substring(0, 1) == "2")
                {
                    data = barcode.ToString().Substring(1, 5);
                }
            }

            return data;
        }
    }
}
