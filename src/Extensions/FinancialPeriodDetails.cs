/*
 * Plain holder that pairs a FinancialPeriod with its shift count and flags about where it stands
 * among other periods.
 */
namespace GaldaRex.Model.Extensions
{
    public class FinancialPeriodDetails
    {
        public FinancialPeriod Period { get; set; }
        public int ShiftCount { get; set; }
        public bool HasOpenOrClosed { get; set; }
        public bool IsFirstPeriod { get; set; }
        public bool HasFutureClosedPeriods { get; set; }
        public bool PreviousPeriodClosed { get; set; }
    }
}
