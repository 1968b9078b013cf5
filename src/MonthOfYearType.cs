using System;
using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// The type specifies the months of the year.
    /// </summary>
    [FlagsAttribute]
    public enum MonthOfYearType
    {
        /// <summary>
        /// January
        /// </summary>
        [XmlEnum(Name = "Jan")]
        January = 2,

        /// <summary>
        /// February
        /// </summary>
        [XmlEnum(Name = "Feb")]
        February = 4,

        /// <summary>
        /// March
        /// </summary>
        [XmlEnum(Name = "Mar")]
        March = 8,

        /// <summary>
        /// April
        /// </summary>
        [XmlEnum(Name = "Apr")]
        April = 16,

        /// <summary>
        /// May
        /// </summary>
        [XmlEnum(Name = "May")]
        May = 32,

        /// <summary>
        /// June
        /// </summary>
        [XmlEnum(Name = "Jun")]
        June = 64,

        /// <summary>
        /// July
        /// </summary>
        [XmlEnum(Name = "Jul")]
        July = 128,

        /// <summary>
        /// August
        /// </summary>
        [XmlEnum(Name = "Aug")]
        August = 256,

        /// <summary>
        /// September
        /// </summary>
        [XmlEnum(Name = "Sep")]
        September = 512,

        /// <summary>
        /// October
        /// </summary>
        [XmlEnum(Name = "Oct")]
        October = 1024,

        /// <summary>
        /// November
        /// </summary>
        [XmlEnum(Name = "Nov")]
        November = 2048,

        /// <summary>
        /// December
        /// </summary>
        [XmlEnum(Name = "Dec")]
        December = 4096,

        /// <summary>
        /// No months
        /// </summary>
        [XmlEnum(Name = "None")]
        None = 0,
    }
}
