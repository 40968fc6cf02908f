using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace GaldaRex.Gpl
{
    public static class GenericHelper
    {
        /// <summary>
        /// The TAttr on the enum member's field, or null when absent.
        /// </summary>
        public static TAttr GetCustomAttributeFromEnum<TEnum, TAttr>(TEnum value) where TAttr : Attribute
        {
            FieldInfo field = typeof(TEnum).GetField(value.ToString());
            return field == null ? null : field.GetCustomAttribute<TAttr>(false);
        }

        /// <summary>
        /// All defined members of TEnum; with fromInstance only value itself.
        /// </summary>
        public static IEnumerable<TEnum> GetEnumerable<TEnum>(this TEnum value, bool fromInstance = false) where TEnum : struct
        {
            IEnumerable<TEnum> members = Enum.GetValues(typeof(TEnum)).Cast<TEnum>();
            return fromInstance ? members.Where(m => m.Equals(value)) : members;
        }

        /// <summary>
        /// Null, or an empty string.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this T value)
        {
            return value == null || (value is string && ((string)(object)value).Length == 0);
        }

        /// <summary>
        /// Null, or the default value of its (value) type.
        /// </summary>
        public static bool IsNullOrDefault(this object value)
        {
            if (value == null)
                return true;
            Type type = value.GetType();
            return type.IsValueType && value.Equals(Activator.CreateInstance(type));
        }

        public static bool IsNumber(this object value)
        {
            return value is byte || value is sbyte || value is short || value is ushort
                || value is int || value is uint || value is long || value is ulong
                || value is float || value is double || value is decimal;
        }
    }
}
