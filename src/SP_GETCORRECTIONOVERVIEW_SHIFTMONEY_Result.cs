/*
 * Maps one row of the shift money correction data: the value sold in a shift, the money counted
 * and the correction value, with a remark and the cashier and corrector names. CashierFullName and
 * CorrectorFullName are computed on each read by passing the name parts and the non-nullable
 * deleted flags to PersonHelper.GetFullName.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETCORRECTIONOVERVIEW_SHIFTMONEY_Result : IW10Entity
    {
        /// <summary>
        /// Cashier full name
        /// </summary>
        [NotMapped]
        public string CashierFullName
        {
            // CashierDeleted is non-nullable, so it is passed on without a default.
            get { return PersonHelper.GetFullName(this.CashierFirstName, this.CashierPrefixes, this.CashierSurname, this.CashierDeleted); }
        }

        /// <summary>
        /// Corrector full name
        /// </summary>
        [NotMapped]
        public string CorrectorFullName
        {
            get { return PersonHelper.GetFullName(this.CorrectorFirstName, this.CorrectorPrefixes, this.CorrectorSurname, this.CorrectorDeleted); }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public string CashierFirstName { get; set; }
        public string CashierPrefixes { get; set; }
        public string CashierSurname { get; set; }
        public bool CashierDeleted { get; set; }
        public int Shift_id { get; set; }
        public DateTime DateTimeStart { get; set; }
        public DateTime DateTimeEnd { get; set; }
        /// <summary>
        /// The three amounts are stored as delivered. This class does not derive CorrectionValue
        /// from SoldValue and CountedMoney.
        /// </summary>
        public decimal SoldValue { get; set; }
        public decimal CountedMoney { get; set; }
        public decimal CorrectionValue { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// This links the row to the correction set it belongs to.
        /// </summary>
        public int ShiftCorrectionSet_id { get; set; }
        public string CorrectorFirstName { get; set; }
        public string CorrectorPrefixes { get; set; }
        public string CorrectorSurname { get; set; }
        public bool CorrectorDeleted { get; set; }
    }
}
