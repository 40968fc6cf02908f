namespace GaldaRex.Model.Export.Enum.Backend {
    /// <summary>
    /// Character wrapped around exported field values. Pipe also appears as a delimiter, so the two
    /// may be set to the same symbol.
    /// </summary>
    public enum ExportQuoteEnum {
        /// <summary>
        /// No valid value.
        /// </summary>
        Undefined,

        /// <summary>
        /// None.
        /// </summary>
        None,

        /// <summary>
        /// Single.
        /// </summary>
        Single,

        /// <summary>
        /// Double.
        /// </summary>
        Double,

        /// <summary>
        /// Pipe.
        /// </summary>
        Pipe
    }
}
