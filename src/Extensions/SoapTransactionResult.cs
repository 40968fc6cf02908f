/*
 * Data contract reporting whether a service transaction succeeded, along with any messages
 * returned.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model.Extensions
{
    [DataContract]
    public class SoapTransactionResult
    {
        [DataMember]
        public bool Succeeded { get; set; }
        [DataMember]
        public MESSAGE[] Messages { get; set; }
    }
}
