/*
 * Describes one weekly lesson slot of a lesson group. It stores the weekday as a byte and offers
 * several text forms that combine the group description, the localized weekday and the from–till
 * times.
 */
using System;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    [Serializable]
    public class LessonTimeModel : IW10Entity
    {
        public Boolean ModelFillCompleted { get; set; }
        public Boolean ItemSelected_t { get; set; }
        /// <summary>
        /// Alias of LessonTime_id; both names read and write the same value.
        /// </summary>
        public Int32 LessonTimeModel_id { get { return LessonTime_id; } set { LessonTime_id = value; } }
        public Int32 LessonTime_id { get; set; }
        public Byte WeekDay { get; set; }
        public DateTime FromTime { get; set; }
        public DateTime TillTime { get; set; }
        public string LessonGroupDescription { get; set; }
        public Int32 LessonGroup_id { get; set; }

        /// <summary>
        /// Typed view of the WeekDay byte. Any byte is cast, even one outside WeekDayEnum's named
        /// values.
        /// </summary>
        public WeekDayEnum WeekDay_t
        {
            get { return (WeekDayEnum)WeekDay; }
            set { WeekDay = (Byte)value; }
        }

        public string WeekDayText_t { get { return GaldaRexResource.Resource(WeekDay_t); } }
        /// <summary>
        /// Gives the same text as ShortDescription_t.
        /// </summary>
        public string DescriptionNoWeekDay_t { get { return LessonGroupDescription + ", " + FromTime.GetTimeString(false) + " - " + TillTime.GetTimeString(false); } }
        public string Description_t { get { return ToString(); } }
        public string LongDescription_t { get { return GaldaRexResource.Resource("LessonGroup") + " \"" + LessonGroupDescription + "\", " + WeekDayText_t.ToLower() + ", " + FromTime.GetTimeString(false) + " - " + TillTime.GetTimeString(false); } }

        /// <summary>
        /// Joins the group, the lower-cased weekday name and the time range with commas;
        /// Description_t returns this same text.
        /// </summary>
        public override string ToString()
        {
            return LessonGroupDescription + ", " + WeekDayText_t.ToLower() + ", " + FromTime.GetTimeString(false) + " - " + TillTime.GetTimeString(false);
        }

        public string ShortDescription_t { get { return LessonGroupDescription + ", " + FromTime.GetTimeString(false) + " - " + TillTime.GetTimeString(false); } }
    }
}
