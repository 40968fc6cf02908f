/*
 * Data class implementing IW10Entity with a reference, a signature date, a price and installment
 * counts.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETDIRECTDEBITSFORPERSON_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int SepaReference_id { get; set; }
        public string Reference { get; set; }
        public DateTime SignatureDate { get; set; }
        /// <summary>
        /// The price and all three installment counts are nullable, so sums or comparisons over
        /// them need a null check or a default.
        /// </summary>
        public decimal? OrderPrice { get; set; }
        public int? NumberOfInstallments { get; set; }
        public int? NumberOfPaidInstallments { get; set; }
        public int? NumberOfHotInstallments { get; set; }

    }
}
