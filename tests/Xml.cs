using System.IO;
using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan.Tests
{
    /// <summary>
    /// Writes and reads documents with XmlSerializer, as the contract's callers do.
    /// </summary>
    internal static class Xml
    {
        public static string Write<T>(T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            return writer.ToString();
        }

        public static T Read<T>(string document)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(document));
        }
    }
}
