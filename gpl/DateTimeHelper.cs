using System;
using System.Globalization;

namespace GaldaRex.Gpl
{
    /// <summary>
    /// Date and time texts in the current thread culture.
    /// </summary>
    public static class DateTimeHelper
    {
        public static string GetDateString(this DateTime value)
        {
            return value.ToString("d", CultureInfo.CurrentCulture);
        }

        public static string GetDateString(this DateTime? value)
        {
            return value.HasValue ? GetDateString(value.Value) : string.Empty;
        }

        public static string GetTimeString(this DateTime value, bool withSeconds)
        {
            return value.ToString(withSeconds ? "T" : "t", CultureInfo.CurrentCulture);
        }

        public static string GetDateTimeString(this DateTime value, bool withSeconds = false)
        {
            return GetDateString(value) + " " + GetTimeString(value, withSeconds);
        }

        /// <summary>
        /// Short date and time without seconds, e.g. "01-02-2024 09:00" (16 characters, fits the
        /// 17-wide date column of the visits receipt).
        /// </summary>
        public static string GetFullDateTimeString(this DateTime value)
        {
            return value.ToString("g", CultureInfo.CurrentCulture);
        }

        public static string GetFullDateTimeString(this DateTime? value)
        {
            return value.HasValue ? GetFullDateTimeString(value.Value) : string.Empty;
        }

        /// <summary>
        /// Age in whole years on today's date, as a bare number; null gives an empty string.
        /// </summary>
        public static string GetAgeString(DateTime? birthDate)
        {
            if (!birthDate.HasValue)
                return string.Empty;

            DateTime today = DateTime.Today;
            DateTime birth = birthDate.Value.Date;
            int age = today.Year - birth.Year;
            if (birth > today.AddYears(-age))
                age--;
            return age.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// ISO-8601 week number (weeks start on Monday, week 1 holds the first Thursday).
        /// </summary>
        public static int GetWeekOfYear(DateTime value)
        {
            DayOfWeek day = CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(value);
            if (day >= DayOfWeek.Monday && day <= DayOfWeek.Wednesday)
                value = value.AddDays(3);
            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(value, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }

        /// <summary>
        /// Writable copy of the culture with the product's fixed date and time patterns. The
        /// invariant culture (left on background threads) is replaced by nl-NL.
        /// </summary>
        public static CultureInfo SetCultureFormatting(CultureInfo culture)
        {
            CultureInfo source = string.IsNullOrEmpty(culture.Name) ? new CultureInfo("nl-NL") : culture;
            CultureInfo result = (CultureInfo)source.Clone();
            result.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
            result.DateTimeFormat.DateSeparator = "-";
            result.DateTimeFormat.ShortTimePattern = "HH:mm";
            result.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            return result;
        }
    }
}
