/*
 * Round-trips ScheduledDustRemovalTask and ScheduledDustRemovalTasks through the Xml helper and
 * pins the wire text. Result values and the task id are written as attributes, flag enums as
 * space-separated short names, and the start as date and time text without an offset. Further
 * cases cover a default task, attribute text that cannot be read, a start date that is not a valid
 * date, and a list of two tasks.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace Evritra.Modern.Contracts.Fan.Tests
{
    public class ScheduledDustRemovalTaskTests
    {
        /// <summary>
        /// A fixed id, so the written attribute and the value read back can be compared with the
        /// same text.
        /// </summary>
        private static readonly Guid TaskGuid = new Guid("6f1c2d3e-4a5b-4c6d-8e7f-9a0b1c2d3e4f");

        [Fact]
        public void TaskIsWrittenWithItsResultStartTriggerAndRepeatsAndReadBack()
        {
            var document = Xml.Write(new ScheduledDustRemovalTask()
            {
                IsSuccess = true,
                ResultCode = ScheduledDustRemovalTaskOperationResultType.AddNew,
                TaskGuid = TaskGuid,
                Enabled = true,
                StartDateTime = new DateTimeOffset(2024, 3, 1, 14, 30, 0, TimeSpan.Zero),
                TriggerType = TriggerType.Monthly,
                RepeatIntervalInMins = 60,
                DailyRepeatInterval = new DailyRepeatInterval() { RepeatIntervalInDays = 2 },
                WeeklyRepeatInterval = new WeeklyRepeatInterval() { RepeatIntervalInWeeks = 3, RepeatOnWeekdays = DayOfWeekType.Monday | DayOfWeekType.Friday },
                MonthlyRepeatInterval = new MonthlyRepeatInterval()
                {
                    RepeatIntervalInMonths = MonthOfYearType.January | MonthOfYearType.March,
                    DaysOnMonthly = new DaysOnMonthlyRepeat() { RepeatOnMonthDay = DaysOfMonthType.D1 | DaysOfMonthType.Last },
                    WeeksAndDaysOnMonthly = new WeeksAndDaysOnMonthlyRepeat() { WeeksOfTheMonth = WeeksOfMonthType.First | WeeksOfMonthType.Last, DaysOfWeek = DayOfWeekType.Sunday },
                },
            });
            var task = Xml.Read<ScheduledDustRemovalTask>(document);

            // IsSuccess is expected as "True" while Enabled is "true", and the result code appears
            // as its XmlEnum text in a StatusCode attribute.
            Assert.Contains("IsSuccess=\"True\" StatusCode=\"add a new task\" TaskGuid=\"" + TaskGuid + "\" Enabled=\"true\"", document);
            // The start is expected as date and time with no offset, although it was set with
            // TimeSpan.Zero.
            Assert.Contains("<StartDateTime>2024-03-01T14:30:00</StartDateTime>", document);
            Assert.Contains("<RepeatIntervalUnit>Monthly</RepeatIntervalUnit>", document);
            // Each flag enum is written as the short names of its set members joined by spaces,
            // e.g. Monday | Friday as "Mon Fri" and D1 | Last as "1 Last".
            Assert.Contains("<RepeatOnWeekdays>Mon Fri</RepeatOnWeekdays>", document);
            Assert.Contains("<RepeatIntervalInMonths>Jan Mar</RepeatIntervalInMonths>", document);
            Assert.Contains("<DaysOfMonth>1 Last</DaysOfMonth>", document);
            Assert.Contains("<Weeks>1st Last</Weeks>", document);
            Assert.True(task.IsSuccess);
            Assert.Equal(ScheduledDustRemovalTaskOperationResultType.AddNew, task.ResultCode);
            Assert.Equal(TaskGuid, task.TaskGuid);
            Assert.True(task.Enabled);
            // Since the offset is not written, only the DateTime part of the value read back is
            // compared.
            Assert.Equal(new DateTime(2024, 3, 1, 14, 30, 0), task.StartDateTime.DateTime);
            Assert.Equal(TriggerType.Monthly, task.TriggerType);
            Assert.Equal(60u, task.RepeatIntervalInMins);
            Assert.Equal(2u, task.DailyRepeatInterval.RepeatIntervalInDays);
            Assert.Equal(3u, task.WeeklyRepeatInterval.RepeatIntervalInWeeks);
            Assert.Equal(DayOfWeekType.Monday | DayOfWeekType.Friday, task.WeeklyRepeatInterval.RepeatOnWeekdays);
            Assert.Equal(MonthOfYearType.January | MonthOfYearType.March, task.MonthlyRepeatInterval.RepeatIntervalInMonths);
            Assert.Equal(DaysOfMonthType.D1 | DaysOfMonthType.Last, task.MonthlyRepeatInterval.DaysOnMonthly.RepeatOnMonthDay);
            Assert.Equal(WeeksOfMonthType.First | WeeksOfMonthType.Last, task.MonthlyRepeatInterval.WeeksAndDaysOnMonthly.WeeksOfTheMonth);
            Assert.Equal(DayOfWeekType.Sunday, task.MonthlyRepeatInterval.WeeksAndDaysOnMonthly.DaysOfWeek);
            // A bare element with only a StatusCode attribute is enough to set ResultCode from its
            // text.
            Assert.Equal(ScheduledDustRemovalTaskOperationResultType.TaskAlreadyExist, Xml.Read<ScheduledDustRemovalTask>("<ScheduledDustRemovalTask StatusCode=\"task already exist\" />").ResultCode);
        }

        [Fact]
        public void UnsetResultIsLeftOutAndUnsetStartIsAnEmptyElement()
        {
            var document = Xml.Write(new ScheduledDustRemovalTask());
            var task = Xml.Read<ScheduledDustRemovalTask>(document);

            // The regex alternation fails if any of the three names appears, so null values must
            // leave their attributes out entirely.
            Assert.DoesNotMatch("IsSuccess|StatusCode|TaskGuid", document);
            Assert.Contains("<StartDateTime />", document);
            Assert.Null(task.IsSuccess);
            Assert.Null(task.ResultCode);
            Assert.Null(task.TaskGuid);
            // The empty StartDateTime element reads back as DateTimeOffset.MinValue, not as an
            // error.
            Assert.Equal(DateTimeOffset.MinValue, task.StartDateTime);
        }

        [Fact]
        public void UnknownStatusCodeAndUnparsableTaskGuidAreReadAsUnset()
        {
            // Result text in another case and a value that is not a GUID are both expected to read
            // as null rather than throw.
            var task = Xml.Read<ScheduledDustRemovalTask>("<ScheduledDustRemovalTask StatusCode=\"Add A New Task\" TaskGuid=\"not a guid\" />");

            Assert.Null(task.ResultCode);
            Assert.Null(task.TaskGuid);
        }

        [Fact]
        public void MalformedStartDateTimeFailsTheRead()
        {
            // XmlSerializer reports errors raised while reading as InvalidOperationException, so
            // the impossible month and hour surface as that type.
            Assert.Throws<InvalidOperationException>(() => Xml.Read<ScheduledDustRemovalTask>("<ScheduledDustRemovalTask><StartDateTime>2024-13-45T99:00:00</StartDateTime></ScheduledDustRemovalTask>"));
        }

        [Fact]
        public void AllTasksAreWrittenAsScheduleDustRemovalTaskElementsAndReadBack()
        {
            var document = Xml.Write(new ScheduledDustRemovalTasks()
            {
                ScheduleDustRemovalTasks = new[] { new ScheduledDustRemovalTask() { TaskGuid = TaskGuid }, new ScheduledDustRemovalTask() { TriggerType = TriggerType.Daily } },
            });
            var tasks = Xml.Read<ScheduledDustRemovalTasks>(document).ScheduleDustRemovalTasks;

            // Each task element is expected under the name ScheduleDustRemovalTask, without the d
            // of the class name, and to carry attributes, since the pattern needs a space after
            // the name.
            Assert.Equal(2, Regex.Matches(document, "<ScheduleDustRemovalTask ").Count);
            Assert.Equal(2, tasks.Length);
            Assert.Equal(TaskGuid, tasks[0].TaskGuid);
            Assert.Equal(TriggerType.Daily, tasks[1].TriggerType);
        }
    }
}
