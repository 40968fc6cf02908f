/*
 * Exposes a fixed set of images embedded in the assembly as static Bitmap properties, and each
 * getter passes its file name to Load. Load adds the resource folder path to the name and decodes
 * the manifest resource stream into a Bitmap. Nothing is cached, so the image is read from the
 * assembly on every access, and the caller owns the Bitmap it gets.
 */
using System.Drawing;

namespace GaldaRex.Model.ScoreModuleEntities
{
    // The embedded images are blank placeholders for the missing art of the base theme.
    internal static class BaseThemeImage
    {
        internal static Bitmap no_photo { get { return Load("no_photo.png"); } }
        internal static Bitmap bannerLinks_320x640 { get { return Load("bannerLinks_320x640.jpg"); } }
        internal static Bitmap bannerHeader { get { return Load("bannerHeader.gif"); } }
        internal static Bitmap logoBanner { get { return Load("logoBanner.jpg"); } }
        internal static Bitmap home1 { get { return Load("home1.png"); } }
        internal static Bitmap contact1 { get { return Load("contact1.png"); } }
        internal static Bitmap configuration1 { get { return Load("configuration1.png"); } }
        internal static Bitmap logout1 { get { return Load("logout1.png"); } }
        internal static Bitmap balloon0 { get { return Load("balloon0.gif"); } }
        internal static Bitmap balloon1 { get { return Load("balloon1.gif"); } }
        internal static Bitmap balloon2 { get { return Load("balloon2.gif"); } }
        internal static Bitmap balloon3 { get { return Load("balloon3.gif"); } }
        internal static Bitmap balloon4 { get { return Load("balloon4.gif"); } }
        internal static Bitmap balloon5 { get { return Load("balloon5.gif"); } }
        internal static Bitmap balloon6 { get { return Load("balloon6.gif"); } }
        internal static Bitmap balloon7 { get { return Load("balloon7.gif"); } }
        internal static Bitmap balloon8 { get { return Load("balloon8.gif"); } }
        internal static Bitmap balloon9 { get { return Load("balloon9.gif"); } }
        internal static Bitmap smiley_groen { get { return Load("smiley_groen.png"); } }
        internal static Bitmap smiley_geel { get { return Load("smiley_geel.png"); } }
        internal static Bitmap smiley_rood { get { return Load("smiley_rood.png"); } }

        /// <summary>
        /// Reads an image embedded from ScoreModuleEntities/BaseThemeImages. The stream stays open,
        /// as the Bitmap needs it for its lifetime; each call gives a new Bitmap.
        /// </summary>
        private static Bitmap Load(string fileName)
        {
            // The resource name must match the embedded file exactly, extension included, because
            // GetManifestResourceStream is case-sensitive. For a name with no resource it returns
            // null, and the Bitmap constructor then throws an ArgumentException.
            return new Bitmap(typeof(BaseThemeImage).Assembly.GetManifestResourceStream("GaldaRex.Model.ScoreModuleEntities.BaseThemeImages." + fileName));
        }
    }
}
