using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// The appresentation of the result of launching the scheduled graphical window.
    /// </summary>
    [XmlRoot(ElementName = "DustRemovalUIStatus")]
    public sealed class DustRemovalUIStatus
    {
        /// <summary>
        /// The status code of launching the scheduled graphical window.
        /// </summary>
        [XmlElement(ElementName = "Status")]
        public DustRemovalUIStatusType Status
        {
            // Serialized as the enum member name, because the enum carries no XmlEnum names.
            get;
            set;
        }
    }
}
