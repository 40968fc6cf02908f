/*
 * Flattened shift record holding the cashier's name parts, start and end times, status, and money
 * totals per payment kind, plus a display name built from the name parts. It implements
 * IW10Entity.
 */
using System;
using System.Data.Entity.Core.Objects;
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
    public class ShiftDetails : IW10Entity
    {
        public int Shift_id { get; set; }
        public int? Pos_id { get; set; }
        public DateTime DateTimeStart { get; set; }
        public DateTime DateTimeEnd { get; set; }
        public string Prefixes { get; set; }
        public string FirstName { get; set; }
        public string Surname { get; set; }
        public bool ItemDeleted { get; set; }
        public byte Status { get; set; }
        public decimal? MoneyDifference { get; set; }
        public decimal CountedMoney { get; set; }
        public decimal? StartingMoney { get; set; }
        public decimal TotalPaid { get; set; }
        public decimal CashAmount { get; set; }
        public decimal PayinAmount { get; set; }
        public decimal PayoutAmount { get; set; }
        public decimal PinAmount { get; set; }
        public decimal CombiAmount { get; set; }
        public decimal VoucherAmount { get; set; }
        public string Description { get; set; }
        public string ShiftRemark { get; set; }

        /// <summary>
        /// Builds the name through PersonHelper.GetFullName, passing ItemDeleted as well; any
        /// exception from that call yields an empty string, so reading this property never throws.
        /// </summary>
        public string FullName_t
        {
            get
            {
                try
                {
                    return PersonHelper.GetFullName(FirstName, Prefixes, Surname, ItemDeleted);
                }
                catch
                {
                    return "";
                }
            }
        }
        public bool ModelFillCompleted { get; set; }
    }
}
