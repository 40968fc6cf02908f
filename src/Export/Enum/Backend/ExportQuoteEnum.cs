/*
 * Maps quote choices to the character written around exported values: Single gives an apostrophe,
 * Double a double quote and Pipe a vertical bar.
 */
using System;

namespace GaldaRex.Model.Export.Enum.Backend
{
    public enum ExportQuoteEnum
    {
        Undefined,
        None,
        Single,
        Double,
        Pipe
    }

    public static class ExportQuoteEnumHelper
    {
        public static string GetTextValue(this ExportQuoteEnum @this)
        {
            switch (@this)
            {
                case ExportQuoteEnum.Undefined:
                case ExportQuoteEnum.None:
                    return string.Empty;
                case ExportQuoteEnum.Single:
                    return "'";
                case ExportQuoteEnum.Double:
                    return "\"";
                case ExportQuoteEnum.Pipe:
                    return "|";
                default:
                    throw new ArgumentOutOfRangeException(nameof(@this), @this, null);
            }
        }

        /// <summary>
        /// True exactly when GetTextValue is non-empty. ExportString wraps non-empty values only
        /// when this is true. For empty values it tests against Undefined instead, which gives the
        /// same output because None's text is empty.
        /// </summary>
        public static bool HasQuote(this ExportQuoteEnum @this)
        {
            switch (@this)
            {
                case ExportQuoteEnum.Single:
                case ExportQuoteEnum.Double:
                case ExportQuoteEnum.Pipe:
                    return true;
                case ExportQuoteEnum.Undefined:
                case ExportQuoteEnum.None:
                default:
                    return false;
            }
        }
    }
}
