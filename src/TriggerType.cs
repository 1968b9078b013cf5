using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// Trigger type used in <see cref="ScheduledDustRemovalTask"/>.
    /// </summary>
    public enum TriggerType
    {
        /// <summary>
        /// Triggers once.
        /// </summary>
        [XmlEnum(Name="Once")]
        Once,

        /// <summary>
        /// Triggers daily.
        /// </summary>
        [XmlEnum(Name="Daily")]
        Daily,

        /// <summary>
        /// Triggers weekly.
        /// </summary>
        [XmlEnum(Name="Weekly")]
        Weekly,

        /// <summary>
        /// Triggers monthly.
        /// </summary>
        [XmlEnum(Name="Monthly")]
        Monthly
    }
}
