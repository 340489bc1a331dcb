// Replacement for the app's back-end server: barcode arithmetic the item lookups need (GTIN check digits,
// UPC-E expansion, GS1 application identifier 01, random-weight type-2 codes).
using System.Linq;

namespace ItemDetailServer
{
    public static class ScanCodes
    {
        public static bool IsDigits(string text)
        {
            return !string.IsNullOrEmpty(text) && text.All(c => c >= '0' && c <= '9');
        }

        /// <summary>
        /// The GS1 mod-10 check digit of a code body: weights 3 and 1 from the right.
        /// </summary>
        public static int CheckDigit(string body)
        {
            var sum = 0;
            for (var i = 0; i < body.Length; i++)
            {
                var digit = body[body.Length - 1 - i] - '0';
                sum += i % 2 == 0 ? digit * 3 : digit;
            }
            return (10 - sum % 10) % 10;
        }

        /// <summary>
        /// UPC-E (6 digits, or 7/8 with number system and check digit) to the 12-digit UPC-A.
        /// </summary>
        public static string ExpandUpcE(string code)
        {
            if (!IsDigits(code) || code.Length < 6 || code.Length > 8)
            {
                return null;
            }
            var system = code.Length == 6 ? "0" : code.Substring(0, 1);
            var d = code.Length == 6 ? code : code.Substring(1, 6);
            string body;
            switch (d[5])
            {
                case '0':
                case '1':
                case '2':
                    body = system + d.Substring(0, 2) + d[5] + "0000" + d.Substring(2, 3);
                    break;
                case '3':
                    body = system + d.Substring(0, 3) + "00000" + d.Substring(3, 2);
                    break;
                case '4':
                    body = system + d.Substring(0, 4) + "00000" + d[4];
                    break;
                default:
                    body = system + d.Substring(0, 5) + "0000" + d[5];
                    break;
            }
            return body + CheckDigit(body);
        }

        /// <summary>
        /// The GTIN-14 after application identifier 01 in GS1 data (GS1-128, DataBar), or null.
        /// </summary>
        public static string Gs1Gtin(string data)
        {
            var text = data.TrimStart('\u001d');
            if (text.StartsWith("]"))
            {
                text = text.Length > 3 ? text.Substring(3) : string.Empty;
            }
            text = text.TrimStart('\u001d');
            if (text.StartsWith("01") && text.Length >= 16 && IsDigits(text.Substring(2, 14)))
            {
                return text.Substring(2, 14);
            }
            return null;
        }

        /// <summary>
        /// A random-weight (type-2) code: numeric, 11 or 12 digits without leading zeros, starting with 2;
        /// the SKU is the five digits after the 2, so 212345004999 gives 12345.
        /// </summary>
        public static int? Type2Sku(string code)
        {
            if (!IsDigits(code))
            {
                return null;
            }
            var text = code.TrimStart('0');
            if (text.Length < 11 || text.Length > 12 || text[0] != '2')
            {
                return null;
            }
            return int.Parse(text.Substring(1, 5));
        }
    }
}
