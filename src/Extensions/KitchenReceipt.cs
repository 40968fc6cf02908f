/*
 * The kitchen counterpart of the bar receipt: its lines come from ReceiptSerializer_Kitchen, and
 * Initialize, called right after the serializer is first deserialized, sets the article caption
 * from the localized ReceiptCaptionArticle resource.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GaldaRex.Model.Resources;
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
    [DataContract]
    [XmlInclude(typeof(ReceiptLine))]
    [XmlInclude(typeof(TextLine))]
    [XmlInclude(typeof(BarcodeLine))]
    public class KitchenReceipt : ReceiptBase<ReceiptSerializer_Kitchen, ReceiptLine>
    {
        public override void Initialize()
        {
            base.Initialize();
            _serializer.CaptionArticle = GaldaRexResource.Resource("ReceiptCaptionArticle");
        }

        public KitchenReceipt(string xml, int width) : base(xml, width)
        { }
    }
}
