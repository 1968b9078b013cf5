/*
 * Holds one capability as a key attribute and a text value; CapabilityResponse writes and reads
 * these as the items of its CapabilityList.
 */
using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    // xml result for get capabilities
    //
    [XmlRoot(ElementName = "Capability")]
    public sealed class Capability
    {
        /// <summary>
        /// Both properties start empty rather than null.
        /// </summary>
        public Capability()
        {
            Key = string.Empty;
            Value = string.Empty;
        }

        [XmlAttribute("key")]
        public string Key
        {
            get;
            set;
        }

        [XmlText]
        public string Value
        {
            get;
            set;
        }
    }
}
