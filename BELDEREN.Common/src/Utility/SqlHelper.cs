/*
 * Builds pieces of SQL text. It doubles single quotes in literal values, joins arrays, lists and
 * dictionary keys or values with a separator, and turns a delimited string into a list of quoted
 * literals. Null or empty input gives an empty string, except in SeparatedStringToQuotedString,
 * which returns its input unchanged. A null or empty separator means no separator. Only the
 * quoting methods escape anything; the joined results are plain text for the caller to place into
 * a statement.
 */
using System;
using BELDEREN.Common.Data;
using System.Collections;
using System.Text;

namespace BELDEREN.Common.Utility
{
    public static class SqlHelper
    {
        public static string QuoteString(string szValue)
        {
            if (string.IsNullOrEmpty(szValue))
                return string.Empty;
            // Single quotes are doubled so the value can sit inside a '...' literal: O'Neil
            // becomes O''Neil. The surrounding quotes are left to the caller.
            return szValue.Replace("'", "''");
        }
        public static string QuoteString(object obj)
        {
            if (obj == null)
                return string.Empty;
            // Non-string values are escaped through their ToString text.
            return obj.ToString().Replace("'", "''");
        }

        public static string SeparatedString(string[] arString, string Separator)
        {
            if (arString == null || arString.Length == 0)
                return string.Empty;

            if (string.IsNullOrEmpty(Separator))
                Separator = string.Empty;

            StringBuilder sb = new StringBuilder();

            // A single element is returned on its own, with no separator.
            if (arString.Length == 1)
            {
                sb.Append(arString[0]);
                return sb.ToString();
            }

            // Every element but the last is followed by the separator, so {"a","b","c"} with ","
            // gives "a,b,c". Elements are not escaped or quoted, and a null element adds nothing.
            for (int i = 0; i < arString.Length - 1; i++)
            {
                sb.Append(arString[i]);
                sb.Append(Separator);
            }
            sb.Append(arString[arString.Length - 1]);

            return sb.ToString();
        }
        public static string SeparatedString(string[] arString)
        {
            return SeparatedString(arString, ",");
        }

        public static string SeparatedString(ArrayList alString, string Separator)
        {
            if (alString == null || alString.Count <= 0)
                return string.Empty;

            if (string.IsNullOrEmpty(Separator))
                Separator = string.Empty;

            StringBuilder sb = new StringBuilder();

            if (alString.Count == 1)
            {
                sb.Append(alString[0]);
                return sb.ToString();
            }

            for (int i = 0; i < alString.Count - 1; i++)
            {
                // Elements are appended through their ToString text.
                sb.Append(alString[i]);
                sb.Append(Separator);
            }
            sb.Append(alString[alString.Count - 1]);

            return sb.ToString();
        }
        public static string SeparatedString(ArrayList alString)
        {
            return SeparatedString(alString, ",");
        }

        public static string SeparatedKeyString(GeneralDictionary gdData, string Separator)
        {
            if (gdData == null || gdData.Count <= 0)
                return string.Empty;

            if (string.IsNullOrEmpty(Separator))
                Separator = string.Empty;

            StringBuilder sb = new StringBuilder();
            int nCnt = 0;
            // Keys are written in the order the dictionary enumerates them. The counter adds the
            // separator after every key but the last.
            foreach (string key in gdData.Keys)
            {
                sb.Append(key);
                if (++nCnt < gdData.Count) sb.Append(Separator);
            }

            return sb.ToString();
        }
        public static string SeparatedKeyString(GeneralDictionary gdData)
        {
            return SeparatedKeyString(gdData, ",");
        }

        public static string SeparatedValueString(GeneralDictionary gdData, string Separator)
        {
            if (gdData == null || gdData.Count <= 0)
                return string.Empty;

            if (string.IsNullOrEmpty(Separator))
                Separator = string.Empty;

            StringBuilder sb = new StringBuilder();
            int nCnt = 0;
            foreach (string key in gdData.Keys)
            {
                // Values follow the same key order, so this list lines up position by position
                // with the one from SeparatedKeyString.
                sb.Append(gdData[key]);
                if (++nCnt < gdData.Count) sb.Append(Separator);
            }

            return sb.ToString();
        }
        public static string SeparatedValueString(GeneralDictionary gdData)
        {
            return SeparatedValueString(gdData, ",");
        }

        public static string SeparatedKeyValueString(GeneralDictionary gdData, string DataSeparator, string Separator)
        {
            if (gdData == null || gdData.Count <= 0)
                return string.Empty;

            if (string.IsNullOrEmpty(DataSeparator))
                DataSeparator = string.Empty;
            if (string.IsNullOrEmpty(Separator))
                Separator = string.Empty;

            StringBuilder sb = new StringBuilder();
            int nCnt = 0;
            foreach (string key in gdData.Keys)
            {
                // Each pair is written as key, DataSeparator, value: {a:1, b:2} with "=" and ","
                // gives "a=1,b=2".
                sb.Append(key + DataSeparator + gdData[key]);
                if (++nCnt < gdData.Count) sb.Append(Separator);
            }

            return sb.ToString();
        }
        public static string SeparatedKeyValueString(GeneralDictionary gdData, string Separator)
        {
            return SeparatedKeyValueString(gdData, "=", Separator);
        }

        public static string SeparatedStringToQuotedString(string Value, string Separator)
        {
            // A null or empty Value comes back unchanged, null included. So does any Value when no
            // separator is given.
            if (string.IsNullOrEmpty(Value) || string.IsNullOrEmpty(Separator))
                return Value;

            StringBuilder sb = new StringBuilder();

            // Empty entries are kept and nothing is trimmed: "a, b'c,,d" gives "'a','
            // b''c','','d'".
            var arData = Value.Split(new string[] { Separator }, StringSplitOptions.None);

            if (arData.Length == 1)
            {
                // A value without the separator becomes one quoted literal.
                sb.Append(string.Format("'{0}'", QuoteString(arData[0])));
                return sb.ToString();
            }

            for (int i = 0; i < arData.Length - 1; i++)
            {
                sb.Append(string.Format("'{0}'", QuoteString(arData[i])));
                sb.Append(Separator);
            }
            sb.Append(string.Format("'{0}'", QuoteString(arData[arData.Length - 1])));

            return sb.ToString();
        }
        public static string SeparatedStringToQuotedString(string Value)
        {
            return SeparatedStringToQuotedString(Value, ",");
        }
    }
}
