namespace GaldaRex.Model.Export.Enum.Backend {
    /// <summary>
    /// Choice of separator placed between exported fields. Members are implicitly numbered from
    /// zero, so reordering changes the meaning of persisted values.
    /// </summary>
    public enum ExportDelimiterEnum {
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
        /// Semicolon.
        /// </summary>
        Semicolon,

        /// <summary>
        /// Pipe.
        /// </summary>
        Pipe,

        /// <summary>
        /// Tab.
        /// </summary>
        Tab
    }
}
