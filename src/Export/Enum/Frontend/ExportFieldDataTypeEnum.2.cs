namespace GaldaRex.Model.Export.Enum.Frontend {
    /// <summary>
    /// Data type of an export field as shown on the front end. Undefined is zero.
    /// </summary>
    public enum ExportFieldDataTypeEnum {
        /// <summary>
        /// No valid value.
        /// </summary>
        Undefined,

        /// <summary>
        /// Integer.
        /// </summary>
        Int,

        /// <summary>
        /// String.
        /// </summary>
        String,

        /// <summary>
        /// Decimal.
        /// </summary>
        Decimal
    }
}
