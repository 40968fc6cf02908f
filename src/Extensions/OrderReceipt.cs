/*
 * Order receipt whose Initialize fills the article, price, tariff and total column captions from
 * localized resource strings.
 */
using System.Runtime.Serialization;
using GaldaRex.Gpl;
using System.Linq.Expressions;

namespace GaldaRex.Model.Extensions
{
    [DataContract]
    public class OrderReceipt : ReceiptBase<ReceiptSerializer_OrderReceipt, string>
    {
        #region Intialization

        /// <summary>
        /// Runs the base initialization first and then assigns each of the four captions on
        /// _serializer from its resource key.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            _serializer.CaptionArticle = Resources.GaldaRexResource.Resource("ReceiptCaptionArticle");
            _serializer.CaptionPrice = Resources.GaldaRexResource.Resource("ReceiptCaptionPrice");
            _serializer.CaptionTariff = Resources.GaldaRexResource.Resource("ReceiptCaptionTariff");
            _serializer.CaptionTotal = Resources.GaldaRexResource.Resource("ReceiptCaptionTotal");
        }

        #endregion

        public OrderReceipt(string xml, int width) : base(xml, width) { }
    }
}
