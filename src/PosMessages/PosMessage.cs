using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.PosMessages.Enums;
using GaldaRex.Gpl;
using GaldaRex.Model.PosMessages.Interfaces;

namespace GaldaRex.Model.PosMessages
{
    /// <summary>
    /// Base for till messages sent by data contract; the severity comes from the enum, not the
    /// data.
    /// </summary>
    [DataContract]
    public abstract class PosMessage : IPosMessage
    {
        [DataMember]
        public PosMessageEnum Type { get; set; }
        [DataMember]
        public IPosMessageParameters Parameters { get; set; }
        [DataMember]
        public int FromPos { get; set; }


        protected PosMessage()
        {

        }
        protected PosMessage(PosMessageEnum type, IPosMessageParameters parameters, int fromPos)
        {
            Type = type;
            Parameters = parameters;
            FromPos = fromPos;
        }

        public PosMessageSeverityEnum Severity
        {
            // Reads PosMessageSeverityAttribute from the Type enum field; a member without it
            // would make this fail.
            get { return GenericHelper.GetCustomAttributeFromEnum<PosMessageEnum, PosMessageSeverityAttribute>(Type).Severity; }
        }

        /// <summary>
        /// Implement this method, for example if you do not want to save in general database, but keep the result in the MessageProcessingObject for later use
        /// </summary>
        public abstract SavePosMessageResult Save(GaldaRexEntities db);

        /// <summary>
        /// A new instance on each read, so callers can fill it without touching a shared one.
        /// </summary>
        public static SavePosMessageResult EmptyResult => new SavePosMessageResult();
    }

}
