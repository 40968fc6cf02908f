/*
 * Holds one shift's details as plain auto-properties: ids, a name split into first name, prefixes
 * and surname, start and end times, a status byte and several decimal money totals, plus the
 * ModelFillCompleted flag.
 */
using System.Data.Entity;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;

namespace GaldaRex.Model
{
    public partial class SP_GETSHIFTDETAILS_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        
        #region Generated properties

        public int Shift_id { get; set; }
        public string Description { get; set; }
        public Nullable<int> Pos_id { get; set; }
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        public bool ItemDeleted { get; set; }
        public string ShiftRemark { get; set; }
        /// <summary>
        /// DateTimeStart and DateTimeEnd are not nullable, so an unset value stays at
        /// DateTime.MinValue, and nothing here checks that the end follows the start.
        /// </summary>
        public System.DateTime DateTimeStart { get; set; }
        public System.DateTime DateTimeEnd { get; set; }
        public decimal CountedMoney { get; set; }
        public byte Status { get; set; }
        /// <summary>
        /// Only MoneyDifference and StartingMoney are nullable among the money fields; the other
        /// decimal amounts read as 0 when unset.
        /// </summary>
        public Nullable<decimal> MoneyDifference { get; set; }
        public Nullable<decimal> StartingMoney { get; set; }
        public decimal TotalPaid { get; set; }
        public decimal CashAmount { get; set; }
        public decimal Payin { get; set; }
        public decimal Payout { get; set; }
        public decimal PinAmount { get; set; }
        public decimal CombiAmount { get; set; }
        public decimal VoucherAmount { get; set; }

        #endregion

        
     
    }

   
}
