/*
 * Holds a receipt as XML text with a print width and duplicate flag, and turns it into printable
 * lines on demand. The serializer is deserialized from the XML only on first access, then the
 * virtual Initialize hook lets subclasses adjust it; lines and their Base64 form are rebuilt on
 * every read.
 */
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
    [DataContract]
    [XmlInclude(typeof(ReceiptLine))]
    [XmlInclude(typeof(TextLine))]
    [XmlInclude(typeof(BarcodeLine))]
    public class ReceiptBase<TSerializer, TLine> where TSerializer : IReceiptSerializer<TLine>
    {
        [DataMember]
        public string ReceiptAsXml { get; set; }
        [DataMember]
        public int Width { get; set; }
        [DataMember]
        public bool IsDuplicate { get; set; }
        protected TSerializer _serializer;
        public TSerializer Serializer
        {
            get
            {
                // Initialize runs only after _serializer is assigned, so overrides can use it; the
                // result is cached, so changing ReceiptAsXml afterwards does not rebuild it.
                if (_serializer == null)
                {
                    _serializer = ReceiptAsXml.Deserialize<TSerializer>();
                    Initialize();
                }
                return _serializer;
            }
        }
        public TLine[] ReceiptAsLines => Serializer.GetLines(Width, IsDuplicate).ToArray();
        public string ReceiptLinesAsBase64 => ReceiptAsLines.GetSerializedBase64String();
        public virtual void Initialize() {}

        public ReceiptBase(string xml, int width)
        {
            ReceiptAsXml = xml;
            // A width of 0 becomes 40 only while a debugger is attached; otherwise the given width
            // is kept as is.
            Width = (Debugger.IsAttached && (width == 0)) ? 40 : width;
        }
    }
}
