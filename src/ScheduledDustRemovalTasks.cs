using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// A collection of scheduled dust removal tasks.
    /// </summary>
    [XmlRoot(ElementName = "ScheduledDustRemovalTasks", Namespace = null)]
    public sealed class ScheduledDustRemovalTasks
    {
        /// <summary>
        /// The information for each scheduled task.
        /// </summary>
        [XmlElement("ScheduleDustRemovalTask")]
        public ScheduledDustRemovalTask[] ScheduleDustRemovalTasks { get; set; }
    }
}
