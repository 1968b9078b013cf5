/*
 * Holds the wire spellings of status codes as constants, so they can be used as switch cases. The
 * dust removal response setters match incoming text against the status ones. The constants equal
 * the XmlEnum names in FanDustRemovalStatusType and ScheduledDustRemovalTaskOperationResultType,
 * so a value written by a getter parses back to the same member.
 */
namespace Evritra.Modern.Contracts.Fan
{
    internal static class StatusCodeConstString
    {
        /// <summary>
        /// Spellings are lowercase with spaces, and callers compare them case-sensitively.
        /// </summary>
        public const string Success = "success";
        public const string AddNew = "add a new task";
        public const string UpdateExist = "update an exist task";
        public const string InvalidParameter = "parameter is invalid";
        public const string NoCapability = "no capability";
        public const string Ready = "ready";
        public const string Started = "started";
        public const string NotStarted = "not started";
        public const string TooHot = "too hot";
        public const string BatteryTooLow = "battery too low";
        public const string Unknown = "unknown";
        public const string Completed = "completed";
        public const string Cancelled = "cancelled";
        public const string TaskNotFound = "task not found";
        public const string TaskAlreadyExist = "task already exist";
        public const string TaskGuidIsNullOrEmpty = "task guid is null or empty";
        public const string TaskGuidIsInvalid = "task guid is invalid";
        public const string TaskConfigDismatch = "task config dismatch";
    }
}
