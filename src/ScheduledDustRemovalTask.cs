using System;
using System.Xml.Serialization;
using System.Globalization;
using System.Reflection;
using System.Linq;

namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// Contains the trigger, repeat, file path information for the given scheduled task.
    /// </summary>
    [XmlRoot(ElementName = "ScheduledDustRemovalTask")]
    public sealed class ScheduledDustRemovalTask
    {
        /// <summary>
        /// A null value means the attribute is left out entirely, because the getter below returns
        /// null.
        /// </summary>
        [XmlIgnore()]
        public System.Nullable<bool> IsSuccess
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates whether to setting the schedule task successfully.
        /// </summary>
        [XmlAttribute("IsSuccess")]
        public string XmlIsSuccessDoNotUse
        {
            get
            {
                string result = null;
                if (IsSuccess.HasValue)
                {
                    // bool.ToString gives "True" or "False" with a capital letter;
                    // Boolean.TryParse accepts either case when reading.
                    result = IsSuccess.ToString();
                }

                return result;
            }

            set
            {
                // Blank or unparsable text leaves IsSuccess unchanged instead of resetting it to
                // null.
                if (string.IsNullOrWhiteSpace(value))
                {
                    return;
                }

                var isSuccess = true;
                if (Boolean.TryParse(value, out isSuccess))
                {
                    IsSuccess = isSuccess;
                }
            }
        }

        [XmlIgnore()]
        public System.Nullable<ScheduledDustRemovalTaskOperationResultType> ResultCode
        {
            get;
            set;
        }

        /// <summary>
        /// The status code of results of operating the given scheduled task.
        /// </summary>
        [XmlAttribute("StatusCode")]
        public string XmlStatusCodeDoNotUse
        {
            get
            {
                string resultCode = null;
                if (ResultCode.HasValue)
                {
                    var attribute = ResultCode.Value.GetType().GetMember(ResultCode.Value.ToString()).FirstOrDefault().GetCustomAttribute<XmlEnumAttribute>();
                    resultCode = attribute == null ? ResultCode.Value.ToString() : attribute.Name;
                }

                return resultCode;
            }

            set
            {
                // The result is reset first, so a null value or unknown text leaves ResultCode
                // null.
                ResultCode = null;
                if (value == null)
                {
                    return;
                }

                var resultCodes = System.Enum.GetValues(typeof(ScheduledDustRemovalTaskOperationResultType));
                foreach(var single in resultCodes)
                {
                    var attribute = typeof(ScheduledDustRemovalTaskOperationResultType).GetMember(single.ToString()).FirstOrDefault().GetCustomAttribute<XmlEnumAttribute>();
                    var resultCode = attribute == null ? single.ToString() : attribute.Name;

                    // Matching is exact and case-sensitive against the XmlEnum name, for example
                    // "task not found".
                    if (value.Equals(resultCode))
                    {
                        ResultCode = (ScheduledDustRemovalTaskOperationResultType)single;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// A null value means the TaskGuid attribute is left out.
        /// </summary>
        [XmlIgnore()]
        public System.Nullable<Guid> TaskGuid
        {
            get;
            set;
        }

        /// <summary>
        /// Specifies the GUID of a scheduled task. 
        /// </summary>
        [XmlAttribute("TaskGuid")]
        public string XmlTaskGuidDoNotUse
        {
            get
            {
                string guid = null;
                if (TaskGuid.HasValue)
                {
                    guid = TaskGuid.ToString();
                }

                return guid;
            }
            set
            {
                // Blank or unparsable text leaves TaskGuid unchanged.
                if (string.IsNullOrWhiteSpace(value))
                {
                    return;
                }

                var taskGuid = System.Guid.Empty;
                if (Guid.TryParse(value, out taskGuid))
                {
                    TaskGuid = taskGuid;
                }
            }
        }


        /// <summary>
        /// Specifies attribute that can be used to disable the task.
        /// </summary>
        [XmlAttribute("Enabled")]
        public System.Boolean Enabled
        {
            get;
            set;
        }

        [XmlIgnore()]
        public System.DateTimeOffset StartDateTime
        {
            get;
            set;
        }

        /// <summary>
        /// The date and time in which the task will be active.
        /// </summary>
        [XmlElement("StartDateTime")]
        public string XmlStartDateTimeDoNotUse
        {
            get
            {
                var startDateTime = string.Empty;
                // MinValue is treated as unset and written as an empty element. The format has no
                // offset, so the offset of the value is dropped on output.
                if (StartDateTime != System.DateTimeOffset.MinValue)
                {
                    startDateTime = StartDateTime.ToString(Constants.DateTimeFormat, CultureInfo.InvariantCulture);
                }

                return startDateTime;
            }
            set
            {
                // Empty text keeps the current value. Parse uses the current culture and throws on
                // a malformed date.
                if (string.IsNullOrWhiteSpace(value))
                {
                    return;
                }

                // Text without an offset is read with the local offset of the machine; for example
                // "2024-01-05T08:00:00" becomes 08:00 local time.
                StartDateTime = DateTimeOffset.Parse(value);
            }
        }

        /// <summary>
        /// Indicates the type of trigger such as daily, weekly, or monthly.
        /// </summary>
        [XmlElement(ElementName = "RepeatIntervalUnit")]
        public TriggerType TriggerType
        {
            // Written as "Once", "Daily", "Weekly" or "Monthly" inside the RepeatIntervalUnit
            // element.
            get;
            set;
        }

        /// <summary>
        /// Indicates how often the task is run. 
        /// </summary>
        [XmlElement(ElementName = "RepeatIntervalInMins")]
        public System.UInt32 RepeatIntervalInMins
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates how long the task is active, represent by minute.
        /// </summary>
        [XmlElement(ElementName = "RepeatDurationInMins")]
        public System.UInt32 RepeatDurationInMins
        {
            get;
            set;
        }

        /// <summary>
        /// The max value of random delay triggering when starting the task.
        /// </summary>
        [XmlElement(ElementName = "RandomDelayInSecs")]
        public System.UInt32 RandomDelayInSecs
        {
            get;
            set;
        }

        /// <summary>
        /// The repeat element for daily repeat intervals.
        /// </summary>
        [XmlElement(ElementName = "DailyRepeatInterval")]
        public DailyRepeatInterval DailyRepeatInterval
        {
            get;
            set;
        }

        /// <summary>
        /// The repeat element for weekly repeat intervals.
        /// </summary>
        [XmlElement(ElementName = "WeeklyRepeatInterval")]
        public WeeklyRepeatInterval WeeklyRepeatInterval
        {
            get;
            set;
        }

        /// <summary>
        /// The repeat element for monthly repeat intervals.
        /// </summary>
        [XmlElement(ElementName = "MonthlyRepeatInterval")]
        public MonthlyRepeatInterval MonthlyRepeatInterval
        {
            get;
            set;
        }
    }
}
