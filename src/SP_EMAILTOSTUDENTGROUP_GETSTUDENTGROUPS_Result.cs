/*
 * Data class implementing IW10Entity that carries a group id, description, display order and
 * subscription count. ModelFillCompleted is its only DataMember.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_EMAILTOSTUDENTGROUP_GETSTUDENTGROUPS_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int StudentGroup_id { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        public int NumberOfSubscriptions { get; set; }
    }
}
