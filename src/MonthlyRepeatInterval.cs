using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Evritra.Modern.Contracts.Fan
{
    /// <summary>
    /// The repeat element for monthly repeat intervals
    /// </summary>
    [XmlRoot(ElementName = "MonthlyRepeatInterval")]
    public sealed class MonthlyRepeatInterval
    {
        /// <summary>
        /// A flags value written as month names, for example "Jan Mar". January is 2, not 1, so bit
        /// 1 is never used.
        /// </summary>
        [XmlElement(ElementName = "RepeatIntervalInMonths", Type = typeof(MonthOfYearType))]
        public MonthOfYearType RepeatIntervalInMonths
        {
            get;
            set;
        }

        /// <summary>
        /// When used in an MonthlyRepeatInterval element, this element indicates the days of the month on which the task runs.
        /// </summary>
        [XmlElement(ElementName = "DaysOnMonthly", Type = typeof(DaysOnMonthlyRepeat))]
        public DaysOnMonthlyRepeat DaysOnMonthly
        {
            // Serialized under DaysOnMonthly; its own XmlRoot name applies only when it is
            // serialized on its own.
            get;
            set;
        }

        /// <summary>
        /// Under a schedule element, this element indicates that the schedule is weekly and the days of the week and weeks of the month on which the task runs.
        /// </summary>
        [XmlElement(ElementName = "WeeksAndDaysOnMonthly", Type = typeof(WeeksAndDaysOnMonthlyRepeat))]
        public WeeksAndDaysOnMonthlyRepeat WeeksAndDaysOnMonthly
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Under a schedule element, this element indicates that the schedule is monthly and also selects the months or days on which the task runs.
    /// </summary>
    [XmlRoot(ElementName = "ScheduleByMonth")]
    public sealed class DaysOnMonthlyRepeat
    {
        /// <summary>
        /// Contains DaysOfMonth elements that indicate the days of the month (1 through 31) on which the task runs.
        /// </summary>
        [XmlElement(ElementName = "DaysOfMonth")]
        public DaysOfMonthType RepeatOnMonthDay
        {
            // For example D1 | Last gives "1 Last".
            get;
            set;
        }


    }

    /// <summary>
    /// Under a schedule element, this element indicates that the schedule is weekly and the days of the week and weeks of the month on which the task runs.
    /// </summary>
    [XmlRoot(ElementName = "ScheduleByMonthDayOfWeek")]
    public sealed class WeeksAndDaysOnMonthlyRepeat
    {
        /// <summary>
        /// Indicates the weeks of the month on which the task runs.
        /// </summary>
        [XmlElement(ElementName = "Weeks")]
        public WeeksOfMonthType WeeksOfTheMonth
        {
            // There is no None value in WeeksOfMonthType here.
            get;
            set;
        }

        /// <summary>
        /// Contains child elements that identify the days of the week on which the task runs.
        /// </summary>
        [XmlElement(ElementName = "DaysOfWeek")]
        public DayOfWeekType DaysOfWeek
        {
            // Uses the same Sun to Sat flags as the weekly repeat.
            get;
            set;
        }
    }
}
