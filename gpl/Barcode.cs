using System;

namespace GaldaRex.Gpl.Barcode
{
    /// <summary>
    /// A barcode to print: the code text and its symbology.
    /// </summary>
    [Serializable]
    public class Barcode
    {
        public enum BarcodeType
        {
            code39
        }

        public string code { get; set; }
        public BarcodeType type { get; set; }
    }
}
