/*
 * Data class implementing IW10Entity with a removed entity and an optional detached entity, and no
 * methods.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_CLEANUPDATABASE_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int Id { get; set; }
        public int RemovedEntityId { get; set; }
        public string RemovedEntityName { get; set; }
        /// <summary>
        /// Only this id can be null; Id and RemovedEntityId read 0 when unset.
        /// </summary>
        public int? DetachedEntityId { get; set; }
        public string DetachedEntityName { get; set; }
    }
}
