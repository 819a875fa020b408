using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace FenlaLin.Common.Extensions
{
    /// <summary>
    /// Conversions from the text form of a value (filter values, keys, cron segments) to typed values.
    /// </summary>
    public static class StringExtensions
    {
        public static T ConvertTo<T>(this string value)
        {
            return value.ConvertTo(typeof(T)) is T result ? result : default;
        }

        /// <summary>
        /// type is a type name Type.GetType resolves, e.g. "System.Guid".
        /// </summary>
        public static object ConvertTo(this string value, string type)
        {
            return value.ConvertToFromString(type, null);
        }

        /// <summary>
        /// With type "Json" the value is JSON text deserialized to jsonType; otherwise it is the text
        /// form of a value of type.
        /// </summary>
        public static object ConvertToFromString(this string value, string type, string jsonType)
        {
            if (value == null)
                return null;
            if (type == "Json")
                return value.Deserialize(Type.GetType(jsonType, true));
            return value.ConvertTo(Type.GetType(type, true));
        }

        public static object ConvertTo(this string value, Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || (value.Length == 0 && underlying != typeof(string)))
                return underlying == type && type.IsValueType ? Activator.CreateInstance(type) : null;
            if (underlying == typeof(string))
                return value;
            if (underlying == typeof(DateTime))
                return value.ConvertToDateTime();
            var converter = TypeDescriptor.GetConverter(underlying);
            if (converter.CanConvertFrom(typeof(string)))
                return converter.ConvertFromInvariantString(value);
            return value.Deserialize(underlying);
        }

        /// <summary>
        /// Keeps the kind the text states: "Z" gives a UTC value, no offset an unspecified one.
        /// </summary>
        public static DateTime ConvertToDateTime(this string value)
        {
            return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        /// <summary>
        /// Text that is not a number gives 0.
        /// </summary>
        public static int ConvertToInt(this string value)
        {
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var result) ? result : 0;
        }

        /// <summary>
        /// Text that is not a Guid gives Guid.Empty.
        /// </summary>
        public static Guid ConvertToGuid(this string value)
        {
            return Guid.TryParse(value, out var result) ? result : Guid.Empty;
        }

        /// <summary>
        /// "true" (any case) and "1" give true; anything else false.
        /// </summary>
        public static bool ConvertToBoolean(this string value)
        {
            return value?.Trim() == "1" || (bool.TryParse(value?.Trim(), out var result) && result);
        }

        public static string ConvertBase64ToString(this string value)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }

        public static int ConvertToYear(this string value)
        {
            return value.ConvertToInt();
        }

        /// <summary>
        /// Takes a month number (1-12) or an English month name or its first three letters; anything
        /// else gives 0.
        /// </summary>
        public static int ConvertToMonth(this string value)
        {
            value = value?.Trim();
            if (int.TryParse(value, out var month))
                return month;
            if (string.IsNullOrEmpty(value) || value.Length < 3)
                return 0;
            var names = CultureInfo.InvariantCulture.DateTimeFormat.MonthNames;
            var index = Array.FindIndex(names, n => n.Length > 0 && n.StartsWith(value, StringComparison.OrdinalIgnoreCase));
            return index + 1;
        }

        /// <summary>
        /// Takes a day number as in DayOfWeek (0 = Sunday to 6 = Saturday) or an English day name or
        /// its first three letters.
        /// </summary>
        public static DayOfWeek ConvertToWeekDay(this string value)
        {
            if (!value.TryGetWeekDay(out var day))
                throw new FormatException($"'{value}' is not a week day.");
            return day;
        }

        public static bool IsValidWeekDay(this string value)
        {
            return value.TryGetWeekDay(out _);
        }

        private static bool TryGetWeekDay(this string value, out DayOfWeek day)
        {
            value = value?.Trim();
            day = default;
            if (int.TryParse(value, out var number))
            {
                day = (DayOfWeek)number;
                return number >= 0 && number <= 6;
            }
            if (string.IsNullOrEmpty(value) || value.Length < 3)
                return false;
            var match = Enum.GetValues<DayOfWeek>().Where(d => d.ToString().StartsWith(value, StringComparison.OrdinalIgnoreCase)).ToList();
            if (match.Count == 0)
                return false;
            day = match[0];
            return true;
        }
    }
}
