/*
 * Data class implementing IW10Entity with a person id and six independent bool role flags. Nothing
 * here stops several flags from being true at once.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETPERSONROLES_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int Person_id { get; set; }
        public bool IsApplicationUser { get; set; }
        public bool IsStudent { get; set; }
        public bool IsCustomer { get; set; }
        public bool IsDirectDebit { get; set; }
        public bool IsInstructor { get; set; }
        public bool IsUser { get; set; }
    }
}
