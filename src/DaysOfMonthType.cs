using System;
using System.Xml.Serialization;
namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// The type specifies days of month on which the task run.
    /// </summary>
    [FlagsAttribute]
    public enum DaysOfMonthType
    {
        /// <summary>
        /// First day of month.
        /// </summary>
        [XmlEnum(Name = "1")]
        D1 = 1,

        /// <summary>
        /// Second day of month.
        /// </summary>
        [XmlEnum(Name = "2")]
        D2 = 2,

        /// <summary>
        /// Third day of month.
        /// </summary>
        [XmlEnum(Name = "3")]
        D3 = 4,

        /// <summary>
        /// Fourth day of month.
        /// </summary>
        [XmlEnum(Name = "4")]
        D4 = 8,

        /// <summary>
        /// Fifth day of month.
        /// </summary>
        [XmlEnum(Name = "5")]
        D5 = 16,

        /// <summary>
        /// Sixth day of month.
        /// </summary>
        [XmlEnum(Name = "6")]
        D6 = 32,

        /// <summary>
        /// Seventh day of month.
        /// </summary>
        [XmlEnum(Name = "7")]
        D7 = 64,

        /// <summary>
        /// Eighth day of month.
        /// </summary>
        [XmlEnum(Name = "8")]
        D8 = 128,

        /// <summary>
        /// Ninth day of month.
        /// </summary>
        [XmlEnum(Name = "9")]
        D9 = 256,

        /// <summary>
        /// 10th day of month.
        /// </summary>
        [XmlEnum(Name = "10")]
        D10 = 512,

        /// <summary>
        /// 11th day of month.
        /// </summary>
        [XmlEnum(Name = "11")]
        D11 = 1024,

        /// <summary>
        /// 12th day of month.
        /// </summary>
        [XmlEnum(Name = "12")]
        D12 = 2048,

        /// <summary>
        /// 13th day of month.
        /// </summary>
        [XmlEnum(Name = "13")]
        D13 = 4096,

        /// <summary>
        /// 14th day of month.
        /// </summary>
        [XmlEnum(Name = "14")]
        D14 = 8192,

        /// <summary>
        /// 15th day of month.
        /// </summary>
        [XmlEnum(Name = "15")]
        D15 = 16384,

        /// <summary>
        /// 16th day of month.
        /// </summary>
        [XmlEnum(Name = "16")]
        D16 = 32768,

        /// <summary>
        /// 17th day of month.
        /// </summary>
        [XmlEnum(Name = "17")]
        D17 = 65536,

        /// <summary>
        /// 18th day of month.
        /// </summary>
        [XmlEnum(Name = "18")]
        D18 = 131072,

        /// <summary>
        /// 19th day of month.
        /// </summary>
        [XmlEnum(Name = "19")]
        D19 = 262144,

        /// <summary>
        /// 20th day of month.
        /// </summary>
        [XmlEnum(Name = "20")]
        D20 = 524288,

        /// <summary>
        /// 21st day of month.
        /// </summary>
        [XmlEnum(Name = "21")]
        D21 = 1048576,

        /// <summary>
        /// 22nd day of month.
        /// </summary>
        [XmlEnum(Name = "22")]
        D22 = 2097152,

        /// <summary>
        /// 23rd day of month.
        /// </summary>
        [XmlEnum(Name = "23")]
        D23 = 4194304,

        /// <summary>
        /// 24th day of month.
        /// </summary>
        [XmlEnum(Name = "24")]
        D24 = 8388608,

        /// <summary>
        /// 25th day of month.
        /// </summary>
        [XmlEnum(Name = "25")]
        D25 = 16777216,

        /// <summary>
        /// 26th day of month.
        /// </summary>
        [XmlEnum(Name = "26")]
        D26 = 33554432,

        /// <summary>
        /// 27th day of month.
        /// </summary>
        [XmlEnum(Name = "27")]
        D27 = 67108864,

        /// <summary>
        /// 28th day of month.
        /// </summary>
        [XmlEnum(Name = "28")]
        D28 = 134217728,

        /// <summary>
        /// 29th day of month.
        /// </summary>
        [XmlEnum(Name = "29")]
        D29 = 268435456,

        /// <summary>
        /// 30th day of month.
        /// </summary>
        [XmlEnum(Name = "30")]
        D30 = 536870912,

        /// <summary>
        /// 31st day of month.
        /// </summary>
        [XmlEnum(Name = "31")]
        D31 = 1073741824,

        /// <summary>
        /// Last day of month.
        /// </summary>
        [XmlEnum(Name = "Last")]
        Last = -2147483648,

        /// <summary>
        /// No day.
        /// </summary>
        [XmlEnum(Name = "None")]
        None = 0,
    }
}
