/*
 * Data class implementing IW10Entity with id and description pairs for an activity group, an
 * activity and a lesson group, and no behaviour.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETLESSONGROUPSFOROCCUPANCYRATE_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int ActivityGroup_id { get; set; }
        public string ActivityGroupDescription { get; set; }
        public int Activity_id { get; set; }
        public string ActivityDescription { get; set; }
        public int LessonGroup_id { get; set; }
        public string LessonGroupDescription { get; set; }
    }
}
