using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// The appresentation of whether the scheduled graphical window is opened, or not.
    /// </summary>
    [XmlRoot(ElementName = "DustRemovalUIState")]
    public sealed class DustRemovalUIState
    {
        /// <summary>
        /// The state of the scheduled graphical window.
        /// </summary>
        [XmlElement(ElementName = "State")]
        public DustRemovalUIStateType State
        {
            // Serialized as the enum member name, either "Ready" or "Running".
            get;
            set;
        }
    }
}
