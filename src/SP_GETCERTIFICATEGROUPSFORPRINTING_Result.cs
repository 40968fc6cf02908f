/*
 * Data class implementing IW10Entity that flattens a student group, its Acco and one instructor
 * into a single object. System is imported for the DateTime members.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETCERTIFICATEGROUPSFORPRINTING_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// Both times are non-nullable and read DateTime.MinValue when unset.
        /// </summary>
        public DateTime DateTimeStart { get; set; }
        public DateTime DateTimeEnd { get; set; }
        public int StudentGroup_id { get; set; }
        public int DisplayOrder { get; set; }
        public string Description { get; set; }
        public int NumberOfStudents { get; set; }
        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
        /// <summary>
        /// The instructor fields sit flat on the same object rather than in a nested type, so
        /// InstructorDeleted applies to the instructor, not to the group.
        /// </summary>
        public int Instructor_id { get; set; }
        public string InstructorFirstName { get; set; }
        public string InstructorPrefixes { get; set; }
        public string InstructorSurname { get; set; }
        public bool InstructorDeleted { get; set; }
    }
}
