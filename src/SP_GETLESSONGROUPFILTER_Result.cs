/*
 * Data class implementing IW10Entity that flattens a chain of learning level, learning course,
 * activity, activity group and Acco. Each carries an id and a description, and the first four also
 * carry a computed display order.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETLESSONGROUPFILTER_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// The level and course fields are nullable and can be null. The activity, activity group
        /// and Acco fields are not nullable and read 0 when unset.
        /// </summary>
        public int? LearningLevel_id { get; set; }
        public string LearningLevelDescription { get; set; }
        public int? LearningLevelDisplayOrderComputed { get; set; }
        public int? LearningCourse_id { get; set; }
        public string LearningCourseDescription { get; set; }
        public int? LearningCourseDisplayOrderComputed { get; set; }
        public int Activity_id { get; set; }
        public string ActivityDescription { get; set; }
        public int ActivityDisplayOrderComputed { get; set; }
        public int ActivityGroup_id { get; set; }
        public string ActivityGroupDescription { get; set; }
        public int ActivityGroupDisplayOrderComputed { get; set; }
        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
    }
}
