/*
 * Data class implementing IW10Entity that puts a student group, a lesson time, learning course and
 * target fields, one student and one instructor into a single flat object. It only holds values
 * and derives nothing from them. System is imported for its DateTime members.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETLESSONLISTSFORPRINTING_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int StudentGroup_id { get; set; }
        public int DisplayOrder { get; set; }
        public string Description { get; set; }
        public int LearningLevel_id { get; set; }
        public int LessonTime_id { get; set; }
        public DateTime DateTimeStart { get; set; }
        public DateTime DateTimeEnd { get; set; }
        /// <summary>
        /// SubscriptionStart and SubscriptionEnd are non-nullable, whereas the three StartDate
        /// fields further down are nullable and hold null when absent.
        /// </summary>
        public DateTime SubscriptionStart { get; set; }
        public DateTime SubscriptionEnd { get; set; }
        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
        /// <summary>
        /// These course and target fields are nullable and can be null, while LearningLevel_id
        /// above is a plain int that reads 0 when unset.
        /// </summary>
        public int? LearningLevelDisplayOrder { get; set; }
        public string LearningCourseDescription { get; set; }
        public int? LearningCourse_id { get; set; }
        public int? LearningTarget_id { get; set; }
        public string LearningTargetDescription { get; set; }
        public int? LearningTargetLearningLevel_id { get; set; }
        public int? LearningTargetDisplayOrder { get; set; }
        public int Student_id { get; set; }
        public string StudentFistName { get; set; }
        public string StudentPrefixes { get; set; }
        public string StudentSurName { get; set; }
        public string Student_RemarkLessonLists { get; set; }
        /// <summary>
        /// Age is a stored int; the class does not compute it from any date.
        /// </summary>
        public int Age { get; set; }
        public string PhoneNumber { get; set; }
        public int LessonCountEver { get; set; }
        public DateTime? StartDateLesson { get; set; }
        public DateTime? StartDateStudentGroup { get; set; }
        public DateTime? StartDateCourse { get; set; }
        /// <summary>
        /// The progress and lesson counts are plain ints that read 0 when unset, so a real 0 can't
        /// be told apart from a missing value.
        /// </summary>
        public int AmountEarlierLessonsWithoutProgress { get; set; }
        public int LessonsWithoutProgressChange { get; set; }
        public int LastProgress { get; set; }
        public int LessonCountLearningCoursePresent { get; set; }
        public int LessonCountLessonGroupPresent { get; set; }
        public int LessonCountLessonGroupAbsent { get; set; }
        public int LessonCountLearningCourseAbsent { get; set; }
        /// <summary>
        /// The instructor fields mirror the student name fields above, with InstructorDeleted as an
        /// extra flag.
        /// </summary>
        public int Instructor_id { get; set; }
        public string InstructorFistName { get; set; }
        public string InstructorPrefixes { get; set; }
        public string InstructorSurName { get; set; }
        public bool InstructorDeleted { get; set; }
        /// <summary>
        /// Student_RemarkInternal is a separate string from Student_RemarkLessonLists, and the
        /// class does not link the two.
        /// </summary>
        public string Student_RemarkInternal { get; set; }
    }
}
