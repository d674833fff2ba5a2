/*
 * Parses the amount as an invariant-culture decimal, then splits it into a whole part and two
 * rounded decimals. Each part is spelled by recursive Words calls over fixed units.
 */
using System;
using System.Globalization;

namespace SelneNex.Classes
{
    /// <summary>
    /// An amount in English words, counted in the Nepali way (thousand, lakh, crore). As currency the
    /// whole part is rupees and two decimals are paisa: "Twelve Rupees and Fifty Paisa Only".
    /// </summary>
    public static class NumberToEnglish
    {
        static readonly string[] Ones =
        {
            "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen"
        };
        static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        public static string changeToWords(string amount, bool isCurrency)
        {
            decimal value;
            // Commas are removed first, so "1,250.50" reads as 1250.50. Null, blank or unparsable
            // input gives "".
            if (!decimal.TryParse((amount ?? "").Trim().Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                return "";
            string sign = value < 0 ? "Minus " : "";
            value = Math.Abs(value);
            long whole = (long)Math.Truncate(value);
            // Two decimals, rounded half to even: 12.505 gives 50.5, which rounds to 50. 0.999
            // gives 100, and the next line carries that into whole as 1 with 0 paisa.
            int fraction = (int)Math.Round((value - whole) * 100);
            if (fraction == 100) { whole++; fraction = 0; }

            if (isCurrency)
            {
                string words = sign + Words(whole) + " Rupees";
                if (fraction > 0)
                    words += " and " + Words(fraction) + " Paisa";
                return words + " Only";
            }
            string text = sign + Words(whole);
            if (fraction > 0)
                text += " Point " + Words(fraction / 10) + (fraction % 10 > 0 ? " " + Words(fraction % 10) : "");
            return text;
        }

        /// <summary>
        /// 125000 gives Words(1) + " Lakh" joined to Words(25000) = "Twenty Five Thousand". Above a
        /// crore, the crore count itself recurses.
        /// </summary>
        static string Words(long n)
        {
            if (n < 20) return Ones[n];
            if (n < 100) return Tens[n / 10] + (n % 10 > 0 ? " " + Ones[n % 10] : "");
            if (n < 1000) return Join(Ones[n / 100] + " Hundred", n % 100);
            if (n < 100000) return Join(Words(n / 1000) + " Thousand", n % 1000);
            if (n < 10000000) return Join(Words(n / 100000) + " Lakh", n % 100000);
            return Join(Words(n / 10000000) + " Crore", n % 10000000);
        }

        static string Join(string head, long rest)
        {
            // A zero rest adds nothing, so 2000 reads "Two Thousand".
            return rest > 0 ? head + " " + Words(rest) : head;
        }
    }
}
