using System;
using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// The repeat element for weekly repeat intervals.
    /// </summary>
    [XmlRoot(ElementName = "WeeklyRepeatInterval")]
    public sealed class WeeklyRepeatInterval
    {
        /// <summary>
        /// Internal use only.
        /// </summary>
        [XmlElement(ElementName = "RepeatIntervalInWeeks")]
        public System.UInt32 RepeatIntervalInWeeks
        {
            get;
            set;
        }

        /// <summary>
        /// A flags value written as space-separated XmlEnum names; for example Monday | Friday
        /// gives "Mon Fri".
        /// </summary>
        [XmlElement(ElementName = "RepeatOnWeekdays")]
        public DayOfWeekType RepeatOnWeekdays
        {
            get;
            set;
        }
    }
}
