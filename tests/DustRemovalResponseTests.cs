/*
 * Checks the permission and status responses, which write their values as keyed Setting elements
 * inside a SettingList. The Read helper wraps the same settings in both root elements, so each
 * case is checked against both types at once. The cases cover missing keys, every status name,
 * text that matches no name, and the null list setter.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using Xunit;

namespace Evritra.Modern.Contracts.Fan.Tests
{
    public class DustRemovalResponseTests
    {
        [Fact]
        public void PermissionIsWrittenAsASettingListAndReadBack()
        {
            var document = Xml.Write(new DustRemovalPermissionResponse() { CanExecute = false, StatusCode = FanDustRemovalStatusType.TooHot });
            var response = Xml.Read<DustRemovalPermissionResponse>(document);

            Assert.Contains("<Setting key=\"CanExecute\">false</Setting>", document);
            // The status is written by its XmlEnum name, here with a space, and not by the member
            // name TooHot.
            Assert.Contains("<Setting key=\"StatusCode\">too hot</Setting>", document);
            Assert.False(response.CanExecute);
            Assert.Equal(FanDustRemovalStatusType.TooHot, response.StatusCode);
        }

        [Fact]
        public void StatusIsWrittenAsASettingListAndReadBack()
        {
            var document = Xml.Write(new DustRemovalStatusResponse() { IsRunning = false, StatusCode = FanDustRemovalStatusType.Started });
            var response = Xml.Read<DustRemovalStatusResponse>(document);

            Assert.Contains("<Setting key=\"IsRunning\">false</Setting>", document);
            Assert.Contains("<Setting key=\"StatusCode\">started</Setting>", document);
            Assert.False(response.IsRunning);
            Assert.Equal(FanDustRemovalStatusType.Started, response.StatusCode);
        }

        [Fact]
        public void MissingKeysReadAsTrueAndSuccess()
        {
            // An empty SettingList leaves every key out, and both types are expected to read as
            // true and Success rather than as false.
            var (permission, status) = Read("");

            Assert.True(permission.CanExecute);
            Assert.True(status.IsRunning);
            Assert.Equal(FanDustRemovalStatusType.Success, permission.StatusCode);
            Assert.Equal(FanDustRemovalStatusType.Success, status.StatusCode);
        }

        [Fact]
        public void EveryStatusIsReadFromItsXmlEnumName()
        {
            foreach (FanDustRemovalStatusType value in Enum.GetValues(typeof(FanDustRemovalStatusType)))
            {
                // Each enum field's XmlEnumAttribute name is read by reflection, so a member
                // without that attribute would make this line throw before anything is read.
                var name = typeof(FanDustRemovalStatusType).GetField(value.ToString()).GetCustomAttribute<XmlEnumAttribute>().Name;
                var (permission, status) = Read("<Setting key=\"StatusCode\">" + name + "</Setting>");

                Assert.Equal(value, permission.StatusCode);
                Assert.Equal(value, status.StatusCode);
            }
        }

        [Fact]
        public void UnknownStatusTextIsIgnored()
        {
            // The second entry differs from the first only in case and is expected to be ignored,
            // leaving the earlier "too hot" value in place rather than resetting it.
            var (permission, status) = Read("<Setting key=\"StatusCode\">too hot</Setting><Setting key=\"StatusCode\">Too Hot</Setting>");

            Assert.Equal(FanDustRemovalStatusType.TooHot, permission.StatusCode);
            Assert.Equal(FanDustRemovalStatusType.TooHot, status.StatusCode);
        }

        [Fact]
        public void NullListThrows()
        {
            // Assert.Throws matches the exact type, so these setters must throw ArgumentException
            // itself, unlike the ArgumentNullException expected from the capability list setter.
            Assert.Throws<ArgumentException>(() => new DustRemovalPermissionResponse().XmlSettingListDoNotUse = null);
            Assert.Throws<ArgumentException>(() => new DustRemovalStatusResponse().XmlSettingListDoNotUse = null);
        }

        private static (DustRemovalPermissionResponse, DustRemovalStatusResponse) Read(string settings)
        {
            return (
                Xml.Read<DustRemovalPermissionResponse>("<DustRemovalPermissionResponse><SettingList>" + settings + "</SettingList></DustRemovalPermissionResponse>"),
                Xml.Read<DustRemovalStatusResponse>("<DustRemovalStatusResponse><SettingList>" + settings + "</SettingList></DustRemovalStatusResponse>"));
        }
    }
}
