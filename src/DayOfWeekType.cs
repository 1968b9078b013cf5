using System;
using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// The type specifies the days of the week.
    /// </summary>
    [FlagsAttribute]
    public enum DayOfWeekType
    {
        /// <summary>
        /// Sunday.
        /// </summary>
        [XmlEnum(Name = "Sun")]
        Sunday = 1,

        /// <summary>
        /// Monday.
        /// </summary>
        [XmlEnum(Name = "Mon")]
        Monday = 2,

        /// <summary>
        /// Tuesday.
        /// </summary>
        [XmlEnum(Name = "Tue")]
        Tuesday = 4,

        /// <summary>
        /// Wednesday.
        /// </summary>
        [XmlEnum(Name = "Wed")]
        Wednesday = 8,

        /// <summary>
        /// Thursday.
        /// </summary>
        [XmlEnum(Name = "Thu")]
        Thursday = 16,

        /// <summary>
        /// Friday.
        /// </summary>
        [XmlEnum(Name = "Fri")]
        Friday = 32,

        /// <summary>
        /// Saturday.
        /// </summary>
        [XmlEnum(Name = "Sat")]
        Saturday = 64,

        /// <summary>
        /// No days.
        /// </summary>
        [XmlEnum(Name = "None")]
        None = 0,
    }
}
