using System;

namespace GaldaRex.Model.Export.Enum.Backend {
    /// <summary>
    /// Identifies which value an export column holds. Several summaries name a different member
    /// than the identifier they document.
    /// </summary>
    public enum ExportFieldEnum {
        /// <summary>
        /// No valid value.
        /// </summary>
        Undefined,

        /// <summary>
        /// RegisterLedgerAccount1
        /// </summary>
        RegisterLedgerAccount1,

        /// <summary>
        /// RegisterLedgerAccount1Description
        /// </summary>
        RegisterLedgerAccount1Description,

        /// <summary>
        /// RegisterLedgerAccount2
        /// </summary>
        RegisterLedgerAccount2,

        /// <summary>
        /// RegisterLedgerAccount2Description
        /// </summary>
        RegisterLedgerAccount2Description,

        /// <summary>
        /// AccommodationLedgerAccountVatGroupPercentage
        /// </summary>
        VatGroupPercentage,

        /// <summary>
        /// AccommodationLedgerAccount
        /// </summary>
        AccommodationLedgerAccount,

        /// <summary>
        /// AccommodationLedgerAccountDescription
        /// </summary>
        AccommodationLedgerAccountDescription,

        /// <summary>
        /// Quantity
        /// </summary>
        Quantity,

        /// <summary>
        /// Tariff
        /// </summary>
        Tariff,

        /// <summary>
        /// ConceptOrderLineRemark
        /// </summary>
        ConceptOrderLineRemark,

        /// <summary>
        /// AccommodationVatValue
        /// </summary>
        VatValue,

        /// <summary>
        /// AccommodationVatCode
        /// </summary>
        VatCode,

        /// <summary>
        /// TariffEx Tariff excl vat
        /// </summary>
        TariffEx,

        /// <summary>
        /// Day
        /// </summary>
        Day = 17,

        /// <summary>
        /// DayName
        /// </summary>
        DayName,

        /// <summary>
        /// DayNameShort
        /// </summary>
        DayNameShort,

        /// <summary>
        /// WeekNumber
        /// </summary>
        WeekNumber,

        /// <summary>
        /// Month
        /// </summary>
        Month,

        /// <summary>
        /// MonthName
        /// </summary>
        MonthName,

        /// <summary>
        /// MonthNameShort
        /// </summary>
        MonthNameShort,

        /// <summary>
        /// Year
        /// </summary>
        Year,

        /// <summary>
        /// Hour
        /// </summary>
        Hour,

        /// <summary>
        /// Minute
        /// </summary>
        Minute,

        /// <summary>
        /// Second
        /// </summary>
        Second,

        /// <summary>
        /// RowNumber
        /// </summary>
        RowNumber,

        /// <summary>
        /// FormattedDate
        /// </summary>
        FormattedDate,

        /// <summary>
        /// PaymentLedgerAccount
        /// </summary>
        PaymentLedgerAccount,

        /// <summary>
        /// PaymentLedgerAccountDescription
        /// </summary>
        PaymentLedgerAccountDescription,

        /// <summary>
        /// PaymentAmount
        /// </summary>
        PaymentAmount,

        /// <summary>
        /// PaymentQuantity
        /// </summary>
        PaymentQuantity,

        /// <summary>
        /// TotalAmount
        /// </summary>
        TotalAmount,

        /// <summary>
        /// Price
        /// </summary>
        Price = 36,

        /// <summary>
        /// VatPrice
        /// </summary>
        VatPrice,

        /// <summary>
        /// PriceEx
        /// </summary>
        PriceEx,

        /// <summary>
        /// RegisterDescription
        /// </summary>
        RegisterDescription,

        /// <summary>
        /// RegisterLedgerAccount3
        /// </summary>
        RegisterLedgerAccount3,

        /// <summary>
        /// RegisterLedgerAccount3Description
        /// </summary>
        RegisterLedgerAccount3Description
    }
}
