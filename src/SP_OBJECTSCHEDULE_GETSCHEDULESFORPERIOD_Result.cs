/*
 * Holds one scheduled item of an object for a period, with its schedule, activity, colour and
 * repetition settings, and presents it as an IPlannedEvent. The properties in the Mapped region
 * adapt the columns to that interface. Times and description pass through unchanged, enabled and
 * deleted are fixed values, and colour, single instance and deletability are derived.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Gpl;
using GaldaRex.Model.Extensions;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    ///  Contract: 
    ///     At least: ModelFillCompleted = true
    /// </summary>
    public class SP_OBJECTSCHEDULE_GETSCHEDULESFORPERIOD_Result : IPlannedEvent, IW10Entity
    {
        #region Mapped
        /// <summary>
        /// DateTimeStart and DateTimeEnd are not nullable, so this property and TillTime_t always
        /// hold a value.
        /// </summary>
        public DateTime? FromTime_t
        {
            get
            {
                return DateTimeStart;
            }
        }

        public DateTime? TillTime_t
        {
            get
            {
                return DateTimeEnd;
            }
        }

        public string EventDescription
        {
            get
            {
                return ScheduleDescription;
            }
        }

        public bool ItemEnabled
        {
            get
            {
                // Every row of this result reports as enabled and, below, as not deleted, because
                // the result has no column for either.
                return true;
            }
        }

        public bool ItemDeleted
        {
            get
            {
                return false;
            }
        }

        public string ColorCode
        {
            get
            {
                // Color_id is looked up in PaletteHelper's current background palette on every
                // read, so the code follows whichever palette is current at that moment.
                return PaletteHelper.CurrentBackgroundPalette.GetColorCode(Color_id);
            }
        }

        public bool IsSingleInstance
        {
            get
            {
                // Only a RepetitionStrategy of 1 counts as a single instance. A null value
                // compares as false.
                return RepetitionStrategy == 1;
            }
        }

        public bool Deletable
        {
            get
            {
                // Compares against local DateTime.Now on every read, so an item stops being
                // deletable once its start has passed.
                return DateTimeStart > DateTime.Now;
            }
        }
        #endregion
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int ObjectScheduleItem_id { get; set; }
        public DateTime DateTimeStart { get; set; }
        public DateTime DateTimeEnd { get; set; }
        public int Object_id { get; set; }
        public DateTime DateTimeOverruled { get; set; }
        public int Schedule_id { get; set; }
        public string ScheduleDescription { get; set; }
        public string ActivityDescription { get; set; }
        public int Color_id { get; set; }
        public DateTime? ScheduleDateTimeStart { get; set; }
        public DateTime? ScheduleDateTimeEnd { get; set; }
        public int? RepetitionStrategy { get; set; }
        public int? Interval { get; set; }
        public DateTime? RepetitionEndDate { get; set; }
        public int ScheduleObject_id { get; set; }
        public int ScheduleActivity_id { get; set; }
    }
}
