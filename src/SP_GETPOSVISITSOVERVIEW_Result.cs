/*
 * Holds one point of sale's visit counts for a date. The counts come as the nullable columns
 * Visits6 through Visits20 plus VisitsOther. VisitsTotal_t adds them up on each read, so the total
 * is never stored and follows any change to a column at once.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GaldaRex.Gpl;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETPOSVISITSOVERVIEW_Result : IW10Entity
    {
        #region Properties

        /// <summary>
        /// The total is computed, not mapped to a column, and it cannot be set.
        /// </summary>
        public Int32 VisitsTotal_t
        {
            // Adds Visits6 to Visits20 plus VisitsOther. A null column counts as zero. Example: 3
            // in Visits6, 5 in Visits20 and 0 elsewhere gives 8.
            get { return Visits6.GetValueOrDefault() + Visits7.GetValueOrDefault() + Visits8.GetValueOrDefault() + Visits9.GetValueOrDefault() + Visits10.GetValueOrDefault() + Visits11.GetValueOrDefault() + Visits12.GetValueOrDefault() + Visits13.GetValueOrDefault() + Visits14.GetValueOrDefault() + Visits15.GetValueOrDefault() + Visits16.GetValueOrDefault() + Visits17.GetValueOrDefault() + Visits18.GetValueOrDefault() + Visits19.GetValueOrDefault() + Visits20.GetValueOrDefault() + VisitsOther.GetValueOrDefault(); }
        }

        [DataMember(Order = 1)]
        public Boolean ModelFillCompleted { get; set; }
        public String PosDescription { get; set; }
        public Int32 Pos_id { get; set; }
        /// <summary>
        /// The date is nullable, so a row may carry counts without a date.
        /// </summary>
        public DateTime? Date { get; set; }
        /// <summary>
        /// This is the first of fifteen numbered columns, Visits6 through Visits20. VisitsTotal_t
        /// sums every one of them.
        /// </summary>
        public Int32? Visits6 { get; set; }
        public Int32? Visits7 { get; set; }
        public Int32? Visits8 { get; set; }
        public Int32? Visits9 { get; set; }
        public Int32? Visits10 { get; set; }
        public Int32? Visits11 { get; set; }
        public Int32? Visits12 { get; set; }
        public Int32? Visits13 { get; set; }
        public Int32? Visits14 { get; set; }
        public Int32? Visits15 { get; set; }
        public Int32? Visits16 { get; set; }
        public Int32? Visits17 { get; set; }
        public Int32? Visits18 { get; set; }
        public Int32? Visits19 { get; set; }
        public Int32? Visits20 { get; set; }
        /// <summary>
        /// This is a separate count outside the numbered columns, and it is also included in
        /// VisitsTotal_t.
        /// </summary>
        public Int32? VisitsOther { get; set; }
        #endregion //Properties
    }
}
