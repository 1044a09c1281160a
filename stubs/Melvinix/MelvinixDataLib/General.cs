/*
 * Stand-in for the point-of-sale library MelvinixDataLib: the general string and date helpers that
 * the loyalty module calls.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace MelvinixDataLib
{
    public static class General
    {
        /// <summary>Keeps the digits of a scanned or typed card, ID or member number.</summary>
        public static string CleanNumber(string number)
        {
            return new string((number ?? "").Where(char.IsDigit).ToArray());
        }

        public static bool IsNumeric(string value)
        {
            value = (value ?? "").Trim();
            return value.Length > 0 && value.All(char.IsDigit);
        }

        public static bool emailIsValid(string email)
        {
            return Regex.IsMatch(email ?? "", @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>Splits a document number into its letter prefix and the rest: "RC123" gives "RC" and "123".</summary>
        public static string[] SplitMyString(string value)
        {
            value = value ?? "";
            int i = 0;
            while (i < value.Length && !char.IsDigit(value[i])) i++;
            return new[] { value.Substring(0, i), value.Substring(i) };
        }

        public class MonthDiff
        {
            public int TotalMonths { get; set; }
        }

        /// <summary>The calendar months that the range touches, both ends counted.</summary>
        public static MonthDiff YearMonthDiff(DateTime from, DateTime to)
        {
            return new MonthDiff { TotalMonths = (to.Year - from.Year) * 12 + to.Month - from.Month + 1 };
        }

        public static DateTime GetFirstDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        public static DateTime GetTheLastDayOfMonth(DateTime date)
        {
            return GetFirstDayOfMonth(date).AddMonths(1).AddDays(-1);
        }
    }
}
