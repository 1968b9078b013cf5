/*
 * Carries whether dust removal is running and its status code, exchanged in XML as a list of
 * key/value Setting items. Callers use IsRunning and StatusCode, while the serializer sees only
 * the list property. Its getter emits an IsRunning item and then a StatusCode item, and its setter
 * parses any list back, using defaults for keys it doesn't find. Status text uses the XmlEnum
 * names of FanDustRemovalStatusType, which match the StatusCodeConstString values in the switch.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection;
using System.Linq;

namespace Evritra.Modern.Contracts.Fan
{
    [XmlRoot(ElementName = "DustRemovalStatusResponse", Namespace = null)]
    public sealed class DustRemovalStatusResponse
    {
        /// <summary>
        /// Excluded from XML here; it is serialized as the IsRunning setting.
        /// </summary>
        [XmlIgnore()]
        public System.Boolean IsRunning
        {
            get;
            set;
        }

        [XmlIgnore()]
        public FanDustRemovalStatusType StatusCode
        {
            get;
            set;
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        [XmlArray("SettingList")]
        [XmlArrayItem("Setting", typeof(Setting))]
        public Setting[] XmlSettingListDoNotUse
        {
            get
            {
                var list = new List<Setting>()
                {
                    new Setting()
                    { 
                        // Written as lowercase true or false, the only spellings the setter
                        // accepts.
                        Key = "IsRunning",
                        Value = IsRunning.ToString().ToLower()
                    }
                };

                // Converts the code to its XmlEnum name, or to the member name if there is no
                // attribute. For example, NotStarted becomes not started.
                var attribute = StatusCode.GetType().GetMember(StatusCode.ToString()).FirstOrDefault().GetCustomAttribute<XmlEnumAttribute>();
                var statusCode = attribute == null ? StatusCode.ToString() : attribute.Name;
                list.Add(new Setting()
                {
                    Key = "StatusCode",
                    Value = statusCode,
                });

                return list.ToArray();
            }
            set
            {
                // A null list throws ArgumentException, while an empty one just leaves the
                // defaults.
                if (value == null)
                {
                    throw new ArgumentException("XmlSettingListDoNotUse");
                }

                // Reset before parsing, so a list without IsRunning reports running as true, and a
                // list without StatusCode reports Success.
                IsRunning = true;
                StatusCode = FanDustRemovalStatusType.Success;

                foreach (var config in value)
                {
                    if (config.Key == "IsRunning")
                    {
                        // Values such as True or yes match neither branch and leave IsRunning
                        // unchanged.
                        if (config.Value == Boolean.TrueString.ToLower())
                        {
                            IsRunning = true;
                        }
                        else if (config.Value == Boolean.FalseString.ToLower())
                        {
                            IsRunning = false;
                        }

                        continue;
                    }

                    // Example: IsRunning=false with StatusCode=completed gives IsRunning false and
                    // StatusCode Completed.
                    if (config.Key == "StatusCode")
                    {
                        switch (config.Value)
                        {
                            case StatusCodeConstString.Success:
                                StatusCode = FanDustRemovalStatusType.Success;
                                break;
                            case StatusCodeConstString.NoCapability:
                                StatusCode = FanDustRemovalStatusType.NoCapability;
                                break;
                            case StatusCodeConstString.Ready:
                                StatusCode = FanDustRemovalStatusType.Ready;
                                break;
                            case StatusCodeConstString.Started:
                                StatusCode = FanDustRemovalStatusType.Started;
                                break;
                            case StatusCodeConstString.NotStarted:
                                StatusCode = FanDustRemovalStatusType.NotStarted;
                                break;
                            case StatusCodeConstString.TooHot:
                                StatusCode = FanDustRemovalStatusType.TooHot;
                                break;
                            case StatusCodeConstString.BatteryTooLow:
                                StatusCode = FanDustRemovalStatusType.BatteryTooLow;
                                break;
                            case StatusCodeConstString.Unknown:
                                StatusCode = FanDustRemovalStatusType.Unknown;
                                break;
                            case StatusCodeConstString.Completed:
                                StatusCode = FanDustRemovalStatusType.Completed;
                                break;
                            case StatusCodeConstString.Cancelled:
                                StatusCode = FanDustRemovalStatusType.Cancelled;
                                break;
                            // Unknown text keeps the earlier code, and keys other than these two
                            // are skipped. For a repeated key, the last recognised value stands.
                            default:
                                break;
                        }
                    }
                }
            }
        }
    }
}
