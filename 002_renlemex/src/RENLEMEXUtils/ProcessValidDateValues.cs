using System;
using System.Linq;

namespace renlemex.RENLEMEXUtils
{
    /// <summary>
    /// Checks the -day and -week values of createSchedule against the forms that
    /// HelpMsg.CreateScheduleHelpMessage lists, and returns them in the form the Task Scheduler
    /// takes. An invalid or missing value gives "", which the callers turn into their own error.
    /// </summary>
    public static class ProcessValidDateValues
    {
        private static readonly string[] DaysOfWeek = { "MON", "TUE", "WED", "THU", "FRI", "SAT", "SUN", "*" };

        private static readonly string[] WeeksOfMonth = { "FIRST", "SECOND", "THIRD", "FOURTH", "LAST" };

        /// <summary>
        /// MON, TUE, WED, THU, FRI, SAT, SUN or *, in any letter case; a comma-separated list of
        /// them (mon,wed,fri) is kept as a list.
        /// </summary>
        public static string GetValidDayOfWeekAsString(string day)
        {
            if (day == null)
            {
                return "";
            }

            string[] days = day.ToUpper().Split(',').Select(d => d.Trim()).ToArray();
            return days.All(d => DaysOfWeek.Contains(d)) ? string.Join(",", days) : "";
        }

        /// <summary>
        /// A day of the month, 1 to 31, or LAST for the last day.
        /// </summary>
        public static string GetValidDayOfWeekAsNumber(string day)
        {
            int number;
            if (day != null && day.Trim().ToUpper().Equals("LAST"))
            {
                return "LAST";
            }

            return (int.TryParse(day, out number) && number >= 1 && number <= 31) ? number.ToString() : "";
        }

        /// <summary>
        /// FIRST, SECOND, THIRD, FOURTH or LAST, in any letter case.
        /// </summary>
        public static string GetValidWeekOfMonth(string week)
        {
            return (week != null && WeeksOfMonth.Contains(week.Trim().ToUpper())) ? week.Trim().ToUpper() : "";
        }
    }
}
