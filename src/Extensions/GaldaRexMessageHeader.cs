/*
 * Custom SOAP message header that carries a session id and a token as two integer child elements
 * under a fixed name and namespace. OnWriteHeaderContents writes SessionID and then Token, and
 * ReadHeader relies on that order, reading the two elements one after the other.
 */
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Serialization;

namespace GaldaRex.Model.Extensions
{
    public class GaldaRexMessageHeader : MessageHeader
    {
        public const string NAME = "GaldaRexMessageHeader";
        public const string NAMESPACE = "http://www.lessonservice.example/w10";
        public const string SESSIONID = "SessionID";
        public const string TOKEN = "Token";

        public override string Name
        {
            get { return NAME; }
        }

        public override string Namespace
        {
            get { return NAMESPACE; }
        }

        public int SessionID { get; set; }
        public int Token { get; set; }

        protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
        {
            writer.WriteElementString(SESSIONID, SessionID.ToString());
            writer.WriteElementString(TOKEN, Token.ToString());
        }

        public static GaldaRexMessageHeader ReadHeader(XmlDictionaryReader reader)
        {
            int sessionId = 0;
            int token = 0;
            // If no SessionID element follows in this namespace, both values stay 0 and the header
            // is returned with zeros.
            if (reader.ReadToFollowing(SESSIONID, NAMESPACE))
            {
                sessionId = reader.ReadElementContentAsInt();
                // The first read moves past SessionID, so this reads whichever element comes next,
                // which OnWriteHeaderContents makes Token; non-integer content throws.
                token = reader.ReadElementContentAsInt();
            }
            return new GaldaRexMessageHeader
            {
                SessionID = sessionId,
                Token = token
            };
        }
    }
}
