/*
 * Maps sales export rows from the EXPORTDATASALES entity onto this model, for the SalesRow row
 * type and with ErrorHandling.Ignore passed to the base. The constructor pairs each entity member
 * with a model property and the export field that a column selects. Each property carries a
 * ResourceKey, and the signed decimal amounts also carry UseSignSymbol markers.
 */
using GaldaRex.Gpl.Attributes;
using GaldaRex.Model.Export.Attributes;
using GaldaRex.Model.Export.Enum.Backend;
using GaldaRex.Model.Export.Enum.Frontend;
using GaldaRex.Model.Export.Exceptions;

namespace GaldaRex.Model.Export.Implementations
{
    [ResourceKey("SalesData")]
    public class SalesDataExportModel : ExportModelFromEntity<SalesDataExportModel, EXPORTDATASALES>
    {
        public SalesDataExportModel() : base(ExportSourceEnum.SalesData, ExportRowTypeEnum.SalesRow, ErrorHandling.Ignore)
        {
            // Entity member first, model property second; for the three register ledger accounts
            // the entity's Number suffix is dropped, so RegisterLedgerAccount1Number feeds
            // RegisterLedgerAccount1.
            AddProperty( x => x.RegisterDescription, x => x.RegisterDescription, ExportFieldEnum.RegisterDescription );
            AddProperty( x => x.RegisterLedgerAccount1Number, x => x.RegisterLedgerAccount1, ExportFieldEnum.RegisterLedgerAccount1 );
            AddProperty( x => x.RegisterLedgerAccount2Number, x => x.RegisterLedgerAccount2, ExportFieldEnum.RegisterLedgerAccount2 );
            AddProperty( x => x.RegisterLedgerAccount3Number, x => x.RegisterLedgerAccount3, ExportFieldEnum.RegisterLedgerAccount3 );
            AddProperty( x => x.RegisterLedgerAccount1Description, x => x.RegisterLedgerAccount1Description, ExportFieldEnum.RegisterLedgerAccount1Description );
            AddProperty( x => x.RegisterLedgerAccount2Description, x => x.RegisterLedgerAccount2Description, ExportFieldEnum.RegisterLedgerAccount2Description );
            AddProperty( x => x.RegisterLedgerAccount3Description, x => x.RegisterLedgerAccount3Description, ExportFieldEnum.RegisterLedgerAccount3Description );
            AddProperty( x => x.AccommodationLedgerAccountNumber, x => x.AccommodationLedgerAccountNumber, ExportFieldEnum.AccommodationLedgerAccount );
            AddProperty( x => x.AccommodationLedgerAccountDescription, x => x.AccommodationLedgerAccountDescription, ExportFieldEnum.AccommodationLedgerAccountDescription );
            AddProperty( x => x.ConceptOrderLineRemark, x => x.ConceptOrderLineRemark, ExportFieldEnum.ConceptOrderLineRemark );

            // The entity's VatGroupCode is exposed as the VatCode property under the VatCode
            // field.
            AddProperty( x => x.VatGroupCode, x => x.VatCode, ExportFieldEnum.VatCode );
            // The only entry registered under ExportFieldEnum.Undefined, so a column that selects
            // a concrete field never resolves to it.
            AddProperty( x => x.VatGroup_id, x => x.VatGroupId, ExportFieldEnum.Undefined );
            AddProperty( x => x.VatValue, x => x.VatValue, ExportFieldEnum.VatValue );
            AddProperty( x => x.VatPrice, x => x.VatPrice, ExportFieldEnum.VatPrice );
            AddProperty( x => x.VatPercentage, x => x.VatPercentage, ExportFieldEnum.VatGroupPercentage );
            AddProperty( x => x.TariffEx, x => x.TariffEx, ExportFieldEnum.TariffEx );
            AddProperty( x => x.Price, x => x.Price, ExportFieldEnum.Price );
            AddProperty( x => x.PriceEx, x => x.PriceEx, ExportFieldEnum.PriceEx );
            AddProperty( x => x.Quantity, x => x.Quantity, ExportFieldEnum.Quantity );
            AddProperty( x => x.Tariff, x => x.Tariff, ExportFieldEnum.Tariff );
        }

        /// <summary>
        /// Filled from the entity's VatGroup_id and marked HideFromUi, unlike every other property
        /// here.
        /// </summary>
        [ResourceKey("VatGroupId")]
        [HideFromUi]
        public int VatGroupId { get; set; }

        [ResourceKey("RegisterDescription")]

        public string RegisterDescription { get; set; }

        /// <summary>
        /// The register ledger keys drop the Register prefix and keep the account number 1 to 3.
        /// </summary>
        [ResourceKey("LedgerAccount1")]

        public string RegisterLedgerAccount1 { get; set; }

        [ResourceKey("LedgerAccount1Description")]

        public string RegisterLedgerAccount1Description { get; set; }

        [ResourceKey("LedgerAccount2")]

        public string RegisterLedgerAccount2 { get; set; }

        [ResourceKey("LedgerAccount2Description")]

        public string RegisterLedgerAccount2Description { get; set; }

        [ResourceKey("LedgerAccount3")]

        public string RegisterLedgerAccount3 { get; set; }

        [ResourceKey("LedgerAccount3Description")]

        public string RegisterLedgerAccount3Description { get; set; }

        [ResourceKey("AccommodationLedgerAccount")]

        public string AccommodationLedgerAccountNumber { get; set; }

        [ResourceKey("AccommodationLedgerAccountDescription")]

        public string AccommodationLedgerAccountDescription { get; set; }

        /// <summary>
        /// Quantity here has a SuggestedLength of 6, while the payment model's Quantity has none.
        /// </summary>
        [ResourceKey("Quantity")]
        [SuggestedLength(6)]
        public int Quantity { get; set; }

        /// <summary>
        /// Every decimal amount in this model except VatPercentage carries UseSignSymbol(true).
        /// </summary>
        [ResourceKey("Tariff")]
        [UseSignSymbol(true)]
        public decimal Tariff { get; set; }

        [ResourceKey("ConceptOrderLineRemark")]

        public string ConceptOrderLineRemark { get; set; }

        [ResourceKey("VatCode")]
        public string VatCode { get; set; }

        [ResourceKey("VatValue")]
        [UseSignSymbol(true)]
        public decimal VatValue { get; set; }

        [ResourceKey("VatPrice")]
        [UseSignSymbol(true)]
        public decimal VatPrice { get; set; }

        /// <summary>
        /// Filled from the entity's VatPercentage, as the VatGroupPercentage field.
        /// </summary>
        [ResourceKey("VatPercentage")]
        public decimal VatPercentage { get; set; }

        [ResourceKey("TariffEx")]
        [UseSignSymbol(true)]
        public decimal TariffEx { get; set; }

        /// <summary>
        /// Its ResourceKey is ExportPrice rather than Price, unlike the other amount properties,
        /// whose keys match their names.
        /// </summary>
        [ResourceKey("ExportPrice")]
        [UseSignSymbol(true)]
        public decimal Price { get; set; }

        [ResourceKey("PriceEx")]
        [UseSignSymbol(true)]
        public decimal PriceEx { get; set; }
    }
}
