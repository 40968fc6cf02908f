/*
 * Groups the three result sets of the sales overview: registers, VAT and money differences.
 */
namespace GaldaRex.Model.Extensions
{
    public class SalesOverviewData
    {
        public SP_GETSALESOVERVIEWINFO_REGISTERS_Result[] Registers { get; set; }
        public SP_GETSALESOVERVIEWINFO_VAT_Result[] Vat { get; set; }
        public SP_GETSALESOVERVIEWINFO_MONEYDIFFERENCE_Result[] MoneyDifference { get; set; }
    }
}
