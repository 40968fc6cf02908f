/*
 * Wraps a System.Drawing color so it can be offered with an HTML-style hex value and its color
 * name.
 */
using System.Drawing;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;
using System.Globalization;

namespace GaldaRex.Model.Extensions
{
    public class GaldaRexColor
    {
        private Color _color;
        private CultureInfo _cultureInfo;

        public GaldaRexColor(Color _color, CultureInfo _cultureInfo)
        {
            this._cultureInfo = _cultureInfo;
            this._color = _color;
        }

        /// <summary>
        /// Formats as #RRGGBB with the alpha channel dropped and two uppercase hex digits per
        /// channel; e.g. R 255, G 10, B 200 gives "#FF0AC8".
        /// </summary>
        public string Value
        {
            get
            {
                return "#" + _color.R.ToString("X2") + _color.G.ToString("X2") + _color.B.ToString("X2");
            }
        }

        /// <summary>
        /// Color.Name gives the known name, such as "Red", for named colors, and a hex ARGB string
        /// otherwise.
        /// </summary>
        public string Name
        {
            get
            {
                return _color.Name;
            }
        }

        public Color GetColor()
        {
            return _color;
        }
    }

}
