/*
 * Holds one entity reference with a name, an integer id, a group id, a description and a display
 * order, plus the ModelFillCompleted flag; the three int properties read as 0 when unset.
 */
using System.Data.Entity;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;

namespace GaldaRex.Model
{
    public partial class SP_GETSIMPLEW10ENTITIESFORREGISTER_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        
        #region Generated properties

        public string EntityName { get; set; }
        public int Entity_id { get; set; }
        public int Group_id { get; set; }
        public string Description { get; set; }
        public int DisplayOrderComputed { get; set; }

        #endregion

        
     
    }

   
}
