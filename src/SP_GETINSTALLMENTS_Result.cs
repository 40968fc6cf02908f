using System;
using System.Linq;
using System.Runtime.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    public class SP_GETINSTALLMENTS_Result : IW10Entity
    {
        /// <summary>
        /// Order lines deserialized from OrderLinesXml
        /// </summary>
        public OrderLinesSerializer.OrderLine[] OrderLines_t
        {
            // Deserializes on every read. A null or empty OrderLinesXml gives null rather than an
            // empty array.
            get { return String.IsNullOrEmpty(OrderLinesXml) ? null : SerializationHelper.Deserialize<OrderLinesSerializer>(OrderLinesXml).OrderLines; }
        }

        /// <summary>
        /// Hidden property to manage the strange UI interaction
        /// </summary>
        public InstallmentStatusEnum InstallmentStatus_t
        {
            // InstallmentStatus is a non-nullable byte, so there is no null case. The setter
            // writes straight back to it.
            get { return EnumHelper.ByteToEnum<InstallmentStatusEnum>(InstallmentStatus); }
            set { InstallmentStatus = EnumHelper.EnumToByte<InstallmentStatusEnum>(value); }
        }

        /// <summary>
        /// Returns whether updating the installment should preseve the direct debit invoice.
        /// </summary>
        /// <param name="toStatus">Status that the installment is going to receive.</param>
        /// <returns>true if the direct debit invoice should be preserved, false otherwise.</returns>
        public Boolean RequiresDirectDebitFrontdesk(InstallmentStatusEnum toStatus)
        {
            // True only when a Storno or Postponed installment moves to Canceled. For example,
            // Postponed to Canceled gives true, but Postponed to Storno gives false.
            return (this.InstallmentStatus_t == InstallmentStatusEnum.Storno || this.InstallmentStatus_t == InstallmentStatusEnum.Postponed) && toStatus == InstallmentStatusEnum.Canceled;
        }

        /// <summary>
        /// Gets the total amount to be collected or collected at this installment
        /// </summary>
        public decimal TotalAmount
        {
            get
            {
                // Each read of OrderLines_t parses the XML again. A missing list totals zero.
                if (this.OrderLines_t == null)
                {
                    return decimal.Zero;
                }
                // Sums Amount, which uses QuantityNotReturned, so returned quantities do not count
                // in the total.
                return this.OrderLines_t.Sum(l => l.Amount);
            }
        }

        /// <summary>
        /// Gets the person full name
        /// </summary>
        public String PersonFullName
        {
            get { return PersonHelper.GetFullNameDeleted(FirstName, Prefixes, Surname, PersonDeleted); }
        }

        /// <summary>
        /// Gets the installment information
        /// </summary>
        /// <returns>installment summary</returns>
        public override string ToString()
        {
            // Held in a local so the XML is deserialized once for both the null check and the
            // join.
            OrderLinesSerializer.OrderLine[] objOrderLines = this.OrderLines_t;
            // CollectionDate is printed under the label "invoice date" in the default DateTime
            // format. Without lines this gives "order lines=[]".
            return String.Format("SEPA reference=[{0}], invoice date=[{1}], order lines=[{2}]",
               this.SepaReference, this.CollectionDate,
               objOrderLines == null ? String.Empty : String.Join(", ", objOrderLines.Select(l => String.Format("[{0}]", l.ToString()))));
        }

        [DataMember(Order = 1)]
        public Boolean ModelFillCompleted { get; set; }
        public String SepaReference { get; set; }
        public DateTime SignatureDate { get; set; }
        public DateTime OrderTimeStamp { get; set; }
        public Int32 Installment_id { get; set; }
        public DateTime CollectionDate { get; set; }
        public Byte InstallmentNumber { get; set; }
        public Byte InstallmentStatus { get; set; }
        public String FirstName { get; set; }
        public String Prefixes { get; set; }
        public String Surname { get; set; }
        public Boolean PersonDeleted { get; set; }
        public String CustomerIban { get; set; }
        public String AccoDescription { get; set; }
        public Int32? DirectDebitFrontdesk_id { get; set; }
        public Boolean? HasDirectDebitPaymentMethod { get; set; }
        public String OrderLinesXml { get; set; }
        public Int32? MessageId { get; set; }

        public class OrderLinesSerializer
        {
            public OrderLine[] OrderLines { get; set; }

            public class OrderLine
            {
                public Int32 OrderLine_id { get; set; }
                public Decimal Tariff { get; set; }
                public Int32 TariffUnit { get; set; }
                public Int32 QuantityNotInvoiced { get; set; }
                public Int32 QuantityNotReturned { get; set; }
                public Int32 QuantitySold { get; set; }
                public String RegisterDescription { get; set; }

                /// <summary>
                /// Amount of the quantity not returned
                /// </summary>
                public Decimal Amount
                {
                    // int times decimal is computed in decimal. Example: Tariff 7.50 with
                    // QuantityNotReturned 2 gives 15.00, while QuantitySold 3 gives AmountSold
                    // 22.50.
                    get { return QuantityNotReturned * Tariff; }
                }

                /// <summary>
                /// Amount of the quantity sold
                /// </summary>
                public Decimal AmountSold
                {
                    get { return QuantitySold * Tariff; }
                }

                public override string ToString()
                {
                    return ToString(false);
                }

                public string ToString(Boolean includeTariff)
                {
                    // The count shown is QuantityNotReturned, not QuantitySold, e.g. "2x
                    // <description>".
                    String strLine = String.Format("{0}x {1}", QuantityNotReturned, RegisterDescription);
                    if (includeTariff)
                    {
                        // {0:C} formats with the current culture's currency settings.
                        strLine += String.Format(" á {0:C}", Tariff);
                    }
                    return strLine;
                }
            }
        }
    }
}
