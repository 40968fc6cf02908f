/*
 * Data class implementing IW10Entity with a PaymentMethodEnum and a nullable decimal Value. The
 * enum can also hold integers that have no named member.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETPAYMENTMETHODSUSEDINSHIFT_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public PaymentMethodEnum PaymentMethod_id { get; set; }
        public decimal? Value { get; set; }

    }
}
