/*
 * Holds a list of payments, each stored as a unit value, an optional quantity and a payment method
 * byte. Per-payment totals are derived on read. GroupedPayments recomputes a per-method sum from
 * Payments on every read, so Payments must be set before it is read.
 */
using System.Collections.Generic;
using System.Linq;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    public class PaymentSerializer
    {
        public class Payment
        {
            public decimal Total
            {
                get
                {
                    // A payment with no quantity counts as zero rather than failing. For example,
                    // Value 2.50 with Quantity 4 gives 10.00.
                    if (!Quantity.HasValue) return decimal.Zero;

                    return (Value * Quantity.Value);
                }
            }
            public decimal Value { get; set; }
            public int? Quantity { get; set; }
            /// <summary>
            /// The method is stored as a raw byte; Method_t converts it to and from
            /// PaymentMethodEnum through EnumHelper.
            /// </summary>
            public byte Method { get; set; }

            public PaymentMethodEnum Method_t
            {
                get { return EnumHelper.ByteToEnum<PaymentMethodEnum>(Method); }
                set { Method = EnumHelper.EnumToByte<PaymentMethodEnum>(value); }
            }
            public string MethodString
            {
                get { return Method_t.ToString(); }
            }
            public string MethodResource
            {
                get { return GaldaRexResource.Resource(Method_t); }
            }

            public string VoucherDescription { get; set; }
        }

        public class GroupedPayment
        {
            public string Method { get; set; }
            public decimal Value { get; set; }
        }

        public List<Payment> Payments { get; set; }

        public List<GroupedPayment> GroupedPayments
        {
            get
            {
                // Grouping is by the raw byte, so every payment in a group shares one method, and
                // its name is read from the first payment.
                return Payments.GroupBy(p => p.Method).Select(g =>
                {
                    GroupedPayment retval = new GroupedPayment();

                    PaymentMethodEnum method = g.First().Method_t;

                    retval.Method = method.ToString();
                    // The lifted product is null when Quantity is null, and Sum skips nulls, so
                    // such payments add nothing, as in Total.
                    retval.Value = g.Sum(m => m.Quantity * m.Value) ?? decimal.Zero;

                    return retval;
                }).ToList();
            }
        }
    }
}
