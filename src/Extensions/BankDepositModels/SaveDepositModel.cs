/*
 * Write-side data contract for storing a bank deposit: accommodation, period and user are
 * referenced by id, alongside the date, sealbag number, amount and remark.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model.Extensions.BankDepositModels
{
    [DataContract]
    public class SaveDepositModel
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int AccoId { get; set; }

        [DataMember]
        public int PeriodId { get; set; }

        [DataMember]
        public int ApplicationUserId { get; set; }

        [DataMember]
        public DateTime DepositDate { get; set; }

        [DataMember]
        public string SealbagNumber { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public string Remark { get; set; }
    }
}
