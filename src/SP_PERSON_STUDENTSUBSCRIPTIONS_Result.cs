/*
 * Holds one of a person's student subscriptions, together with its course, level, dates, wait list
 * position and preferred lesson times. SubscriptionType maps ListType to a wait list, lesson group
 * or certificate group type. SubscriptionEnd_t hides a DEFAULT_DATE end, and
 * PreferredLessonTimes_t deserializes the stored lesson times.
 */
using System;
using System.ComponentModel.DataAnnotations;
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
    public class SP_PERSON_STUDENTSUBSCRIPTIONS_Result : IW10Entity
    {
        #region Mapped
        [NotMapped]
        public System.Type SubscriptionType
        {
            get
            {
                // 1 maps to WAITLIST, 2 to LESSONGROUP, 3 to CERTIFICATEGROUP, and any other value
                // to null.
                switch (ListType)
                {
                    case 1: return typeof(WAITLIST);
                    case 2: return typeof(LESSONGROUP);
                    case 3: return typeof(CERTIFICATEGROUP);
                    default: return null;
                }
            }
        }

        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? SubscriptionEnd_t
        {
            get
            {
                DateTime? date = SubscriptionEnd;
                // A SubscriptionEnd equal to DEFAULT_DATE reads as null. A null SubscriptionEnd
                // compares unequal and stays null, and any other date is returned as it is.
                if (date.Equals(GaldaRexEntities.DEFAULT_DATE))
                {
                    date = null;
                    return date;
                }
                return SubscriptionEnd;
            }
        }

        public LessonTimeModel[] PreferredLessonTimes_t
        {
            get
            {
                // Null or empty text gives an empty array instead of null, so callers can
                // enumerate the result without a check.
                return string.IsNullOrEmpty(PreferredLessonTimes) 
                    ? new LessonTimeModel[0] 
                    : SerializationHelper.Deserialize<LessonTimeModel[]>(PreferredLessonTimes);
            }
        }
        #endregion
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int ListType { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        public int LearningCourse_id { get; set; }
        public int LearningLevel_id { get; set; }
        public int StudentGroup_id { get; set; }
        public int Acco_id { get; set; }
        public int Student_StudentGroup_id { get; set; }
        public DateTime? SubscriptionStart { get; set; }
        public DateTime? SubscriptionEnd { get; set; }
        public int? WaitListPosition { get; set; }
        public string PreferredLessonTimes { get; set; }
        public string LEARNINGCOURSEDescription { get; set; }

        public DateTime? StudentLessonSubscriptionStart { get; set; }
        public DateTime? StudentLessonSubscriptionEnd { get; set; }
        public DateTime? CourseStartDate { get; set; }
        public DateTime? CourseEndDate { get; set; }
    }
}
