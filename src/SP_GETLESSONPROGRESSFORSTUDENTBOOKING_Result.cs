/*
 * Data class implementing IW10Entity that combines one lesson, a student's attendance and remarks
 * on it, and one learning target with its progress, all on a single flat object.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETLESSONPROGRESSFORSTUDENTBOOKING_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int Lesson_id { get; set; }
        /// <summary>
        /// CancelledStatus and Progress below are bytes holding 0 to 255, and the class gives those
        /// numbers no names.
        /// </summary>
        public byte CancelledStatus { get; set; }
        public string CancelledReason { get; set; }
        public DateTime DateTimeStart { get; set; }
        public int LessonGroup_id { get; set; }
        public string LessonGroupDescription { get; set; }
        public int Student_Lesson_id { get; set; }
        public int Student_id { get; set; }
        public bool Present { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Each previous remark pairs a string with its own nullable date, and either part can be
        /// null regardless of Remark or RemarkInternal.
        /// </summary>
        public string PreviousRemark { get; set; }
        public DateTime? PreviousRemarkDate { get; set; }
        public string RemarkInternal { get; set; }
        public string PreviousRemarkInternal { get; set; }
        public DateTime? PreviousRemarkInternalDate { get; set; }
        /// <summary>
        /// The target and level ids and display orders are non-nullable ints that read 0 when
        /// unset.
        /// </summary>
        public int LearningTarget_id { get; set; }
        public string LearningTargetDescription { get; set; }
        public int LearningTargetDisplayOrder { get; set; }
        public int LearningLevel_id { get; set; }
        public int LearningLevelDisplayOrder { get; set; }
        public int Student_Lesson_LearningTarget_id { get; set; }
        public byte Progress { get; set; }

    }
}
