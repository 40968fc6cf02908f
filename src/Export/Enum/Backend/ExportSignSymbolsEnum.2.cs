namespace GaldaRex.Model.Export.Enum.Backend {
    /// <summary>
    /// Marker pair written for positive and negative amounts. Each member name lists both markers,
    /// separated by an underscore.
    /// </summary>
    public enum ExportSignSymbolsEnum {
        /// <summary>
        /// No valid value.
        /// </summary>
        Undefined,

        /// <summary>
        /// None.
        /// </summary>
        None,

        /// <summary>
        /// +/-
        /// </summary>
        Plus_Minus,

        /// <summary>
        /// None_-
        /// </summary>
        None_Minus,

        /// <summary>
        /// DB_CR
        /// </summary>
        DB_CR,

        /// <summary>
        /// R_G
        /// </summary>
        R_G,

        /// <summary>
        /// I_U
        /// </summary>
        I_U,

        /// <summary>
        /// F_C
        /// </summary>
        F_C
    }
}
