namespace GaldaRex.Model.Export.Exceptions {
    /// <summary>
    /// Number of state representations for the error handling policy in-between steps of the conversion process.
    /// </summary>
    public enum ErrorHandling {
        /// <summary>
        /// If an error occures while mapping any property, it will simply be ignored and the property will not be copied.
        /// </summary>
        Ignore,

        /// <summary>
        /// If an error occures while mapping any property, an exception will be thrown and the mapping process will stop.
        /// </summary>
        Throw
    }
}
