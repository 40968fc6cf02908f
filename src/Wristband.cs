/*
 * Data-contract record of a wristband's code, timestamp, accommodation and merged content, with
 * all four properties serialized as data members.
 */
using System;
using System.Runtime.Serialization;
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model
{
    [DataContract]
    public class Wristband
    {
        [DataMember]
        public String Code { get; set; }
        [DataMember]
        public DateTime Timestamp { get; set; }
        [DataMember]
        public String Accommodation { get; set; }
        [DataMember]
        public String MergedContent { get; set; }
    }
}
