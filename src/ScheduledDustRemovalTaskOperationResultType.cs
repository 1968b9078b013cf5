using System;
using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// Specifies the status codes that service object will return when operating scheduled dust removal task.
    /// </summary>
    public enum ScheduledDustRemovalTaskOperationResultType
    {
        /// <summary>
        /// Indicates success to The operation on the task(s).
        /// </summary>
        [XmlEnum(Name = "success")]
        Success,

        /// <summary>
        /// Indicates a new task has been added and enabled.
        /// </summary>
        [XmlEnum(Name = "add a new task")]
        AddNew,

        /// <summary>
        /// Indicates an exist task has been update and enabled.
        /// </summary>
        [XmlEnum(Name = "update an exist task")]
        UpdateExist,

        /// <summary>
        /// Indicates a parameter is invalid for The operation on the task(s).
        /// </summary>
        [XmlEnum(Name = "parameter is invalid")]
        InvalidParameter,

        /// <summary>
        /// Indicates the Guid for the task is not found.
        /// </summary>
        [XmlEnum(Name = "task not found")]
        TaskNotFound,

        /// <summary>
        /// Indicates the Guid for the task is null or empty.
        /// </summary>
        [XmlEnum(Name = "task guid is null or empty")]
        TaskGuidIsNullOrEmpty,

        /// <summary>
        /// Indicates the Guid for the task is invalid.
        /// </summary>
        [XmlEnum(Name = "task guid is invalid")]
        TaskGuidIsInvalid,

        /// <summary>
        /// Indicates the operation on the task cannot be finish because of task config dismatch.
        /// </summary>
        [XmlEnum(Name = "task config dismatch")]
        TaskConfigDismatch,

        /// <summary>
        /// Indicates the operation on the task is unkonw.
        /// </summary>
        [XmlEnum(Name = "unknown")]
        Unknown,

        /// <summary>
        /// Indicates the task already exists.
        /// </summary>
        [XmlEnum(Name = "task already exist")]
        TaskAlreadyExist,
    }
}
