/*
 * A receipt whose lines come from ReceiptSerializer_Bar; its Initialize override runs right after
 * that serializer is first deserialized and sets the article column caption from the localized
 * ReceiptCaptionArticle resource.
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
    public class BarReceipt : ReceiptBase<ReceiptSerializer_Bar, ReceiptLine>
    {
        public override void Initialize()
        {
            base.Initialize();
            _serializer.CaptionArticle = GaldaRexResource.Resource("ReceiptCaptionArticle");
        }

        public BarReceipt(string xml, int width) : base(xml, width)
        { }
    }
}
