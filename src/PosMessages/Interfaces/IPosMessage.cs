using GaldaRex.Model.Extensions;
using GaldaRex.Model.PosMessages.Enums;

namespace GaldaRex.Model.PosMessages.Interfaces {
    /// <summary>
    /// A device status message raised by a point-of-sale terminal.
    /// </summary>
    public interface IPosMessage {
        /// <summary>
        /// What type of message is it?
        /// </summary>
        PosMessageEnum Type { get; }

        /// <summary>
        /// Some message type contain custom parameters
        /// </summary>
        IPosMessageParameters Parameters { get; set; }

        /// <summary>
        /// Severity of the message
        /// </summary>
        PosMessageSeverityEnum Severity { get; }

        /// <summary>
        /// PoSId where the message originated
        /// </summary>
        int FromPos { get; }

        /// <summary>
        /// Save the message to database
        /// </summary>
        /// <returns>Indicates if saving is successful</returns>
        SavePosMessageResult Save(GaldaRexEntities db);
    }
}
