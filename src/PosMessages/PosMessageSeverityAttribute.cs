/*
 * Placed on enum fields to give each message type a severity; PosMessage reads it from its Type
 * member to produce its Severity.
 */
using System;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.PosMessages.Enums;

namespace GaldaRex.Model.PosMessages
{
    [AttributeUsage(AttributeTargets.Field)]
    public class PosMessageSeverityAttribute : Attribute
    {
        public PosMessageSeverityEnum Severity { get; }

        public PosMessageSeverityAttribute(PosMessageSeverityEnum severity)
        {
            Severity = severity;
        }
    }
}
