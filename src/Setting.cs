/*
 * Holds one key attribute and a text value; both dust removal response classes use this as the
 * item type of their SettingList.
 */
using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    // xml result for setting
    // 
    [XmlRoot(ElementName = "Setting")]
    public sealed class Setting
    {
        /// <summary>
        /// Both properties default to empty rather than null.
        /// </summary>
        public Setting()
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
