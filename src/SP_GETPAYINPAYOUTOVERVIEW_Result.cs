/*
 * Maps one pay-in or pay-out register line: description, time stamp, signed Tariff, remark,
 * register type and the person's name parts. The computed properties split the signed Tariff into
 * a Payin column for positive amounts and a Payout column for negative ones, format the time stamp
 * and build the full name.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GaldaRex.Gpl;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// Provides pay in and pay out.
    /// </summary>
    public class SP_GETPAYINPAYOUTOVERVIEW_Result : IW10Entity
    {
        #region properties

        [NotMapped]
        public string TimeStamp_t
        {
            // DateTimeHelper.GetDateString formats the time stamp on every read.
            get { return DateTimeHelper.GetDateString(TimeStamp); }
        }

        [NotMapped]
        public string FullName_t
        {
            // A null ItemDeleted is passed to the helper as false.
            get { return PersonHelper.GetFullNameDeleted(FirstName, Prefixes, Surname, ItemDeleted ?? false); }
        }

        [NotMapped]
        public decimal Payin
        {
            // Zero or a negative amount gives 0. For example, 25 gives 25 and -10 gives 0.
            get { return this.Tariff < decimal.Zero || this.Tariff == decimal.Zero ? decimal.Zero : this.Tariff; }
        }

        [NotMapped]
        public decimal Payout
        {
            // Payout keeps the negative sign: -10 gives -10 and 25 gives 0. A zero tariff counts
            // as neither pay-in nor pay-out.
            get { return this.Tariff > decimal.Zero || this.Tariff == decimal.Zero ? decimal.Zero : this.Tariff; }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int Register_id { get; set; }
        public string Description { get; set; }
        public DateTime TimeStamp { get; set; }
        /// <summary>
        /// A signed amount: its sign decides whether Payin or Payout shows it.
        /// </summary>
        public decimal Tariff { get; set; }
        public string Remark { get; set; }
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        public bool? ItemDeleted { get; set; }
        public string RegisterType { get; set; }
        #endregion //properties
    }
}
