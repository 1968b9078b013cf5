/*
 * Supplies the contract name, version, command names and data type names through one lazily
 * created shared instance. Get builds the instance on first use and caches it in a static field,
 * and later calls return the cached object. The data type names equal the XmlRoot element names of
 * the contract's response and task classes.
 */
namespace Evritra.Modern.Contracts.Fan
{
    public sealed class ContractConstants
    {
        /// <summary>
        /// Null until Get first runs.
        /// </summary>
        private static ContractConstants _contractConstants;
        /// <summary>
        /// Entry point for every value. An instance made directly with new has every property null,
        /// because only this initializer fills them.
        /// </summary>
        public static ContractConstants Get
        {
            get
            {
                // Reads the field once into a local, so the null check and the return use the same
                // reference.
                var constants = _contractConstants;
                if (constants == null)
                {
                    constants = new ContractConstants()
                    {
                        ContractName = "SystemManagement.Fan",
                        ContractVersion = "1.1.0.0",

                        CommandNameGetCapability = "Get-Capability",
                        CommandNameGetDustRemovalPermission = "Get-DustRemovalPermission",
                        CommandNameDoDustRemoval = "Do-DustRemoval",
                        CommandNameGetDustRemovalStatus = "Get-DustRemovalStatus",
                        CommandNameCancelDustRemoval = "Cancel-DustRemoval",
                        CommandNameGetAllScheduledDustRemovalTasks = "Get-AllScheduledDustRemovalTasks",
                        CommandNameSetScheduledDustRemovalTask = "Set-ScheduledDustRemovalTask",
                        CommandNameRemoveScheduledDustRemovalTask = "Remove-ScheduledDustRemovalTask",
                        CommandNameLaunchDustRemovalUI = "Launch-DustRemovalUI",

                        DataTypeCapabilityResponse = "CapabilityResponse",
                        DataTypeDustRemovalPermissionResponse = "DustRemovalPermissionResponse",
                        DataTypeDustRemovalStatusResponse = "DustRemovalStatusResponse",
                        DataTypeScheduledDustRemovalTask = "ScheduledDustRemovalTask",
                        DataTypeScheduledDustRemovalTasks = "ScheduledDustRemovalTasks",
                        DataTypeDustRemovalUIState = "DustRemovalUIState",
                        DataTypeDustRemovalUIStatus = "DustRemovalUIStatus",
                    };

                    // Caches the new instance so later calls skip construction.
                    _contractConstants = constants;
                }

                return constants;
            }
        }

        /// <summary>
        /// The private setters let only the object initializer in Get assign these values.
        /// </summary>
        public string ContractName
        {
            get;
            private set;
        }


        /// <summary>
        /// The version is kept as dotted text and is not parsed.
        /// </summary>
        public string ContractVersion
        {
            get;
            private set;
        }

        /// <summary>
        /// Command names use a hyphenated verb-noun form, such as Get-Capability.
        /// </summary>
        public string CommandNameGetCapability
        {
            get;
            private set;
        }

        public string CommandNameGetDustRemovalPermission
        {
            get;
            private set;
        }

        public string CommandNameDoDustRemoval
        {
            get;
            private set;
        }

        public string CommandNameGetDustRemovalStatus
        {
            get;
            private set;
        }

        public string CommandNameCancelDustRemoval
        {
            get;
            private set;
        }

        public string CommandNameGetAllScheduledDustRemovalTasks
        {
            get;
            private set;
        }

        public string CommandNameSetScheduledDustRemovalTask
        {
            get;
            private set;
        }

        public string CommandNameRemoveScheduledDustRemovalTask
        {
            get;
            private set;
        }

        public string CommandNameLaunchDustRemovalUI
        {
            get;
            private set;
        }

        /// <summary>
        /// For example, CapabilityResponse here matches the XmlRoot element name of the
        /// CapabilityResponse class.
        /// </summary>
        public string DataTypeCapabilityResponse
        {
            get;
            private set;
        }

        public string DataTypeDustRemovalPermissionResponse
        {
            get;
            private set;
        }

        public string DataTypeDustRemovalStatusResponse
        {
            get;
            private set;
        }

        public string DataTypeScheduledDustRemovalTask
        {
            get;
            private set;
        }

        public string DataTypeScheduledDustRemovalTasks
        {
            get;
            private set;
        }

        public string DataTypeDustRemovalUIState
        {
            get;
            private set;
        }

        public string DataTypeDustRemovalUIStatus
        {
            get;
            private set;
        }
    }
}
