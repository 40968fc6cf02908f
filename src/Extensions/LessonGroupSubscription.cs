/*
 * Data contract for a lesson-group subscription: a start date, the current group and the candidate
 * next groups. Each group carries its level, course, weekly lesson times, match score and
 * subscription counts.
 */
using System;
using System.Runtime.Serialization;
using GaldaRex.Gpl;
using System.Collections.Generic;
using GaldaRex.Model.Resources;
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model.Extensions
{
    [DataContract]
    public class LessonGroupSubscription
    {
        [DataContract]
        public class LessonGroup
        {
            [DataMember]
            public int? LearningLevelId { get; set; }
            [DataMember]
            public int? LearningCourseId { get; set; }
            [DataMember]
            public int? LearningLevelDisplayOrder { get; set; }
            [DataMember]
            public IEnumerable<LessonTime> LessonTimes { get; set; }
            [DataMember]
            public int BestMatchValue { get; set; }
            [DataMember]
            public bool IsBestMatch { get; set; }
            [DataMember]
            public string Description { get; set; }
            [DataMember]
            public int Id { get; set; }
            [DataMember]
            public int NumberOfSubscriptions { get; set; }
            [DataMember]
            public int TotalSubscriptions { get; set; }
        }

        /// <summary>
        /// Has no DataContract attribute, so DataContractSerializer handles it through its public
        /// read/write properties.
        /// </summary>
        public class LessonTime
        {
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            public WeekDayEnum WeekDay { get; set; }
        }

        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public LessonGroup CurrentLessonGroup { get; set; }

        /// <summary>
        /// The initializer leaves the set empty rather than null on normal construction.
        /// DataContractSerializer does not run initializers, so a deserialized instance that lacks
        /// this member has null. The HashSet compares groups by reference, because LessonGroup does
        /// not override Equals.
        /// </summary>
        [DataMember]
        public IEnumerable<LessonGroup> NextLessonGroups { get; set; } = new HashSet<LessonGroup>();
    }
}
