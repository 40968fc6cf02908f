/*
 * Wraps payments XML for data-contract transfer and parses it on first Serializer access into a
 * cached PaymentSerializer, which Total then sums over.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects;
using GaldaRex.Gpl;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    [DataContract]
    public class TransactionPayments
    {
        private PaymentSerializer _serializer;

        [DataMember]
        public string PaymentsAsXml { get; set; }

        public TransactionPayments(string xml)
        {
            PaymentsAsXml = xml;
        }

        /// <summary>
        /// Parsed once and then cached; later changes to PaymentsAsXml do not refresh it.
        /// </summary>
        public PaymentSerializer Serializer
        {
            get
            {
                if (_serializer == null)
                {
                    _serializer = SerializationHelper.Deserialize<PaymentSerializer>(PaymentsAsXml);
                }

                return _serializer;
            }
        }

        public decimal Total
        {
            // Excludes UnpaidCombi payments, so a 20.00 payment and a 5.00 UnpaidCombi payment
            // give 20.00; reading Total triggers the parse if it has not run yet.
            get { return Serializer.Payments.Where(p => p.Method_t != PaymentMethodEnum.UnpaidCombi).Sum(p => p.Total); }
        }
    }
}
