/*
 * Converts objects to and from XML text, or Base64 of UTF-8 XML bytes, with a new XmlSerializer
 * for typeof(T) on each call. The root element and known types come from the static T and not the
 * runtime type, so each serialize and deserialize pair must use the same T.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace GaldaRex.Gpl
{
    /// <summary>
    /// XML (de)serialization with XmlSerializer and default root names, as typeof(T).
    /// Null gives null and null or empty text gives default(T).
    /// </summary>
    public static class SerializationHelper
    {
        public static string Serialize<T>(T value)
        {
            if (value == null)
                return null;

            using (var writer = new StringWriter())
            {
                // StringWriter reports UTF-16, so the XML declaration in this text names utf-16.
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                return writer.ToString();
            }
        }

        public static T Deserialize<T>(this string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return default(T);

            using (var reader = new StringReader(xml))
            {
                // Malformed XML or a different root element throws InvalidOperationException.
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>
        /// Base64 of the UTF-8 XML of value.
        /// </summary>
        public static string GetSerializedBase64String<T>(this T value)
        {
            if (value == null)
                return null;

            using (var stream = new MemoryStream())
            {
                // UTF8Encoding(false) writes no byte order mark. The writer is disposed before
                // ToArray so that all its buffered output is in the stream.
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    new XmlSerializer(typeof(T)).Serialize(writer, value);
                }
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        public static T GetDeserializedObjectFromBase64String<T>(this string base64)
        {
            if (string.IsNullOrEmpty(base64))
                return default(T);

            using (var stream = new MemoryStream(Convert.FromBase64String(base64)))
            {
                // Reading from bytes lets the reader take the encoding from the XML itself.
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }
    }
}
