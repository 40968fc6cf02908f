/*
 * Data class implementing IW10Entity that holds three strings, with ModelFillCompleted as its only
 * DataMember and no logic.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETFRONTDESKQUESTIONS_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public string FrontdeskQuestion { get; set; }
        public string Remark { get; set; }
        public string Description { get; set; }

    }
}
