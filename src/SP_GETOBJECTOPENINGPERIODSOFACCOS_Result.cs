/*
 * Data class implementing IW10Entity that pairs an Acco with an object and an Elementary flag.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETOBJECTOPENINGPERIODSOFACCOS_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
        public int Object_id { get; set; }
        public string ObjectDescription { get; set; }
        public bool Elementary { get; set; }
        /// <summary>
        /// Object_OpeningPeriod_id and Schedule_id are nullable, so an object can appear with
        /// neither id set.
        /// </summary>
        public int? Object_OpeningPeriod_id { get; set; }
        public int? Schedule_id { get; set; }

    }
}
