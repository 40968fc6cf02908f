/*
 * Maps one row of the payment-method correction data: the corrected payment and its receipt, value
 * and description, the shift it belongs to, and the cashier and corrector name parts.
 * OldPaymentMethod keeps the method the payment had before the correction, as text. The two
 * full-name properties are computed on each read and are not stored. They pass the name parts and
 * the deleted flag to PersonHelper.GetFullName.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// Class SP_GETCORRECTIONOVERVIEW_PAYMENTMETHODS_Result provides the payment methods correction overview.
    /// </summary>
    public class SP_GETCORRECTIONOVERVIEW_PAYMENTMETHODS_Result : IW10Entity
    {
        [NotMapped]
        public string CashierFullName
        {
            // A null CashierDeleted becomes false through GetValueOrDefault before it is passed
            // on.
            get { return PersonHelper.GetFullName(this.CashierFirstName, this.CashierPrefixes, this.CashierSurname, this.CashierDeleted.GetValueOrDefault()); }
        }

        [NotMapped]
        public string CorrectorFullName
        {
            // A null CorrectorDeleted becomes false in the same way.
            get { return PersonHelper.GetFullName(this.CorrectorFirstName, this.CorrectorPrefixes, this.CorrectorSurname, this.CorrectorDeleted.GetValueOrDefault()); }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        /// <summary>
        /// Every id, date and value column here is nullable, so a row may leave any of them empty.
        /// </summary>
        public int? Payment_id { get; set; }
        public string CashierFirstName { get; set; }
        public string CashierPrefixes { get; set; }
        public string CashierSurname { get; set; }
        public bool? CashierDeleted { get; set; }
        public int? Shift_id { get; set; }
        public DateTime? DateTimeStart { get; set; }
        public DateTime? DateTimeEnd { get; set; }
        public string ReceiptNumber { get; set; }
        public decimal? Value { get; set; }
        public string Description { get; set; }
        public string Remark { get; set; }
        public int? ShiftCorrectionSet_id { get; set; }
        public string CorrectorFirstName { get; set; }
        public string CorrectorPrefixes { get; set; }
        public string CorrectorSurname { get; set; }
        public bool? CorrectorDeleted { get; set; }
        /// <summary>
        /// This is kept as plain text and is not converted to an enum in this class.
        /// </summary>
        public string OldPaymentMethod { get; set; }
    }
}
