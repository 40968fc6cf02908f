/*
 * Holds one row of student progress data with learning level, learning target, lesson group and
 * lesson columns. It turns the learning target's web link into one that starts with a scheme.
 */
using System;
using System.Runtime.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    public class SP_GETSTUDENTPROGRESSOFLEARNINGCOURSE_Result : IW10Entity
    {
        public string LearningTargetWebLink_t
        {
            get
            {
                if (String.IsNullOrWhiteSpace(LearningTargetWebLink)) return String.Empty;

                if (!this.LearningTargetWebLink.StartsWith("http://", StringComparison.CurrentCultureIgnoreCase) &&
                   (!this.LearningTargetWebLink.StartsWith("https://", StringComparison.CurrentCultureIgnoreCase)))
                {
                    return "http://" + this.LearningTargetWebLink;
                }
                else
                    return LearningTargetWebLink;
            }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int LearningLevel_id { get; set; }
        public string LearningLevelDescription { get; set; }
        public string LearningLevelWebLink { get; set; }
        public int LearningLevelDisplayOrder { get; set; }
        public string LearningLevelDescriptionExternal { get; set; }
        public int LearningTarget_id { get; set; }
        public string LearningTargetDescription { get; set; }
        public string LearningTargetExplanation { get; set; }
        /// <summary>
        /// Only this link goes through LearningTargetWebLink_t. The level and lesson group links
        /// have no such property.
        /// </summary>
        public string LearningTargetWebLink { get; set; }
        public int LearningTargetDisplayOrder { get; set; }
        public string LearningTargetDescriptionExternal { get; set; }
        public int StudentGroup_id { get; set; }
        public string LessonGroupDescription { get; set; }
        public string LessonGroupWebLink { get; set; }
        public int LessonGroupDisplayOrder { get; set; }
        public string LessonGroupDescriptionExternal { get; set; }
        public int Lesson_id { get; set; }
        public DateTime LessonDateTimeStart { get; set; }
        public byte LessonCancelledStatus { get; set; }
        public string LessonCancelledReason { get; set; }
        public bool Present { get; set; }
        public byte Progress { get; set; }
        public bool ShowBalloons { get; set; }
    }
}
