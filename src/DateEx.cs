/*
 * Calendar and hour-amount helpers. ISOWeekNumber and WeekDay work out the weekday of 1 January
 * arithmetically, and from it an ISO 8601 week number or a weekday with Monday = 1. DisplayISODate
 * and GetDayInWeek build on these two, and the hour helpers accept either hours:minutes or decimal
 * hours.
 */
using System;
using System.Globalization;

namespace Tijdschrijven.WinformUI
{
    public class DateEx
    {
        /// <summary>
        /// Gregorian rule: 2024 and 2000 are leap years, while 1900 and 2023 are not.
        /// </summary>
        public static bool IsLeapYear(int yyyy)
        {
            if (yyyy % 4 != 0 || (yyyy % 100 == 0 && yyyy % 400 != 0))
                return false;
            return true;
        }

        /// <summary>
        /// Returns only the week number, from 1 to 53, and leaves the year that week belongs to for
        /// callers such as DisplayISODate to work out.
        /// </summary>
        public static int ISOWeekNumber(DateTime dt)
        {
            int year = dt.Year;
            int month = dt.Month;
            int day = dt.Day;

            int DayOfYear; // Ordinal date = day number in year

            int A, B, C, D, E, F, WeekDay;

            int Weeks = 0;
            int[] AnnualDays = { 0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334 };

            DayOfYear = day + AnnualDays[month - 1];
            if (IsLeapYear(year) && month > 2) DayOfYear++;

            A = (year - 1) % 100;
            B = (year - 1) - A;
            C = A + A / 4;

            // D is the weekday of 1 January, with Monday = 1 through Sunday = 7; for 2024, A = 23,
            // B = 2000 and C = 28, so D = 1 + 28 % 7 = 1, a Monday.
            D = 1 + (B / 100 % 4 * 5 + C) % 7;

            E = DayOfYear + (D - 1);
            WeekDay = 1 + (E - 1) % 7; // Weekday for year-day, mon=1,...

            int jaar;

            // When 1 January falls on a Friday, Saturday or Sunday (D > 4), the days before the
            // first Monday belong to the previous year's last week. That year has 53 weeks when it
            // began on a Thursday, or on a Wednesday if it was a leap year, so 1 January 2021 (D =
            // 5) gives week 53.
            if (DayOfYear <= (8 - D) && D > 4)
            {
                // The date falls in the last week of the previous year.
                jaar = year - 1;
                if (D == 5 || (D == 6 && IsLeapYear(year - 1)))
                    Weeks = 53;
                else
                    Weeks = 52;
            }
            else
            {
                jaar = year;
            }

            if (jaar == year)
            {
                // Now find if date falls in year or first week of next year.

                int DayOfNextYear;
                if (IsLeapYear(year)) DayOfNextYear = 366;
                else DayOfNextYear = 365;

                // Monday to Wednesday dates in the last 1 to 3 days of the year share their week's
                // Thursday with the next year, so they are week 1; 31 December 2024 is day 366, a
                // Tuesday, and 366 - 366 = 0 < 4 - 2.
                if ((DayOfNextYear - DayOfYear) < (4 - WeekDay))
                {
                    // The date falls in the first week of the next year.
                    jaar = year + 1;
                    Weeks = 1;
                }
            }

            if (jaar == year)
            {
                // The date falls in the current year.
                int DayOfWeek = DayOfYear + (7 - WeekDay) + (D - 1);
                Weeks = DayOfWeek / 7;
                if (D > 4) Weeks--;
            }
                        
            return Weeks;
        }
            
        /// <summary>
        /// Uses the same steps as ISOWeekNumber and returns Monday = 1 to Sunday = 7, unlike
        /// DayOfWeek, where Sunday is 0.
        /// </summary>
        public static int WeekDay(DateTime dt)
        {
            int year = dt.Year;
            int month = dt.Month;
            int day = dt.Day;

            int DayOfYear; // Ordinal date = day number in year

            int A, B, C, D, E, F, WeekDay;

            int[] AnnualDays = { 0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334 };

            DayOfYear = day + AnnualDays[month - 1];
            if (IsLeapYear(year) && month > 2) DayOfYear++;

            A = (year - 1) % 100;
            B = (year - 1) - A;
            C = A + A / 4;

            D = 1 + (B / 100 % 4 * 5 + C) % 7;

            E = DayOfYear + (D - 1);
            WeekDay = 1 + (E - 1) % 7; // Weekday for year-day, mon=1,...         
            return WeekDay;
        }

        /// <summary>
        /// Formats the result without zero padding; 1 January 2021 gives "2020-53-5".
        /// </summary>
        public static string DisplayISODate(DateTime dt)
        {
            string ret;
            int year = dt.Year;
            int weeknr = ISOWeekNumber(dt);
            int weekday = WeekDay(dt);
            // late December can lie in week 1 of the next year, early January in the last week of the previous year.
            if (weeknr == 1 && dt.Month == 12) year++;
            else if (weeknr >= 52 && dt.Month == 1) year--;
            ret = year.ToString("d0") + "-" + weeknr.ToString("d0") + "-" + weekday.ToString("d0");
            return ret;
        }

        public static DateTime GetFirstDayInWeek(Int32 Year, Int32 Week)
        {
            // return first day of ISO week in the specified year.

            GregorianCalendar cal = new GregorianCalendar(GregorianCalendarTypes.USEnglish);
            DateTime result;
            // January 4 always lies in week 1 of the specified year.
            result = new DateTime(Year, 1, 4);
            // add the weeks after week 1 to the date.
            result = cal.AddWeeks(result, Week - 1);

            // For week 53 of 2020, 4 January 2020 plus 52 weeks is Saturday 2 January 2021, and
            // stepping back gives Monday 28 December 2020; Week is not range-checked.
            while (cal.GetDayOfWeek(result) != DayOfWeek.Monday)
                result = result.AddDays(-1);

            // done.
            return result;
        }

        public static DateTime GetFirstDayInWeek(DateTime dt)
        {
            DateTime ret = dt;
            while (ret.DayOfWeek != DayOfWeek.Monday)
                ret = ret.AddDays(-1);
            return ret;
        }

        /// <summary>
        /// Day uses WeekDay numbering from Monday = 1 to Sunday = 7; any other value never matches,
        /// so the loop does not end.
        /// </summary>
        public static DateTime GetDayInWeek(Int32 Year, Int32 Week, int Day)
        {
            // get first day of week
            DateTime ret = GetFirstDayInWeek(Year, Week);

            // navigate to the requested day
            while (WeekDay(ret) != Day)
                ret = ret.AddDays(1);

            return ret;
        }

        /// <summary>
        /// 135 gives "2:15" and 65 gives "1:05"; the hours are not capped at 24.
        /// </summary>
        public static string MinutesToString(int m)
        {
            string min = (m % 60).ToString();
            if (min.Length == 1) min = "0" + min;
            return (m / 60).ToString() + ":" + min;
        }

        /// <summary>
        /// "27:30" gives 27 h 30 min because the hour part may exceed 23, and decimal input with a
        /// dot or comma such as "1,75" gives 1 h 45 min. Unparsable input throws, so callers check
        /// it with ValidateUrenString first.
        /// </summary>
        public static TimeSpan UrenToTimeSpan(string uren)
        {
            if (uren.IndexOf(":") != -1)
            {
                int hours = Convert.ToInt32(uren.Substring(0, uren.IndexOf(":")));
                uren = "00" + uren.Substring(uren.IndexOf(":"));

                DateTimeFormatInfo dtfInfo = new DateTimeFormatInfo();
                dtfInfo.ShortTimePattern = "HH:mm:ss";
                DateTime dt = DateTime.Parse(uren, dtfInfo);
                return new TimeSpan(0, dt.Hour + hours, dt.Minute, dt.Second, dt.Millisecond);
            }
            else
            {
                NumberFormatInfo nfo = new NumberFormatInfo();
                nfo.NumberDecimalSeparator = ".";

                uren = uren.Replace(",", ".");
                double d = Convert.ToDouble(uren, nfo);
                int hours = (int)Math.Floor(d);
                int minutes = (int)Math.Floor((d - hours) * 60);
                int seconds = (int)Math.Floor((d - hours - minutes / 60.0) * 3600);
                return new TimeSpan(0, hours, minutes, seconds, 0);
            }
        }

        /// <summary>
        /// Checks the same two formats as UrenToTimeSpan after trimming; the colon form allows 0 to
        /// 1000 hours inclusive, and the decimal form allows 0 up to but not including 1000.
        /// </summary>
        public static bool ValidateUrenString(string uren)
        {
            uren = uren.Trim();
            if (uren.IndexOf(":") != -1)
            {
                string part1 = uren.Substring(0, uren.IndexOf(":"));
                int num;
                try
                {
                    num = Convert.ToInt32(part1);
                }
                catch
                {
                    return false;
                }
                if (num < 0) return false;
                if (num > 1000) return false;
                try
                {
                    uren = "00" + uren.Substring(uren.IndexOf(":"));
                    DateTimeFormatInfo dtfInfo = new DateTimeFormatInfo();
                    dtfInfo.ShortTimePattern = "HH:mm:ss";
                    DateTime.Parse(uren, dtfInfo);
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                NumberFormatInfo nfo = new NumberFormatInfo();
                nfo.NumberDecimalSeparator = ".";
                uren = uren.Replace(",", ".");
                double d = 0.0;
                try
                {
                    d = Convert.ToDouble(uren, nfo);

                }
                catch
                {
                    return false;
                }

                if (d < 0.0)
                {
                    return false;
                }
                if (d >= 1000.0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Counts calendar months inclusively and ignores the day and the argument order, so
        /// January and March 2024 give 3 and the same month gives 1.
        /// </summary>
        public static int GetMonthDiff(DateTime d1, DateTime d2)
        {
            int n1 = (d1.Year - 2000)*12 + d1.Month;
            int n2 = (d2.Year- 2000)*12 + d2.Month;
            return Math.Abs(n1 - n2) + 1;            
        }
    }
}
