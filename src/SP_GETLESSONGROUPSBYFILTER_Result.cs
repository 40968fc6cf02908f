/*
 * Holds one lesson group row from a filtered stored procedure query, meant only for reading. It
 * carries ordering, capacity, wait list, location, subscription count and the instructor's name
 * parts. InstructorFullName_t is the only derived value, and it combines the instructor's name
 * parts through PersonHelper.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Gpl;
using GaldaRex.Model.Extensions;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace GaldaRex.Model
{
    /// <summary>
    ///  Contract: To be used for reading result data only
    /// 
    ///     At least: ModelFillCompleted = true
    /// 
    /// </summary>
    public class SP_GETLESSONGROUPSBYFILTER_Result : IW10Entity
    {
        #region Mapped
        [NotMapped]
        public string InstructorFullName_t
        {
            get
            {
                // InstructorDeleted is nullable in the result. Null is passed on as false, so a
                // row without the flag is treated as an instructor who is not deleted.
                return PersonHelper.GetFullName(InstructorFirstName, InstructorPrefixes, InstructorSurname,
                                                InstructorDeleted ?? false);
            }
        }
        #endregion
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int LessonGroup_id { get; set; }
        public string LessonGroupDescription { get; set; }
        public short MaxNrOfStudent { get; set; }
        public int LessonGroupCategoryDisplayOrder { get; set; }
        public int DisplayOrder { get; set; }
        public int WaitList_id { get; set; }
        public string WaitListDescription { get; set; }
        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
        public int? NumberOfSubsriptions { get; set; }
        public int Instructor_id { get; set; }
        public string InstructorFirstName { get; set; }
        public string InstructorPrefixes { get; set; }
        public string InstructorSurname { get; set; }
        public bool? InstructorDeleted { get; set; }
    }
}
