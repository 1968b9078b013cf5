/*
 * Lists the status codes a fan contract can report, and gives each member the exact text
 * XmlSerializer writes and expects for it.
 */
using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    public enum StatusCodeType
    {
        /// <summary>
        /// Success is first, so it has the value zero, and an unassigned field of this type reads
        /// as Success.
        /// </summary>
        [XmlEnum("success")]
        Success,
        [XmlEnum("no capability")]
        NoCapability,
        [XmlEnum("ready")]
        Ready,
        [XmlEnum("started")]
        Started,
        [XmlEnum("not started")]
        NotStarted,
        [XmlEnum("too hot")]
        TooHot,
        [XmlEnum("battery too low")]
        BatteryTooLow,
        [XmlEnum("unknown")]
        Unknown,
        [XmlEnum("completed")]
        Completed,
        [XmlEnum("cancelled")]
        Cancelled
    }
}
