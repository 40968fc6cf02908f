/*
 * Receipt lines are either text with size flags or a barcode; the XmlInclude attributes let
 * XmlSerializer handle both wherever a ReceiptLine is declared.
 */
using System.Xml.Serialization;

namespace GaldaRex.Gpl
{
    /// <summary>
    /// One printed line of a receipt.
    /// </summary>
    [XmlInclude(typeof(TextLine))]
    [XmlInclude(typeof(BarcodeLine))]
    public class ReceiptLine
    {
    }

    public class TextLine : ReceiptLine
    {
        public string Content { get; set; }
        public bool DoubleHeight { get; set; }
        public bool DoubleWidth { get; set; }
    }

    public class BarcodeLine : ReceiptLine
    {
        /// <summary>
        /// Fully qualified because the namespace and its class are both named Barcode.
        /// </summary>
        public global::GaldaRex.Gpl.Barcode.Barcode Barcode { get; set; }
    }
}
