namespace GaldaRex.Model.PosMessages.Enums {
    /// <summary>
    /// Each member carries its severity as an attribute, so a new member needs one too.
    /// </summary>
    public enum PosMessageEnum {
        /// <summary>
        /// Zero is mapped to the undefined severity, so an unset message has no severity.
        /// </summary>
        [PosMessageSeverity(PosMessageSeverityEnum.Undefined)]
        Undefined = 0,

        /// <summary>
        /// Printer is available
        /// </summary>
        [PosMessageSeverity(PosMessageSeverityEnum.Info)]
        PrinterAvailable = 1,

        /// <summary>
        /// Paperroll about to run out
        /// </summary>
        [PosMessageSeverity(PosMessageSeverityEnum.Warning)]
        PaperLow = 2,

        /// <summary>
        /// Paperroll empty
        /// </summary>
        [PosMessageSeverity(PosMessageSeverityEnum.Error)]
        PaperEmpty = 3,

        /// <summary>
        /// Lid of Pos is open
        /// </summary>
        [PosMessageSeverity(PosMessageSeverityEnum.Error)]
        LidOpen = 4,

        /// <summary>
        /// Printer is unavailable
        /// </summary>
        [PosMessageSeverity(PosMessageSeverityEnum.Error)]
        PrinterUnavailable = 5
    }
}
