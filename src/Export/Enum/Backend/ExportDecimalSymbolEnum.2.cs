namespace GaldaRex.Model.Export.Enum.Backend {
    /// <summary>
    /// Choice of decimal separator for exported numbers. Values follow declaration order, so
    /// appending is the only change that keeps stored numbers stable.
    /// </summary>
    public enum ExportDecimalSymbolEnum {
        /// <summary>
        /// No valid value.
        /// </summary>
        Undefined,

        /// <summary>
        /// None.
        /// </summary>
        None,

        /// <summary>
        /// Comma.
        /// </summary>
        Comma,

        /// <summary>
        /// Period.
        /// </summary>
        Period,

        /// <summary>
        /// Space.
        /// </summary>
        Space
    }
}
