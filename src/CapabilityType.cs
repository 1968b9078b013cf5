using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// Specifies the fan capabilities that service object will return.
    /// </summary>
    [System.FlagsAttribute]
    public enum CapabilityType
    {
        /// <summary>
        /// no capability
        /// </summary>
        [XmlEnum(Name = "None")]
        None = 0,

        /// <summary>
        /// DustRemoval capability
        /// </summary>
        [XmlEnum(Name = "DustRemoval")]
        DustRemoval = 1,
    }
}
