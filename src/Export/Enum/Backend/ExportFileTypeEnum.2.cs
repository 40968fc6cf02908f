namespace GaldaRex.Model.Export.Enum.Backend {
    /// <summary>
    /// Output file format. Undefined is zero, so an unset value never silently selects Csv.
    /// </summary>
    public enum ExportFileTypeEnum {
        /// <summary>
        /// No valid value.
        /// </summary>
        Undefined,

        /// <summary>
        /// CSV.
        /// </summary>
        Csv,

        /// <summary>
        /// TXT.
        /// </summary>
        Txt
    }
}
