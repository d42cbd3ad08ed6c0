/*
 * Turns an XML string into an object of the requested type with XmlSerializer. It reads through a
 * StringReader that is disposed once Deserialize returns or throws.
 */
using System.IO;
using System.Xml.Serialization;

namespace Ralvefen.UI.Helper
{
    public static class Common
    {
        /// <summary>
        /// Lee un objeto de su XML.
        /// </summary>
        public static T XmlDataDeserialize<T>(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
