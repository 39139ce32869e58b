/*
 * Gives the local clock as compact digit strings, and shifts or compares dates held in the same
 * yyyyMMdd and yyyyMMddHHmmss forms. Every reading goes through Now(), so all values follow the
 * machine's local time. The arithmetic methods parse, shift and reformat. On a string that doesn't
 * match the exact pattern they log the error and return the input unchanged, or 0 for Date_DDay.
 */
using System;
using System.Diagnostics;

namespace BELDEREN.Common.Utility
{
    public class DateHelper
    {
        public static System.DateTime Now()
        {
            return System.DateTime.Now;
        }

        public static string CurrentDateTime()
        {
            return Now().ToString("yyyyMMddHHmmss");
        }

        public static string CurrentDate()
        {
            return Now().ToString("yyyyMMdd");
        }

        public static string CurrentTime()
        {
            return Now().ToString("HHmmss");
        }
        public static string CurrentMSec()
        {
            // D3 pads to three digits: 7 milliseconds give "007".
            return Now().Millisecond.ToString("D3");
        }
        public static string CurrentDateTimeMsec()
        {
            return Now().ToString("yyyyMMddHHmmssfff");
        }

        public static string DateTime_AddDays(string szDateTime, double fDays)
        {
            try
            {
                // The input must match all 14 digits exactly; any other length, or any separators,
                // goes to the catch.
                System.DateTime dt = System.DateTime.ParseExact(szDateTime, "yyyyMMddHHmmss", null);
                dt = dt.AddDays(fDays);

                return dt.ToString("yyyyMMddHHmmss");
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
                return szDateTime;
            }
        }

        public static string Date_AddDays(string szDate, double fDays)
        {
            try
            {
                System.DateTime dt = System.DateTime.ParseExact(szDate, "yyyyMMdd", null);
                // The parsed date sits at midnight, so a fractional day that crosses into another
                // calendar day moves the result: 1.5 gives the next day and -0.5 gives the
                // previous one.
                dt = dt.AddDays(fDays);

                return dt.ToString("yyyyMMdd");
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
                return szDate;
            }
        }

        public static int Date_DDay(string szDate)
        {
            try
            {
                // Today is parsed back from its string so both sides sit at midnight and the
                // difference is whole days. A date three days ahead gives 3, and a past date gives
                // a negative number.
                System.DateTime dtCurrent = System.DateTime.ParseExact(CurrentDate(), "yyyyMMdd", null);
                System.DateTime dt = System.DateTime.ParseExact(szDate, "yyyyMMdd", null);

                var ts = dt.Subtract(dtCurrent);

                return ts.Days;
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
                // A parse failure gives 0, the same answer as today's date.
                return 0;
            }
        }

        public static string DateTime_AddMonths(string szDateTime, int nMonths)
        {
            try
            {
                System.DateTime dt = System.DateTime.ParseExact(szDateTime, "yyyyMMddHHmmss", null);
                // AddMonths clamps to the month's last day: day 31 plus one month into a 30-day
                // month gives day 30.
                dt = dt.AddMonths(nMonths);

                return dt.ToString("yyyyMMddHHmmss");
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
                return szDateTime;
            }
        }

        public static string Date_AddMonths(string szDate, int nMonths)
        {
            try
            {
                System.DateTime dt = System.DateTime.ParseExact(szDate, "yyyyMMdd", null);
                dt = dt.AddMonths(nMonths);

                return dt.ToString("yyyyMMdd");
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
                return szDate;
            }
        }
    }
}
