/*
 * Holds one invoice row and exposes its byte delivery type column as InvoiceDeliveryTypeEnum
 * through a converting property.
 */
using System;
using System.Runtime.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    public class SP_GETINVOICESFORACCO_Result : IW10Entity
    {
        /// <summary>
        /// property converting to types
        /// </summary>
		public InvoiceDeliveryTypeEnum InvoiceDeliveryType_t
        {
            // Converts on every read, so the byte column stays the single stored value.
            get
            {
                return EnumHelper.ByteToEnum<InvoiceDeliveryTypeEnum>(InvoiceDeliveryType);
            }
            // Writes back through EnumHelper, so reading InvoiceDeliveryType afterwards gives the
            // byte form of the assigned enum.
            set
            {
                InvoiceDeliveryType = EnumHelper.EnumToByte(value);
            }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int Invoice_id { get; set; }
        public string InvoiceNumber { get; set; }
        public byte Status { get; set; }
        public DateTime OrderTimeStamp { get; set; }
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        public bool PersonDeleted { get; set; }
        public string Iban { get; set; }
        /// <summary>
        /// Raw delivery type, read and written as an enum through InvoiceDeliveryType_t.
        /// </summary>
        public byte InvoiceDeliveryType { get; set; }
        public decimal? InvoiceTotal { get; set; }
        public decimal? InvoiceVat { get; set; }
    }
}
