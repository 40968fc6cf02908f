/*
 * Data class implementing IW10Entity that holds a register id and description with a nullable
 * residual value and a nullable reference date.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETRESIDUALACCESSVALUEOVERVIEW_REGISTER_SUBSCRIPTION_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int Register_id { get; set; }
        public string RegisterDescription { get; set; }
        public decimal? ResidualValue { get; set; }
        public DateTime? ReferenceDate { get; set; }

    }
}
