/*
 * Wraps identifications XML for data-contract transfer and parses it on demand into an
 * IdentificationSerializer. Only IdentificationsXml is a DataMember, so the parsed form never
 * travels and is rebuilt on the receiving side.
 */
using System.Runtime.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
    [DataContract]
    public class Identifications
    {
        private IdentificationSerializer _serializer;

        [DataMember]
        public string IdentificationsXml { get; set; }

        /// <summary>
        /// The XML is parsed on first read and then cached; assigning IdentificationsXml later does
        /// not refresh it.
        /// </summary>
        public IdentificationSerializer Serializer
        {
            get
            {
                if(_serializer == null)
                {
                    _serializer = SerializationHelper.Deserialize<IdentificationSerializer>(IdentificationsXml);
                }

                return _serializer;
            }
        }

        public Identifications(string xml)
        {
            IdentificationsXml = xml;
        }
    }
}
