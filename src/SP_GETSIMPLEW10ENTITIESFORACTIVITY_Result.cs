/*
 * Holds one entity reference as an entity name, an integer id and a description, plus the
 * ModelFillCompleted flag; the class has no logic.
 */
using System.Data.Entity;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;

namespace GaldaRex.Model
{
    public partial class SP_GETSIMPLEW10ENTITIESFORACTIVITY_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        
        #region Generated properties

        public string EntityName { get; set; }
        public int Entity_id { get; set; }
        public string Description { get; set; }

        #endregion

        
     
    }

   
}
