/*
 * Turns dates into report ranges and pick lists: week, month, calendar-year and financial-year
 * bounds, lists of week-ending dates and of years, and conversion of English month names. Week
 * bounds depend on Settings.Instance.DayStartOfWeek and financial-year bounds on
 * Settings.Instance.MonthOfNewFinancialYear, both read on every call, so a changed setting affects
 * later results at once. The This/Next/Last helpers feed DateTime.Now, shifted by a week, month or
 * year, into the matching general method. Week methods keep the time of day of their input, while
 * month and year methods build new dates at midnight.
 */
using System;
using System.Collections.Generic;

namespace SquabRecord
{
    public abstract class DateTools
    {
        /// <summary>
        /// Numbered so a cast to int gives the same month number DateTime uses.
        /// </summary>
        public enum MonthsOfYear
        {
            January = 1,
            February = 2,
            March = 3,
            April = 4,
            May = 5,
            June = 6,
            July = 7,
            August = 8,
            September = 9,
            October = 10,
            November = 11,
            December = 12,
        }

        public static String DisplayFormat(DateTime? date)
        {
            return DisplayFormat(date, String.Empty);
        }

        /// <summary>
        /// Uses the current culture's short date pattern, so output differs between machines with
        /// different regional settings; a null date gives the caller's placeholder text.
        /// </summary>
        public static String DisplayFormat(DateTime? date, String null_date_value)
        {
            if (date == null)
            {
                return null_date_value;
            }

            return date.Value.ToShortDateString();
        }

        public static List<String> MakeWeekEndingList(DateTime back_to_date)
        {
            return MakeWeekEndingList(back_to_date, EndOfThisWeek());
        }

        /// <summary>
        /// Walks back a week at a time from the last day of from_date's week, adding each
        /// week-ending date while it is not before the first day of back_to_date's week, then
        /// reverses so the list runs oldest first. With a Monday week start, Wednesday the 3rd and
        /// Wednesday the 17th of a month whose 1st is a Monday give the week ends 7th, 14th and
        /// 21st, as DisplayFormat strings.
        /// </summary>
        public static List<String> MakeWeekEndingList(DateTime back_to_date, DateTime from_date)
        {
            DateTime start_date = StartOfWeek(back_to_date);
            DateTime end_date = EndOfWeek(from_date);

            List<String> list = new List<String>();

            while (end_date >= start_date)
            {
                list.Add(DisplayFormat(end_date));
                end_date = end_date.AddDays(-7);
            }

            list.Reverse();

            return list;
        }

        public static List<String> MakeYearList(int start_year, int end_year)
        {
            List<String> list = new List<String>();

            // Output always runs from end_year back to start_year: (2008, 2010) builds 2008, 2009,
            // 2010 and reverses it to 2010, 2009, 2008, while (2010, 2008) comes out 2008, 2009,
            // 2010. Equal years give a single entry.
            if (start_year < end_year)
            {
                for (int i = start_year; i <= end_year; i++)
                {
                    list.Add(i.ToString());
                }
            }
            else if (start_year > end_year)
            {
                for (int i = start_year; i >= end_year; i--)
                {
                    list.Add(i.ToString());
                }
            }
            else
            {
                list.Add(start_year.ToString());
            }

            list.Reverse();

            return list;
        }

        public static List<String> MakeYearPairList(int start_year, int end_year)
        {
            List<String> year_list = MakeYearList(start_year, end_year);
            List<String> pair_list = new List<String>();

            foreach (String year in year_list)
            {
                // Each year becomes "year-following year", so "2009" gives "2009-2010", the form
                // YearPairToFinancialYearRange reads back; order follows MakeYearList.
                Int32 int_year = Int32.Parse(year) + 1;
                pair_list.Add(year + "-" + int_year);
            }

            return pair_list;
        }

        public static int MonthNameToInt(String month)
        {
            return (int)DateTools.MonthNameToEnum(month);
        }

        public static DateTools.MonthsOfYear MonthNameToEnum(String month)
        {
            // Only exact, capitalised English names match; anything else, including null or a
            // lower-case name, falls to default and throws.
            switch (month)
            {
                case "January": return DateTools.MonthsOfYear.January;
                case "February": return DateTools.MonthsOfYear.February;
                case "March": return DateTools.MonthsOfYear.March;
                case "April": return DateTools.MonthsOfYear.April;
                case "May": return DateTools.MonthsOfYear.May;
                case "June": return DateTools.MonthsOfYear.June;
                case "July": return DateTools.MonthsOfYear.July;
                case "August": return DateTools.MonthsOfYear.August;
                case "September": return DateTools.MonthsOfYear.September;
                case "October": return DateTools.MonthsOfYear.October;
                case "November": return DateTools.MonthsOfYear.November;
                case "December": return DateTools.MonthsOfYear.December;

                default: throw new Exception("Invalid month name.");
            }
        }

        /* Week */
        public static DateTime StartOfWeek(DateTime date)
        {
            // The setting must hold a DayOfWeek name exactly as ToString gives it, such as
            // "Monday"; the loop steps back at most six days and returns the date unchanged if it
            // already falls on that day.
            String start_day = Settings.Instance.DayStartOfWeek;

            while (date.DayOfWeek.ToString() != start_day)
            {
                date = date.AddDays(-1);
            }

            return date;
        }

        public static DateTime StartOfThisWeek()
        {
            return DateTools.StartOfWeek(DateTime.Now);
        }

        public static DateTime StartOfNextWeek()
        {
            return DateTools.StartOfWeek(DateTime.Now.AddDays(7));
        }

        public static DateTime StartOfLastWeek()
        {
            return DateTools.StartOfWeek(DateTime.Now.AddDays(-7));
        }

        public static DateTime EndOfWeek(DateTime date)
        {
            // Moves forward a day at a time from the next day until the date falls on the start
            // day, then steps back one day to the last day of the week. With a Monday start,
            // Monday the 7th and Wednesday the 9th both reach Monday the 14th and return Sunday
            // the 13th.
            String start_day = Settings.Instance.DayStartOfWeek;

            date = date.AddDays(1);
            while (date.DayOfWeek.ToString() != start_day)
            {
                date = date.AddDays(1);
            }

            date = date.AddDays(-1);

            return date;
        }

        public static DateTime EndOfThisWeek()
        {
            return DateTools.EndOfWeek(DateTime.Now);
        }

        public static DateTime EndOfNextWeek()
        {
            return DateTools.EndOfWeek(DateTime.Now.AddDays(7));
        }

        public static DateTime EndOfLastWeek()
        {
            return DateTools.EndOfWeek(DateTime.Now.AddDays(-7));
        }

        /* Month */
        public static DateTime StartOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        public static DateTime StartOfThisMonth()
        {
            return DateTools.StartOfMonth(DateTime.Now);
        }

        public static DateTime StartOfNextMonth()
        {
            return DateTools.StartOfMonth(DateTime.Now.AddMonths(1));
        }

        public static DateTime StartOfLastMonth()
        {
            return DateTools.StartOfMonth(DateTime.Now.AddMonths(-1));
        }

        public static DateTime EndOfMonth(DateTime date)
        {
            // DaysInMonth accounts for leap years, so February 2008 ends on the 29th.
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        public static DateTime EndOfThisMonth()
        {
            return DateTools.EndOfMonth(DateTime.Now);
        }

        public static DateTime EndOfNextMonth()
        {
            return DateTools.EndOfMonth(DateTime.Now.AddMonths(1));
        }

        public static DateTime EndOfLastMonth()
        {
            return DateTools.EndOfMonth(DateTime.Now.AddMonths(-1));
        }

        /* Calendar year */
        public static DateTime StartOfCalendarYear(DateTime date)
        {
            return new DateTime(date.Year, 1, 1);
        }

        public static DateTime StartOfThisCalendarYear()
        {
            return DateTools.StartOfCalendarYear(DateTime.Now);
        }

        public static DateTime StartOfNextCalendarYear()
        {
            return DateTools.StartOfCalendarYear(DateTime.Now.AddYears(1));
        }

        public static DateTime StartOfLastCalendarYear()
        {
            return DateTools.StartOfCalendarYear(DateTime.Now.AddYears(-1));
        }

        public static DateTime EndOfCalendarYear(DateTime date)
        {
            // December always has 31 days, so this is always 31 December.
            return new DateTime(date.Year, 12, DateTime.DaysInMonth(date.Year, 12));
        }

        public static DateTime EndOfThisCalendarYear()
        {
            return DateTools.EndOfCalendarYear(DateTime.Now);
        }

        public static DateTime EndOfNextCalendarYear()
        {
            return DateTools.EndOfCalendarYear(DateTime.Now.AddYears(1));
        }

        public static DateTime EndOfLastCalendarYear()
        {
            return DateTools.EndOfCalendarYear(DateTime.Now.AddYears(-1));
        }

        /* Financial year */
        public static DateTime StartOfFinancialYear(DateTime date)
        {
            // Dates before the start month belong to the financial year that began in the previous
            // calendar year. With April as start month, 15 Feb 2010 gives 1 Apr 2009 and 10 May
            // 2010 gives 1 Apr 2010; with January every date stays in its own year.
            int start_month = DateTools.MonthNameToInt(Settings.Instance.MonthOfNewFinancialYear);
            if (date.Month < start_month)
            {
                date = date.AddYears(-1);
            }

            return new DateTime(date.Year, start_month, 1);
        }

        public static DateTime StartOfThisFinancialYear()
        {
            return DateTools.StartOfFinancialYear(DateTime.Now);
        }

        public static DateTime StartOfNextFinancialYear()
        {
            return DateTools.StartOfFinancialYear(DateTime.Now.AddYears(1));
        }

        public static DateTime StartOfLastFinancialYear()
        {
            return DateTools.StartOfFinancialYear(DateTime.Now.AddYears(-1));
        }

        public static DateTime EndOfFinancialYear(DateTime date)
        {
            int start_month = DateTools.MonthNameToInt(Settings.Instance.MonthOfNewFinancialYear);

            // Finds the next start of a financial year and takes the day before it, which avoids
            // working out month lengths. With April, 10 May 2010 moves to 2011 and gives 31 Mar
            // 2011, while 15 Feb 2010 gives 31 Mar 2010.
            if (date.Month >= start_month)
            {
                date = date.AddYears(1);
            }

            date = new DateTime(date.Year, start_month, 1);
            date = date.AddDays(-1);

            return date;
        }

        public static DateTime EndOfThisFinancialYear()
        {
            return DateTools.EndOfFinancialYear(DateTime.Now);
        }

        public static DateTime EndOfNextFinancialYear()
        {
            return DateTools.EndOfFinancialYear(DateTime.Now.AddYears(1));
        }

        public static DateTime EndOfLastFinancialYear()
        {
            return DateTools.EndOfFinancialYear(DateTime.Now.AddYears(-1));
        }

        /* Utility */
        public static Boolean YearPairToFinancialYearRange(String year_pair, out DateTime range_start, out DateTime range_end)
        {
            // Returns false, with the widest possible range, unless the text splits into exactly
            // two parts around one hyphen; parts that are not whole numbers make Int32.Parse throw
            // instead.
            String[] years = year_pair.Split("-".ToCharArray());
            if (years.Length != 2)
            {
                range_start = DateTime.MinValue;
                range_end = DateTime.MaxValue;
                return false;
            }

            int first_year = Int32.Parse(years[0]);
            int second_year = Int32.Parse(years[1]);

            int start_month = MonthNameToInt(Settings.Instance.MonthOfNewFinancialYear);
            // The range ends the day before the next financial year starts. With April, "2009-2010"
            // gives 1 Apr 2009 to 31 Mar 2010; with January, 1 Jan 2009 to 31 Dec 2009.
            range_start = new DateTime(first_year, start_month, 1);
            range_end = range_start.AddYears(1).AddDays(-1);

            return true;
        }
    }
}
