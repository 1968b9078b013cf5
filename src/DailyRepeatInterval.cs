using System;
using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// The repeat element for daily repeat intervals
    /// </summary>
    [XmlRoot(ElementName = "DailyRepeatInterval")]
    public sealed class DailyRepeatInterval
    {
        /// <summary>
        /// Internal use only.
        /// </summary>
        [XmlElement(ElementName = "RepeatIntervalInDays")]
        public System.UInt32 RepeatIntervalInDays
        {
            // The value is unsigned, so a negative interval cannot be represented.
            get;
            set;
        }
    }
}
