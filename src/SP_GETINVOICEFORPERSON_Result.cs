/*
 * Data class implementing IW10Entity with an order id, collection date, number, tariff,
 * description and invoice number. It has no methods.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETINVOICEFORPERSON_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int ConceptOrder_id { get; set; }
        public DateTime CollectionDate { get; set; }
        public int Number { get; set; }
        /// <summary>
        /// Tariff is a non-nullable decimal and reads 0 when unset.
        /// </summary>
        public decimal Tariff { get; set; }
        public string Description { get; set; }
        public string InvoiceNumber { get; set; }
    }
}
