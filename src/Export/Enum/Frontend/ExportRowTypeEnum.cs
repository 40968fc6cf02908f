namespace GaldaRex.Model.Export.Enum.Frontend {
    /// <summary>
    /// Row kind an export setting applies to. All is distinct from Header, SalesRow and PaymentRow.
    /// </summary>
    public enum ExportRowTypeEnum {
        /// <summary>
        /// No valid value.
        /// </summary>
        Undefined,
        /// <summary>
        /// All.
        /// </summary>
        All,
        /// <summary>
        /// Header.
        /// </summary>
        Header,
        /// <summary>
        /// Sales row
        /// </summary>
        SalesRow,
        /// <summary>
        /// Payment row.
        /// </summary>
        PaymentRow
    }
}
