/*
 * Data class implementing IW10Entity that joins a lesson time, its student group, the Acco and one
 * instructor in one flat object. Compared with SP_GETCERTIFICATEGROUPSFORPRINTING_Result it adds
 * LessonTime_id and StudentGroupCategoryDisplayOrder.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETLESSONTIMESFORPRINTING_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int LessonTime_id { get; set; }
        public DateTime DateTimeStart { get; set; }
        public DateTime DateTimeEnd { get; set; }
        public int StudentGroup_id { get; set; }
        /// <summary>
        /// There are two separate orderings here, StudentGroupCategoryDisplayOrder and
        /// DisplayOrder, and both read 0 when unset.
        /// </summary>
        public int StudentGroupCategoryDisplayOrder { get; set; }
        public int DisplayOrder { get; set; }
        public string Description { get; set; }
        public int NumberOfStudents { get; set; }
        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
        public int Instructor_id { get; set; }
        public string InstructorFirstName { get; set; }
        public string InstructorPrefixes { get; set; }
        public string InstructorSurname { get; set; }
        public bool InstructorDeleted { get; set; }
    }
}
