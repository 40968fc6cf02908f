/*
 * Holds one front-end record as plain read-write properties implementing IW10Entity, with no
 * logic. Only ModelFillCompleted has a DataMember attribute, at Order 1.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SPTC_GetFrontEnds_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int bPos_id { get; set; }
        public string cHostName { get; set; }
        public string cDescription { get; set; }
        public string cPhoneNr { get; set; }
        public string cAccoName { get; set; }
    }
}
