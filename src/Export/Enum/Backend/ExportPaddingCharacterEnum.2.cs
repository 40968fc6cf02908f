namespace GaldaRex.Model.Export.Enum.Backend {
    /// <summary>
    /// Character used to fill a column to its length. Here None is last, unlike the other export
    /// enums, so its number differs from theirs.
    /// </summary>
    public enum ExportPaddingCharacterEnum {
        /// <summary>
        /// No valid value.
        /// </summary>
        Undefined,

        /// <summary>
        /// Space.
        /// </summary>
        Space,

        /// <summary>
        /// X.
        /// </summary>
        X,

        /// <summary>
        /// Dash.
        /// </summary>
        Dash,

        /// <summary>
        /// Zero.
        /// </summary>
        Zero,

        /// <summary>
        /// None.
        /// </summary>
        None
    }
}
