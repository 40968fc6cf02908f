/*
 * Holds a SignalR endpoint URL with lookup flags and derives an SSL flag and a URL string through
 * UriBuilder.
 */
using System;

namespace GaldaRex.Model.Extensions
{
    public class SignalRSettings
    {
        public string Url { get; set; }
        public bool NotFound { get; set; }
        public bool Invalid { get; set; }

        public bool IsSsl => UriBuilder.Scheme == Uri.UriSchemeHttps;

        /// <summary>
        /// A new UriBuilder is built from Url on every access; a Url without a scheme is treated as
        /// http, so IsSsl is false for it.
        /// </summary>
        private UriBuilder UriBuilder => new UriBuilder(Url);

        public override string ToString()
        {
            if(NotFound || Invalid)
            {
                return string.Empty;
            }

            return string.Format("{0}", UriBuilder);
        }
    }
}
