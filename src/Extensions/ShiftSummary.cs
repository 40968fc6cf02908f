/*
 * Derives cash figures for a shift from the per-payment-method rows in PaymentMethods and the
 * SHIFT record. Cash, pay-in and pay-out each take their value from the first matching row. The
 * expected cash adds these three to the shift's starting money, and the difference compares that
 * sum with the counted money. A null payment method array or a null shift gives zero instead of
 * failing.
 */
namespace GaldaRex.Model.Extensions
{
    using System.Linq;

    public class ShiftSummary
    {
        public SP_GETPAYMENTMETHODSUSEDINSHIFT_Result[] PaymentMethods { get; set; }
        public SHIFT Shift { get; set; }
        public CountedMoney CountedMoney { get; set; }
        public CONCEPTORDERLINE[] PayInOutLines { get; set; }

        /// <summary>
        /// Takes the Value of the first row whose PaymentMethod_id matches; later rows with the
        /// same id are ignored, and no match or a null Value gives zero.
        /// </summary>
        private decimal GetPaymentMethodValue(PaymentMethodEnum method)
        {
            if (PaymentMethods == null)
            {
                return decimal.Zero;
            }

            var sum = PaymentMethods
                .Where(m => m.PaymentMethod_id == method)
                .Select(m => m.Value)
                .FirstOrDefault();

            return sum ?? decimal.Zero;
        }

        public decimal SoldCash_t
        {
            get { return GetPaymentMethodValue(PaymentMethodEnum.Cash); }
        }

        public decimal Payin_t
        {
            get { return GetPaymentMethodValue(PaymentMethodEnum.Payin); }
        }

        public decimal Payout_t
        {
            get { return GetPaymentMethodValue(PaymentMethodEnum.Payout); }
        }
        
        /// <summary>
        /// De hoeveelheid geld die afgesloten wordt met deze shift.
        /// </summary>
        public decimal CashExpected_t
        {
            get
            {
                if (Shift == null)
                {
                    return decimal.Zero;
                }
                
                // Sums all four figures, with Payout_t added as stored, so its sign decides its
                // effect: 100 + 50 + 20 + (-30) gives 140.
                return (Shift.TotalShiftMoney_t + SoldCash_t + Payin_t + Payout_t);
            }
        }

        /// <summary>
        /// Eventueel verschil tussen aan het einde van de ploeg geteld en de werkelijke verkochte waarde
        /// </summary>
        public decimal MoneyDifference_t
        {
            get
            {
                // For example, 135 counted against 140 expected gives -5.
                return Shift != null
                    ? Shift.CountedMoney - CashExpected_t
                    : decimal.Zero;
            }
        }

        /// <summary>
        /// Totale waarde van de onttrokken gelden (pin, chipknip et cetera)
        /// </summary>
        public decimal WithdrawnTotal
        {
            get
            {
                // Sums only the negative SHIFTMONEY values and flips the sign, so -20 and -5 give
                // 25.
                return Shift != null
                    ? (Shift.SHIFTMONEY.Where(m => m.Value < decimal.Zero).Sum(m => m.Value)) * decimal.MinusOne
                    : decimal.Zero;
            }
        }

        public int NumberOfShiftSummaryReceipts { get; set; }
    }
}
