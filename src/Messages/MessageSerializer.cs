/*
 * Reads and writes merge messages as XML through one XmlSerializer for XMLMergeData, built lazily
 * and shared in a static field by all instances. Deserialize returns whatever object the root
 * element maps to, while Serialize accepts only XMLMergeData instances and writes indented UTF-16
 * text.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using IO = System.IO;

namespace GaldaRex.Model.Messages
{
    public class MessageSerializer
    {
        static XmlSerializer xmlMessage;

        /// <summary>
        /// Can be called ahead of use; otherwise the null checks in Deserialize and Serialize build
        /// the serializer on first call.
        /// </summary>
        public static void Initialize()
        {
            xmlMessage = XmlSerializer.FromTypes(new[]
                                        {
                                            typeof(XMLMergeData)
                                        })[0];
        }

        public object Deserialize(IO.Stream stream)
        {
            if (xmlMessage == null)
            {
                Initialize();
            }
            XmlTextReader xmlReader = new XmlTextReader(stream);
            // DTDs are refused and no resolver is set, so the reader neither expands a DTD nor
            // fetches external resources.
            xmlReader.DtdProcessing = DtdProcessing.Prohibit;
            xmlReader.XmlResolver = null;
            xmlReader.MoveToContent();

            return xmlMessage.Deserialize(xmlReader);
        }

        public void Serialize(IO.Stream stream, object o)
        {
            if (xmlMessage == null)
            {
                Initialize();
            }

            // UTF-16 little-endian with no byte order mark and throwing on invalid characters,
            // which matches Encoding.Unicode used by the string overload to decode the bytes.
            XmlTextWriter xmlWriter = new XmlTextWriter(stream, new UnicodeEncoding(false, false, true));
            xmlWriter.Formatting = Formatting.Indented;
            xmlWriter.Indentation = 2;

            XmlSerializer xmlSerializer = null;

            // Any object not derived from XMLMergeData is rejected with its type name in the
            // message.
            if (o is XMLMergeData)
            {
                xmlSerializer = xmlMessage;
            }

            if (xmlSerializer == null)
            {
                throw new ApplicationException("Unknown message type " + o.GetType().Name);
            }

            xmlSerializer.Serialize(xmlWriter, o);
            xmlWriter.Flush();
        }

        public string Serialize(object o)
        {
            MemoryStream mem = new MemoryStream();
            Serialize(mem, o);
            return Encoding.Unicode.GetString(mem.ToArray());
        }
    }
}
