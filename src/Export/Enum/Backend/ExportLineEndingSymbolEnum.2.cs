namespace GaldaRex.Model.Export.Enum.Backend {
    /// <summary>
    /// Character sequence written after each exported row. Undefined (zero) is kept apart from
    /// None, which means nothing is written.
    /// </summary>
    public enum ExportLineEndingSymbolEnum {
        /// <summary>
        /// No valid value.
        /// </summary>
        Undefined,

        /// <summary>
        /// None.
        /// </summary>
        None,

        /// <summary>
        /// Carriage return.
        /// </summary>
        CarriageReturn,

        /// <summary>
        /// Line feed.
        /// </summary>
        LineFeed,

        /// <summary>
        /// Carriage return line feed.
        /// </summary>
        CarriageReturnLineFeed
    }
}
