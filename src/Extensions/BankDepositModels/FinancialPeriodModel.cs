/*
 * Data contract for a financial period identified by year and number, whose closed state comes
 * from an optional closing date.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model.Extensions.BankDepositModels
{
    [DataContract]
    public class FinancialPeriodModel
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public DateTime? ClosedDate { get; set; }

        /// <summary>
        /// The empty private setter lets a deserialized value be assigned without effect, so
        /// ClosedDate alone decides the result.
        /// </summary>
        [DataMember]
        public bool IsClosed { get { return ClosedDate.HasValue; } private set { } }
    }
}
