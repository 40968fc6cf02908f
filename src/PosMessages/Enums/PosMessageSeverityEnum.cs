namespace GaldaRex.Model.PosMessages.Enums {
    /// <summary>
    /// Byte-backed, so values must stay within 0 to 255. Higher values are more severe.
    /// </summary>
    public enum PosMessageSeverityEnum : byte {
        /// <summary>
        /// Message severity is undefined
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Information message
        /// </summary>
        Info = 1,

        /// <summary>
        /// Warning
        /// </summary>
        Warning = 2,

        /// <summary>
        /// Can't proceed
        /// </summary>
        Error = 3
    }
}
