using System;

namespace GaldaRex.Gpl
{
    /// <summary>
    /// Converts between enum members and the numbers stored in the database.
    /// </summary>
    public static class EnumHelper
    {
        public static T ByteToEnum<T>(this int value) where T : struct
        {
            return (T)Enum.ToObject(typeof(T), value);
        }

        public static byte EnumToByte<T>(this T value) where T : struct
        {
            return unchecked((byte)Convert.ToInt64(value));
        }
    }
}
