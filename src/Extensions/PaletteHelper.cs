/*
 * Holds fixed colour palettes that the static constructor builds once: two background palettes
 * keyed 0 and 1, each with colour ids 0 to 10, and one foreground palette keyed 0 with ids 0 and
 * 1. Callers read the current background or foreground palette through the static properties, then
 * ask that palette for a colour code by id through GetColorCode. The dictionaries and current ids
 * are static, so every caller in the process shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
    public static class PaletteHelper
    {
        /// <summary>
        /// Keys into the palette dictionaries; both start at 0, a key that exists in each
        /// dictionary.
        /// </summary>
        private static int _currentBackgroundPalette_id = 0;
        private static int _currentForegroundPalette_id = 0;

        private static Dictionary<int, Palette> _backgroundPalettes;
        private static Dictionary<int, Palette> _foregroundPalettes; 

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException if the current id has no palette.
        /// </summary>
        public static Palette CurrentBackgroundPalette { get { return _backgroundPalettes[_currentBackgroundPalette_id];}}
        public static Palette CurrentForegroundPalette { get { return _foregroundPalettes[_currentForegroundPalette_id]; } }

        /// <summary>
        /// Runs once before the class is first used, so both properties find the dictionaries
        /// already filled.
        /// </summary>
        static PaletteHelper()
        {
            _backgroundPalettes = new Dictionary<int, Palette>();
            _backgroundPalettes.Add(0, (new Palette
            {
                Colors = new[]
                {
                    new Palette.Color{Color_id = 0, Code = "919594"}, 
                    new Palette.Color{Color_id = 1, Code = "A0D9F3"}, 
                    new Palette.Color{Color_id = 2, Code = "00A5C6"}, 
                    new Palette.Color{Color_id = 3, Code = "4AAD41"}, 
                    new Palette.Color{Color_id = 4, Code = "A1C438"}, 
                    new Palette.Color{Color_id = 5, Code = "FFF04E"}, 
                    new Palette.Color{Color_id = 6, Code = "F6A900"}, 
                    new Palette.Color{Color_id = 7, Code = "EA682E"}, 
                    new Palette.Color{Color_id = 8, Code = "E5334D"}, 
                    new Palette.Color{Color_id = 9, Code = "F4B9D2"}, 
                    new Palette.Color{Color_id = 10, Code = "A487B9"},
                }
            }));

            // Palette 1 uses the same colour ids 0 to 10 as palette 0, so an id valid in one is
            // valid in the other.
            _backgroundPalettes.Add(1, (new Palette
            {
                Colors = new[]
                {
                    new Palette.Color{Color_id = 0, Code = "C2C5C4"}, 
                    new Palette.Color{Color_id = 1, Code = "B4E3F6"}, 
                    new Palette.Color{Color_id = 2, Code = "73C9D5"}, 
                    new Palette.Color{Color_id = 3, Code = "74BEB5"}, 
                    new Palette.Color{Color_id = 4, Code = "DDDFA7"}, 
                    new Palette.Color{Color_id = 5, Code = "FFEE96"}, 
                    new Palette.Color{Color_id = 6, Code = "F9CC73"}, 
                    new Palette.Color{Color_id = 7, Code = "F3A57D"}, 
                    new Palette.Color{Color_id = 8, Code = "E19898"}, 
                    new Palette.Color{Color_id = 9, Code = "F5D8D5"}, 
                    new Palette.Color{Color_id = 10, Code = "CFBFD3"}, 
                }
            }));

            _foregroundPalettes = new Dictionary<int, Palette>();
            // The foreground palette has only ids 0 and 1, so asking it for id 2 or higher throws
            // ArgumentException.
            _foregroundPalettes.Add(0, (new Palette { Colors = new[] { new Palette.Color { Color_id = 0, Code = "000000" }, new Palette.Color { Color_id = 1, Code = "FFFFFF" }, } }));
        }

        public class Palette
        {
            public IEnumerable<Color> Colors { get; set; }
            /// <summary>
            /// Searches Colors in order, so when two colours share an id the first one listed wins.
            /// </summary>
            public string GetColorCode(int id)
            {
                string value = Colors.Where(c => c.Color_id == id).Select(c => c.Code).FirstOrDefault();

                // Both an id with no colour and a colour whose Code is null or empty end up here.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException(string.Format("Color code with ID {0} not found in palette", id));
                }

                return value;
            }

            public class Color
            {
                public int Color_id { get; set; }
                public string Code { get; set; }
            }
        }
    }
}
