/*
 * Property bag implementing IW10Entity with no behaviour of its own. ModelFillCompleted is the
 * only member marked as a DataMember.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SPTC_GetObjects_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int sAcco_id { get; set; }
        public int sObject_id { get; set; }
        public string AccoName { get; set; }
        public string ObjectName { get; set; }
        /// <summary>
        /// Checked is an int, not a bool, so callers compare numbers.
        /// </summary>
        public int Checked { get; set; }
    }
}
