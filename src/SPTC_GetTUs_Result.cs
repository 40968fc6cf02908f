/*
 * Data class implementing IW10Entity that holds one technical unit's fields and has no logic.
 * System is imported for the Nullable<int> on bPos_id.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SPTC_GetTUs_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int lTechUnit_id { get; set; }
        public string cDescription { get; set; }
        public string cShortDescription { get; set; }
        /// <summary>
        /// Unlike the int bPos_id in SPTC_GetFrontEnds_Result, this one can be null, so check
        /// HasValue before matching ids.
        /// </summary>
        public Nullable<int> bPos_id { get; set; }
        public byte bClearLockerAfter { get; set; }
        public byte bActive { get; set; }
        public short sOKTime { get; set; }
        /// <summary>
        /// Not nullable, so it reads DateTime.MinValue when never assigned.
        /// </summary>
        public System.DateTime dLastCashFlowClearMoment { get; set; }
    }
}
