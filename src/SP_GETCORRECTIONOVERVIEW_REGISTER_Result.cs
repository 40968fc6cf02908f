/*
 * Maps one row of the register correction data: a register line's description, calculated tariff,
 * quantity and optional price within a shift, with remark, receipt number and the cashier and
 * corrector names. The two full-name properties are computed on each read through
 * PersonHelper.GetFullName. Unlike the payment-method variant, most columns here are non-nullable.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// Class SP_GETCORRECTIONOVERVIEW_REGISTER_Result provides the register correction overview.
    /// </summary>
    public class SP_GETCORRECTIONOVERVIEW_REGISTER_Result : IW10Entity
    {
        #region properties

        [NotMapped]
        public string CashierFullName
        {
            // CashierDeleted is a plain bool here, so it is passed straight through with no null
            // default.
            get { return PersonHelper.GetFullName(CashierFirstName, CashierPrefixes, CashierSurname, CashierDeleted); }
        }

        [NotMapped]
        public string CorrectorFullName
        {
            // CorrectorDeleted is also non-nullable and is passed as is.
            get { return PersonHelper.GetFullName(CorrectorFirstName, CorrectorPrefixes, CorrectorSurname, CorrectorDeleted); }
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
        public string Description { get; set; }
        /// <summary>
        /// This is non-nullable, while Price may be null. This class does not combine either with
        /// Quantity.
        /// </summary>
        public decimal CalculatedTariff { get; set; }
        public int Quantity { get; set; }
        public decimal? Price { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// This ties the row to its correction set. It is non-nullable here, unlike the
        /// payment-method variant.
        /// </summary>
        public int ShiftCorrectionSet_id { get; set; }
        public string CorrectorFirstName { get; set; }
        public string CorrectorPrefixes { get; set; }
        public string CorrectorSurname { get; set; }
        public bool CorrectorDeleted { get; set; }
        public string ReceiptNumber { get; set; }
        #endregion //properties
    }
}
