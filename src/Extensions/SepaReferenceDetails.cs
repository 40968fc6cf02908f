/*
 * Pairs a SEPA reference entity with its installment rows.
 */
namespace GaldaRex.Model.Extensions
{
    public class SepaReferenceDetails
    {
        public SEPAREFERENCE SepaReference { get; set; }
        public SP_GETINSTALLMENTS_Result[] Installments { get; set; }
    }
}
