/*
 * Splits the text into a rupee part and a paisa part, parses both as whole numbers and spells each
 * with Words. Words takes numbers under 100 from a table with one word for each, and above that
 * recurses over the units सय, हजार, लाख, करोड and अरब.
 */
using System;
using System.Globalization;

namespace SelneNex.Classes
{
    /// <summary>
    /// An amount "rs.ps" in Nepali words (सय, हजार, लाख, करोड, अरब). The part after the point is the
    /// number of paisa, as the receipt builds it. As currency: "... रुपैयाँ ... पैसा मात्र".
    /// </summary>
    public static class NumberToNepali
    {
        static readonly string[] Words0To99 =
        {
            "शून्य", "एक", "दुई", "तीन", "चार", "पाँच", "छ", "सात", "आठ", "नौ",
            "दश", "एघार", "बाह्र", "तेह्र", "चौध", "पन्ध्र", "सोह्र", "सत्र", "अठार", "उन्नाइस",
            "बीस", "एक्काइस", "बाइस", "तेइस", "चौबीस", "पच्चीस", "छब्बीस", "सत्ताइस", "अठ्ठाइस", "उनन्तीस",
            "तीस", "एकतीस", "बत्तीस", "तेत्तीस", "चौंतीस", "पैंतीस", "छत्तीस", "सैंतीस", "अठतीस", "उनन्चालीस",
            "चालीस", "एकचालीस", "बयालीस", "त्रिचालीस", "चवालीस", "पैंतालीस", "छयालीस", "सतचालीस", "अठचालीस", "उनन्चास",
            "पचास", "एकाउन्न", "बाउन्न", "त्रिपन्न", "चउन्न", "पचपन्न", "छपन्न", "सन्ताउन्न", "अन्ठाउन्न", "उनन्साठी",
            "साठी", "एकसट्ठी", "बयसट्ठी", "त्रिसट्ठी", "चौसट्ठी", "पैंसट्ठी", "छयसट्ठी", "सतसट्ठी", "अठसट्ठी", "उनन्सत्तरी",
            "सत्तरी", "एकहत्तर", "बहत्तर", "त्रिहत्तर", "चौहत्तर", "पचहत्तर", "छयहत्तर", "सतहत्तर", "अठहत्तर", "उनासी",
            "असी", "एकासी", "बयासी", "त्रियासी", "चौरासी", "पचासी", "छयासी", "सतासी", "अठासी", "उनान्नब्बे",
            "नब्बे", "एकानब्बे", "बयानब्बे", "त्रियानब्बे", "चौरानब्बे", "पन्चानब्बे", "छयानब्बे", "सन्तानब्बे", "अन्ठानब्बे", "उनान्सय"
        };

        public static string changeToWords(string amount, bool isCurrency)
        {
            // Only a leading "-" marks a negative amount. The rest is split on ".", so "1,250.5"
            // gives the parts "1250" and "5".
            string text = (amount ?? "").Trim().Replace(",", "");
            bool negative = text.StartsWith("-");
            string[] parts = text.TrimStart('-').Split('.');
            long rs, ps = 0;
            // NumberStyles.None accepts digits only, so spaces, signs or other characters give "".
            // An empty whole part, as in ".50", counts as zero.
            if (!long.TryParse(parts[0].Length == 0 ? "0" : parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out rs))
                return "";
            // The digits after the point are a count of paisa, not a decimal fraction: "5.5" is 5
            // paisa and "5.50" is 50 paisa.
            if (parts.Length > 1 && parts[1].Length > 0 && !long.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out ps))
                return "";
            // Paisa of 100 or more carry into rupees: "3.250" gives ps 250, then rs 5 and ps 50.
            rs += ps / 100;
            ps %= 100;

            string words = (negative ? "ऋण " : "") + Words(rs);
            if (!isCurrency)
                return ps > 0 ? words + " दशमलव " + Words(ps) : words;
            words += " रुपैयाँ";
            if (ps > 0)
                words += " " + Words(ps) + " पैसा";
            return words + " मात्र";
        }

        static string Words(long n)
        {
            // 250000 gives Words(2) + " लाख" joined to Words(50000), which is Words(50) + " हजार".
            // Amounts of an अरब or more recurse on the count of अरब.
            if (n < 100) return Words0To99[n];
            if (n < 1000) return Join(Words0To99[n / 100] + " सय", n % 100);
            if (n < 100000) return Join(Words(n / 1000) + " हजार", n % 1000);
            if (n < 10000000) return Join(Words(n / 100000) + " लाख", n % 100000);
            if (n < 1000000000) return Join(Words(n / 10000000) + " करोड", n % 10000000);
            return Join(Words(n / 1000000000) + " अरब", n % 1000000000);
        }

        static string Join(string head, long rest)
        {
            // A zero rest is dropped, so 3000 gives only the हजार phrase, with no word for zero
            // after it.
            return rest > 0 ? head + " " + Words(rest) : head;
        }
    }
}
