/*
 * Maps payment export rows: each registration links a member of the EXPORTDATAPAYMENT entity to a
 * property of this model and to the export field a column selects, for rows of the PaymentRow
 * type, with ErrorHandling.Ignore passed to the base.
 */
using GaldaRex.Gpl.Attributes;
using GaldaRex.Model.Export.Attributes;
using GaldaRex.Model.Export.Enum.Backend;
using GaldaRex.Model.Export.Enum.Frontend;
using GaldaRex.Model.Export.Exceptions;

namespace GaldaRex.Model.Export.Implementations
{
    [ResourceKey("PaymentData")]
    public class PaymentDataExportModel : ExportModelFromEntity<PaymentDataExportModel, EXPORTDATAPAYMENT>
    {
        public PaymentDataExportModel() : base(ExportSourceEnum.PaymentData, ExportRowTypeEnum.PaymentRow, ErrorHandling.Ignore)
        {
            // The first lambda reads the entity member and the second names the model property;
            // the names differ, so PaymentMethodLedgerAccountNumber feeds PaymentLedgerAccount.
            AddProperty( x => x.PaymentMethodLedgerAccountNumber, x => x.PaymentLedgerAccount, ExportFieldEnum.PaymentLedgerAccount );
            AddProperty( x => x.PaymentMethodLedgerAccountDescription, x => x.PaymentLedgerAccountDescription, ExportFieldEnum.PaymentLedgerAccountDescription );
            AddProperty( x => x.Amount, x => x.Amount, ExportFieldEnum.PaymentAmount );
            AddProperty( x => x.Quantity, x => x.Quantity, ExportFieldEnum.PaymentQuantity );
        }

        [ResourceKey("LedgerAccount")]

        public string PaymentLedgerAccount { get; set; }

        [ResourceKey("LedgerAccountDescription")]

        public string PaymentLedgerAccountDescription { get; set; }

        [ResourceKey("Amount")]
        [UseSignSymbol(true)]
        public decimal Amount { get; set; }

        [ResourceKey("Quantity")]
        public int Quantity { get; set; }
    }
}
