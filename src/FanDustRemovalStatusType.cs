using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// Fan Dust ReMoval SMU return status value.
    /// </summary>
	public enum FanDustRemovalStatusType
	{
        /// <summary>
        /// Success return status value.
        /// </summary>
        [XmlEnum(Name = "success")]
		Success = 0,

        /// <summary>
        /// No capability return status value.
        /// </summary>
        [XmlEnum(Name = "no capability")]
        NoCapability = 1,

        /// <summary>
        /// Dust removal is ready
        /// </summary>
        [XmlEnum(Name = "ready")]
        Ready = 2,

        /// <summary>
        /// Started return status value
        /// </summary>
        [XmlEnum(Name = "started")]
        Started = 3,

        /// <summary>
        /// Not started return status value.
        /// </summary>
        [XmlEnum(Name = "not started")]
        NotStarted = 4,

        /// <summary>
        /// Too hot return status value.
        /// </summary>
        [XmlEnum(Name = "too hot")]
        TooHot = 5,

        /// <summary>
        /// Battery too low return status value.
        /// </summary>
        [XmlEnum(Name = "battery too low")]
        BatteryTooLow = 6,

        /// <summary>
        /// Completed return status value.
        /// </summary>
        [XmlEnum(Name = "completed")]
        Completed = 7,

        /// <summary>
        /// Cancelled return status value.
        /// </summary>
        [XmlEnum(Name = "cancelled")]
        Cancelled = 8,

        /// <summary>
        /// This status name is shared with StatusCodeConstString.Unknown and with the "unknown"
        /// result of a scheduled task.
        /// </summary>
        [XmlEnum(Name = "unknown")]
        Unknown = 9,
    }
}
