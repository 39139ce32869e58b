/*
 * Turns raw digit strings into display forms: registration numbers, dates, times, phone and card
 * numbers, bank accounts and currency amounts. Formatter holds the static routines. Most of them
 * insert hyphens only when the input has the expected length and otherwise return it unchanged;
 * all but TelephoneNumber let a null input throw. GeneralFormatter plugs these routines into
 * string.Format as a custom formatter, mapping names such as date or tel_no to the matching
 * routine and passing any other name to ordinary .NET formatting. The only shared state is the
 * ko-KR number format field, which Currency clones before changing.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace BELDEREN.Common.Utility
{
    public class Formatter
    {
        /// <summary>
        /// One instance shared by every call. Currency formats with a copy that carries its symbol.
        /// Built with useUserOverride false, so Windows regional settings don't change the
        /// separators.
        /// </summary>
        private static System.Globalization.NumberFormatInfo _niCurrency = new System.Globalization.CultureInfo("ko-KR", false).NumberFormat;

        public static string CompanyRegNumber(string szIn)
        {
            // Ten characters are split 3-2-5: "1234567890" becomes "123-45-67890".
            if (szIn.Length != 10) return szIn;

            return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5);
        }

        public static string JuminRegNumber(string szIn)
        {
            // Thirteen characters are split after the sixth, giving 6-7.
            if (szIn.Length != 13) return szIn;

            return szIn.Substring(0, 6) + "-" + szIn.Substring(6);
        }

        public static string JuminRegNumberMask(string szIn)
        {
            if (szIn.Length != 13) return szIn;

            // Only the first six characters are kept; the rest are replaced by seven mask marks.
            return szIn.Substring(0, 6) + "-●●●●●●●";
        }

        public static string JuminRegNumberMaskN(string szIn)
        {
            if (szIn.Length != 13) return szIn;

            // Keeps the seventh character as well and masks only the last six.
            return szIn.Substring(0, 6) + "-" + szIn.Substring(6, 1) + "●●●●●●";
        }

        public static string Date(string szIn, string szDelimiter)
        {
            // Input made only of zeros, such as "00000000", is treated as no date and gives an
            // empty string; so does empty input.
            if (szIn.Replace("0", "") == "") return "";

            // Shorter input is returned as is, and input already holding the delimiter is taken as
            // formatted. Longer input uses only its first eight characters, so a 14-digit
            // date-time shows just its date.
            if (szIn.Length < 8) return szIn;
            if (szIn.Contains(szDelimiter)) return szIn;

            return szIn.Substring(0, 4) + szDelimiter + szIn.Substring(4, 2) + szDelimiter + szIn.Substring(6, 2);
        }

        public static string Date(string szIn)
        {
            return Date(szIn, "-");
        }

        public static string DateYYYYMM(string szIn, string szDelimiter)
        {
            if (szIn.Replace("0", "") == "") return "";

            // Only exactly six characters are formatted.
            if (szIn.Length != 6) return szIn;

            return szIn.Substring(0, 4) + szDelimiter + szIn.Substring(4, 2);
        }
        public static string DateYYYYMM(string szIn)
        {
            return DateYYYYMM(szIn, "-");
        }

        public static string Time(string szIn, string szDelimiter)
        {
            // There is no all-zero check here, so "000000" becomes "00:00:00".
            if (szIn.Length != 6) return szIn;
            return szIn.Substring(0, 2) + szDelimiter + szIn.Substring(2, 2) + szDelimiter + szIn.Substring(4, 2);
        }

        public static string Time(string szIn)
        {
            return Time(szIn, ":");
        }

        public static string DateTime(string szIn, string szDelimiterDate, string szDelimiterDateTime, string szDelimiterTime)
        {
            if (szIn.Replace("0", "") == "") return "";

            // At least 14 characters are needed, and anything past the seconds is dropped. If any
            // of the three delimiters already occurs, the input is returned untouched.
            if (szIn.Length < 14) return szIn;
            if (szIn.Contains(szDelimiterDate) || szIn.Contains(szDelimiterDateTime) || szIn.Contains(szDelimiterTime)) return szIn;

            return szIn.Substring(0, 4) + szDelimiterDate + szIn.Substring(4, 2) + szDelimiterDate + szIn.Substring(6, 2)
                   + szDelimiterDateTime + szIn.Substring(8, 2) + szDelimiterTime + szIn.Substring(10, 2) + szDelimiterTime + szIn.Substring(12, 2);

        }

        public static string DateTime(string szIn)
        {
            return DateTime(szIn, "-", " ", ":");
        }

        public static string BankAccountSHB(string szIn)
        {
            // Eleven characters are split 3-2-6 and twelve are split 3-3-6.
            if (szIn.Length == 11)
            {
                return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5);
            }
            else if (szIn.Length == 12)
            {
                return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 3) + "-" + szIn.Substring(6);
            }
            else return szIn;
        }

        public static string TelephoneNumber(string szIn)
        {
            try
            {
                // Spaces, hyphens and both ASCII and full-width parentheses are removed, so only
                // the digits decide the split.
                szIn = szIn.Replace(" ", ""); // 공용
                szIn = szIn.Replace("-", ""); // 공용
                szIn = szIn.Replace("(", ""); // BD
                szIn = szIn.Replace(")", ""); // BD
                szIn = szIn.Replace("（", ""); // BD
                szIn = szIn.Replace("）", ""); // BD

                // Short numbers are padded. Seven digits get a leading 02; anything else shorter
                // than nine is zero-padded to nine and, unless that begins with 02, to ten. For
                // example, "12345678" becomes "012345678", then "0012345678", and prints as
                // "001-234-5678".
                if (szIn.Length < 9)
                {
                    if (szIn.Length == 7)
                    {
                        szIn = "02" + szIn;
                    }
                    else
                    {
                        szIn = szIn.PadLeft(9, '0');

                        if (szIn.Substring(0, 2) != "02")
                            szIn = szIn.PadLeft(10, '0');
                    }
                }

                string szS = szIn.Substring(0, 2);

                string szM, szE;

                // A 02 prefix takes two digits. Nine digits split 2-3-4, and ten or more split
                // 2-4-4 with any digits past the tenth dropped.
                if (szS == "02")
                {
                    if (szIn.Length > 9)
                    {
                        szM = szIn.Substring(2, 4);
                        szE = szIn.Substring(6, 4);
                    }
                    else
                    {
                        szM = szIn.Substring(2, 3);
                        szE = szIn.Substring(5, 4);
                    }
                }
                else
                {
                    // Other numbers with twelve or more digits split 4-4-4, eleven split 3-4-4 and
                    // ten split 3-3-4. A nine-digit number not starting with 02 is too short for
                    // the last group and ends in the catch.
                    if (szIn.Length >= 12)
                    {
                        szS = szIn.Substring(0, 4);
                        szM = szIn.Substring(4, 4);
                        szE = szIn.Substring(8, 4);
                    }
                    else
                    {
                        szS = szIn.Substring(0, 3);
                        if (szIn.Length > 10)
                        {
                            szM = szIn.Substring(3, 4);
                            szE = szIn.Substring(7, 4);
                        }
                        else
                        {
                            szM = szIn.Substring(3, 3);
                            szE = szIn.Substring(6, 4);
                        }
                    }
                }

                return szS + "-" + szM + "-" + szE;
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
                // Any failure, including null input, gives this fixed placeholder.
                return "000-0000-0000";
            }
        }

        public static string Currency(string szIn, int nDecimal, string szCurrencySymbol)
        {
            double d;

            // The text is parsed with the current culture; text that doesn't parse, including an
            // empty string, is returned unchanged.
            if (!double.TryParse(szIn, out d)) return szIn;

            if (nDecimal < 0) nDecimal = 0;
            string szFormat = nDecimal.ToString();

            // The shared ko-KR format is cloned so that setting the symbol never changes it for
            // other calls.
            System.Globalization.NumberFormatInfo niCurrency = (System.Globalization.NumberFormatInfo)_niCurrency.Clone();
            niCurrency.CurrencySymbol = szCurrencySymbol;

            // C with a digit count gives grouped digits rounded to that many decimals:
            // "1234567.891" with 2 and no symbol gives "1,234,567.89".
            return string.Format(niCurrency, "{0:C" + szFormat + "}", d);
        }
        public static string Currency(string szIn, int nDecimal)
        {
            return Currency(szIn, nDecimal, string.Empty);
        }
        public static string Currency(string szIn)
        {
            return Currency(szIn, 0, string.Empty);
        }

        public static string NTSNumber(string szIn)
        {
            // Twenty-four characters are split 8-8-8.
            if (szIn.Length != 24) return szIn;

            return szIn.Substring(0, 8) + "-" + szIn.Substring(8, 8) + "-" + szIn.Substring(16);
        }

        public static string CardNumber(string szIn)
        {
            string szFormat = string.Empty;
            string szDelimiter = "-";

            // Sixteen digits split 4-4-4-4, fifteen split 4-6-5 and fourteen split 4-6-4; other
            // lengths pass through unchanged.
            if (szIn.Length == 16)
            {
                szFormat = szFormat + szIn.Substring(0, 4) + szDelimiter + szIn.Substring(4, 4) + szDelimiter + szIn.Substring(8, 4) + szDelimiter + szIn.Substring(12, 4);
            }
            else if (szIn.Length == 15)
            {
                szFormat = szFormat + szIn.Substring(0, 4) + szDelimiter + szIn.Substring(4, 6) + szDelimiter + szIn.Substring(10, 5);
            }
            else if (szIn.Length == 14)
            {
                szFormat = szFormat + szIn.Substring(0, 4) + szDelimiter + szIn.Substring(4, 6) + szDelimiter + szIn.Substring(10, 4);
            }
            else
            {
                szFormat = szIn;
            }

            return szFormat;
        }

        public static string CardNumber(string szIn, bool bShowAll)
        {
            string szFormat = string.Empty;
            string szDelimiter = "-";

            // Uses the same grouping as the one-argument form. When bShowAll is false, the first
            // group is replaced by four asterisks.
            if (szIn.Length == 16)
            {
                if (bShowAll)
                {
                    szFormat = szFormat + szIn.Substring(0, 4) + szDelimiter + szIn.Substring(4, 4) + szDelimiter + szIn.Substring(8, 4) + szDelimiter + szIn.Substring(12, 4);
                }
                else
                {
                    szFormat = szFormat + "****" + szDelimiter + szIn.Substring(4, 4) + szDelimiter + szIn.Substring(8, 4) + szDelimiter + szIn.Substring(12, 4);
                }
            }
            else if (szIn.Length == 15)
            {
                if (bShowAll)
                {
                    szFormat = szFormat + szIn.Substring(0, 4) + szDelimiter + szIn.Substring(4, 6) + szDelimiter + szIn.Substring(10, 5);
                }
                else
                {
                    szFormat = szFormat + "****" + szDelimiter + szIn.Substring(4, 6) + szDelimiter + szIn.Substring(10, 5);
                }
            }
            else if (szIn.Length == 14)
            {
                if (bShowAll)
                {
                    szFormat = szFormat + szIn.Substring(0, 4) + szDelimiter + szIn.Substring(4, 6) + szDelimiter + szIn.Substring(10, 4);
                }
                else
                {
                    szFormat = szFormat + "****" + szDelimiter + szIn.Substring(4, 6) + szDelimiter + szIn.Substring(10, 4);
                }
            }
            else
            {
                szFormat = szIn;
            }

            return szFormat;
        }
    }

    /// <summary>
    /// Serves as the provider in calls such as string.Format(new GeneralFormatter(), "{0:biz_no}",
    /// value). GetFormat hands itself back only when asked for ICustomFormatter, and the framework
    /// then calls Format for each item.
    /// </summary>
    public class GeneralFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type type)
        {
            if (type == typeof(ICustomFormatter)) return this;

            return null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            // A null format and a null argument both become empty strings, so a null value formats
            // as empty text.
            if (String.IsNullOrEmpty(format)) format = string.Empty;
            if (arg == null) arg = string.Empty;

            string szOrgFormat = format;
            string szResult = arg.ToString();

            // The value is trimmed and the name lower-cased first, so names match in any case and
            // surrounding blanks never reach the routines.
            szResult = szResult.Trim();
            format = format.ToLower();

            if (format == "upper")
            {
                return szResult.ToUpper();
            }
            else if (format == "lower")
            {
                return szResult.ToLower();
            }
            else if (format == "biz_no")
            {
                return Formatter.CompanyRegNumber(szResult);
            }
            else if (format == "reg_no")
            {
                return Formatter.JuminRegNumber(szResult);
            }
            else if (format == "regbiz_no")
            {
                // The length picks the kind: 10 characters format as a company number, 13 as a
                // personal one, and anything else stays unchanged.
                if (szResult.Length == 10) return Formatter.CompanyRegNumber(szResult);
                else if (szResult.Length == 13) return Formatter.JuminRegNumber(szResult);
                else return szResult;
            }
            else if (format == "regbiz_no_mask")
            {
                if (szResult.Length == 10) return Formatter.CompanyRegNumber(szResult);
                else if (szResult.Length == 13) return Formatter.JuminRegNumberMask(szResult);
                else return szResult;
            }
            else if (format == "regbiz_no_maskn")
            {
                // Only 13-character values are masked here; 10-character values pass through
                // unformatted.
                if (szResult.Length == 13) return Formatter.JuminRegNumberMaskN(szResult);
                else return szResult;
            }
            else if (format == "date")
            {
                return Formatter.Date(szResult);
            }
            else if (format == "date/")
            {
                return Formatter.Date(szResult, "/");
            }
            else if (format == "dateyyyymm")
            {
                return Formatter.DateYYYYMM(szResult);
            }
            else if (format == "dateyyyymm/")
            {
                return Formatter.DateYYYYMM(szResult, "/");
            }
            else if (format == "time")
            {
                return Formatter.Time(szResult);
            }
            else if (format == "datetime")
            {
                return Formatter.DateTime(szResult);
            }
            else if (format == "currency")
            {
                return Formatter.Currency(szResult);
            }
            else if (format == "currency_fx")
            {
                return Formatter.Currency(szResult, 2);
            }
            else if (format == "currency_zero")
            {
                // Unlike currency, this format prints an empty value as 0 rather than leaving it
                // empty, because Currency returns unparsable text unchanged.
                if (string.IsNullOrEmpty(szResult)) szResult = "0";
                return Formatter.Currency(szResult);
            }
            else if (format == "currency_fx_zero")
            {
                if (string.IsNullOrEmpty(szResult)) szResult = "0.00";
                return Formatter.Currency(szResult, 2);
            }
            else if (format == "currency_fx_zero_5")
            {
                if (string.IsNullOrEmpty(szResult)) szResult = "0.00000";
                return Formatter.Currency(szResult, 5);
            }
            else if (format == "currency_mix")
            {
                // When exactly two digits follow the point, .00 is removed so whole amounts print
                // without decimals. "1500.00" gives "1,500", "1500.05" gives "1,500.05", "12.5"
                // gives "12.50" and ".00" gives "0".
                int nIdx = szResult.IndexOf(".");
                if (nIdx >= 0 && szResult.Length - nIdx == 3)
                {
                    szResult = szResult.Replace(".00", string.Empty);
                    if (string.IsNullOrEmpty(szResult)) szResult = "0";
                }

                if (szResult.Contains("."))
                    return Formatter.Currency(szResult, 2);
                else
                    return Formatter.Currency(szResult);
            }
            else if (format == "nts_no")
            {
                return Formatter.NTSNumber(szResult);
            }
            else if (format == "card_no")
            {
                return Formatter.CardNumber(szResult);
            }
            else if (format == "tel_no")
            {
                // Empty input stays empty instead of reaching TelephoneNumber's placeholder.
                if (string.IsNullOrEmpty(szResult)) return string.Empty;
                return Formatter.TelephoneNumber(szResult);
            }
            else if (format == "trim")
            {
                return szResult.Trim();
            }
            else
            {
                try
                {
                    // Other names are passed with their original casing along with the untrimmed
                    // argument. A FormatException is rethrown with the format name, keeping the
                    // original as the inner exception.
                    return HandleOtherFormats(szOrgFormat, arg);
                }
                catch (FormatException e)
                {
                    throw new FormatException(string.Format("The format of '{0}' is invalid.", szOrgFormat), e);
                }
            }
        }
        /// <summary>
        /// Subclasses override this to add their own format names; the default falls back to
        /// standard formatting.
        /// </summary>
        protected virtual string HandleOtherFormats(string format, object arg)
        {
            return DefaultFormats(format, arg);
        }

        protected string DefaultFormats(string format, object arg)
        {
            // IFormattable values such as numbers and DateTime treat the format as a standard or
            // custom .NET pattern in the current culture, for example "{0:N2}". Other values
            // ignore the format and use ToString.
            if (arg is IFormattable)
                return ((IFormattable)arg).ToString(format, CultureInfo.CurrentCulture);
            else
                return arg != null ? arg.ToString() : string.Empty;
        }
    }
}
