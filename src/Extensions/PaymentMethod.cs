/*
 * One payment entry: method, amount, optional quantity, voucher type, person identification and
 * additional EMV amount.
 */
namespace GaldaRex.Model.Extensions
{
    public class PaymentMethod
    {
        public decimal Value { get; set; }
        public int? Quantity { get; set; }
        public PaymentMethodEnum PaymentMethod_id { get; set; }
        public int? VoucherType_id { get; set; }
        public int? PersonIdentification_id { get; set; }
        public decimal? AdditionalEmvAmount { get; set; }
    }
}
