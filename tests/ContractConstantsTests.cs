/*
 * Pins the names that ContractConstants.Get exposes and ties each data type name to a class in the
 * same assembly and namespace, by serializing a default instance and reading its root element. The
 * DataTypes helper fixes the order both tests rely on.
 */
using System;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace Evritra.Modern.Contracts.Fan.Tests
{
    public class ContractConstantsTests
    {
        [Fact]
        public void GetHoldsTheContractAndItsWireNames()
        {
            var constants = ContractConstants.Get;

            // Assert.Same passes only if Get returns one shared instance on every call, not a new
            // one.
            Assert.Same(constants, ContractConstants.Get);
            Assert.Equal("SystemManagement.Fan", constants.ContractName);
            Assert.Equal("1.1.0.0", constants.ContractVersion);
            // Both arrays are compared element by element, so the command names must match in this
            // exact order.
            Assert.Equal(
                new[]
                {
                    "Get-Capability", "Get-DustRemovalPermission", "Do-DustRemoval", "Get-DustRemovalStatus", "Cancel-DustRemoval",
                    "Get-AllScheduledDustRemovalTasks", "Set-ScheduledDustRemovalTask", "Remove-ScheduledDustRemovalTask", "Launch-DustRemovalUI",
                },
                new[]
                {
                    constants.CommandNameGetCapability, constants.CommandNameGetDustRemovalPermission, constants.CommandNameDoDustRemoval,
                    constants.CommandNameGetDustRemovalStatus, constants.CommandNameCancelDustRemoval, constants.CommandNameGetAllScheduledDustRemovalTasks,
                    constants.CommandNameSetScheduledDustRemovalTask, constants.CommandNameRemoveScheduledDustRemovalTask, constants.CommandNameLaunchDustRemovalUI,
                });
            Assert.Equal(
                new[]
                {
                    "CapabilityResponse", "DustRemovalPermissionResponse", "DustRemovalStatusResponse", "ScheduledDustRemovalTask",
                    "ScheduledDustRemovalTasks", "DustRemovalUIState", "DustRemovalUIStatus",
                },
                DataTypes());
        }

        [Fact]
        public void EachDataTypeNameIsTheRootElementOfTheClassOfThatName()
        {
            foreach (var dataType in DataTypes())
            {
                // The class is looked up by joining the ContractConstants namespace and the data
                // type name, as the example program does, so a class renamed or moved to another
                // namespace fails here.
                var type = typeof(ContractConstants).Assembly.GetType(typeof(ContractConstants).Namespace + "." + dataType);
                var writer = new System.IO.StringWriter();
                // Activator.CreateInstance needs a public parameterless constructor on each data
                // type class.
                new XmlSerializer(type).Serialize(writer, Activator.CreateInstance(type));

                // LocalName drops any XML namespace, so only the element name itself is compared.
                Assert.Equal(dataType, XDocument.Parse(writer.ToString()).Root.Name.LocalName);
            }
        }

        private static string[] DataTypes()
        {
            var constants = ContractConstants.Get;
            return new[]
            {
                constants.DataTypeCapabilityResponse, constants.DataTypeDustRemovalPermissionResponse, constants.DataTypeDustRemovalStatusResponse,
                constants.DataTypeScheduledDustRemovalTask, constants.DataTypeScheduledDustRemovalTasks, constants.DataTypeDustRemovalUIState,
                constants.DataTypeDustRemovalUIStatus,
            };
        }
    }
}
