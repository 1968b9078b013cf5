/*
 * Defines week-of-month positions as distinct bit flags, so several can be combined, serialized to
 * XML as ordinal text.
 */
using System;
using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    [Flags]
    public enum WeeksOfMonthType
    {
        [XmlEnum("1st")]
        First = 1,

        [XmlEnum("2nd")]
        Second = 2,

        [XmlEnum("3rd")]
        Third = 4,

        [XmlEnum("4th")]
        Fourth = 8,

        /// <summary>
        /// Last has its own bit, separate from Fourth, so both can be selected together.
        /// </summary>
        [XmlEnum("Last")]
        Last = 16
    }
}
