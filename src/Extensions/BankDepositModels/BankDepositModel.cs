/*
 * Read-side shape of one bank deposit, where accommodation, period and user are nested model
 * objects rather than the ids that SaveDepositModel uses.
 */
using System;

namespace GaldaRex.Model.Extensions.BankDepositModels
{
    public class BankDepositModel
    {
        public enum StatusEnum
        {
            /// <summary>
            /// The values skip 1, so an integer 1 cast to StatusEnum gives an unnamed value.
            /// </summary>
            Undefined = 0, Paid = 2, Returned = 3
        }

        public int Id { get; set; }
        public AccommodationModel Accommodation { get; set; }
        public FinancialPeriodModel Period { get; set; }
        public ApplicationUserModel ApplicationUser { get; set; }

        public StatusEnum Status { get; set; }
        public DateTime DepositDate { get; set; }
        public string SealbagNumber { get; set; }
        public decimal Amount { get; set; }
        public string Remark { get; set; }
    }
}
