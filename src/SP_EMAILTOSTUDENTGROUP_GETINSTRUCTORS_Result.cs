/*
 * Data class implementing IW10Entity with a person's id and a name split into first name, prefixes
 * and surname, plus a Deleted flag. It has no logic.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_EMAILTOSTUDENTGROUP_GETINSTRUCTORS_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int Person_id { get; set; }
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        public bool Deleted { get; set; }

    }
}
