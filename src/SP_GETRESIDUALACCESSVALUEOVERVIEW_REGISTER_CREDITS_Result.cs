/*
 * Data class implementing IW10Entity for one register with a tariff, used and sold credit counts
 * and a residual value, all nullable. The class computes none of them.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETRESIDUALACCESSVALUEOVERVIEW_REGISTER_CREDITS_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int Register_id { get; set; }
        public string RegisterDescription { get; set; }
        public decimal? RegisterTariff { get; set; }
        public int? UsedCredits { get; set; }
        public int? SoldCredits { get; set; }
        public decimal? ResidualValue { get; set; }
    }
}
