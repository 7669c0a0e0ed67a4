/*
 * Turns an object into XML text and back with XmlSerializer; SerializeToXml uses the object's
 * runtime type, so DeserializeFromXml needs that same type to read the text back.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace LorraVan.Support
{
    /// <summary>
    /// XmlSerializer to and from strings.
    /// </summary>
    public static class XmlUtilities
    {
        public static string SerializeToXml(object aObject)
        {
            // A null aObject throws here, since its runtime type picks the serialiser.
            XmlSerializer vSerializer = new XmlSerializer(aObject.GetType());
            using (StringWriter vWriter = new StringWriter())
            {
                vSerializer.Serialize(vWriter, aObject);
                return vWriter.ToString();
            }
        }

        /// <summary>
        /// Throws InvalidOperationException when aXml is not a serialised aType.
        /// </summary>
        public static object DeserializeFromXml(string aXml, Type aType)
        {
            XmlSerializer vSerializer = new XmlSerializer(aType);
            using (StringReader vReader = new StringReader(aXml))
            {
                return vSerializer.Deserialize(vReader);
            }
        }
    }
}
