using System;
using System.Globalization;
using System.Threading;

namespace GaldaRex.Model.Resources
{
    /// <summary>
    /// Text lookup in the GaldaRex resources. Never returns null: a missing key gives the key itself.
    /// </summary>
    public static class GaldaRexResource
    {
        public static string AnErrorHasOccured { get { return Resource(nameof(AnErrorHasOccured)); } }

        public static string InvalidSSLCertificateException { get { return Resource(nameof(InvalidSSLCertificateException)); } }

        public static string Resource(this string key)
        {
            return Resource(key, false);
        }

        /// <summary>
        /// Looks the key up in the given culture, else in the culture of the current thread (the receipt
        /// serializers switch only CurrentCulture). The flag is accepted and has no effect.
        /// </summary>
        public static string Resource(this string key, bool flag, CultureInfo culture = null)
        {
            if (string.IsNullOrEmpty(key)) return string.Empty;
            return GaldaRex.ResourceManager.GetString(key, culture ?? Thread.CurrentThread.CurrentCulture) ?? key;
        }

        public static string Resource(this Enum value)
        {
            return Resource(value, false);
        }

        /// <summary>
        /// Enum key: "Enum_" + simple name of the enum type + "_" + member name, e.g. Enum_InvoiceStatusEnum_Merged.
        /// </summary>
        public static string Resource(this Enum value, bool flag, CultureInfo culture = null)
        {
            if (value == null) return string.Empty;
            return Resource("Enum_" + value.GetType().Name + "_" + value, flag, culture);
        }

        public static string GetResource(this Enum value)
        {
            return Resource(value, false);
        }
    }
}
