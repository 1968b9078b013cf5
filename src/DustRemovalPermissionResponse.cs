/*
 * Carries whether dust removal may run, plus a status code, and converts both to and from an XML
 * list of key/value Setting items. Callers use CanExecute and StatusCode, while the serializer
 * uses the list property. Its getter always emits two items, and its setter reads them back, using
 * defaults for any that are missing. Status codes travel as the XmlEnum names of
 * FanDustRemovalStatusType, which are the same strings as the StatusCodeConstString constants the
 * setter matches.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection;
using System.Linq;

namespace Evritra.Modern.Contracts.Fan
{
    [XmlRoot(ElementName = "DustRemovalPermissionResponse", Namespace = null)]
    public sealed class DustRemovalPermissionResponse
    {
        [XmlIgnore()]
        public System.Boolean CanExecute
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
                        // Boolean.ToString gives True or False; lowering it gives the true or
                        // false spelling the setter expects.
                        Key = "CanExecute",
                        Value = CanExecute.ToString().ToLower()
                    }
                };

                // Looks up the XmlEnum name of the current code, falling back to the member name
                // when no attribute is present. For example, TooHot becomes too hot.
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
                // A null list throws. An empty list is allowed and simply keeps the defaults set
                // below.
                if (value == null)
                {
                    throw new ArgumentException("XmlSettingListDoNotUse");
                }

                // These defaults apply whenever a key is missing, so an empty list gives
                // CanExecute true and StatusCode Success.
                CanExecute = true;
                StatusCode = FanDustRemovalStatusType.Success;

                foreach (var config in value)
                {
                    if (config.Key == "CanExecute")
                    {
                        // Only exact lowercase true or false changes the flag; any other text
                        // keeps the current value.
                        if (config.Value == Boolean.TrueString.ToLower())
                        {
                            CanExecute = true;
                        }
                        else if (config.Value == Boolean.FalseString.ToLower())
                        {
                            CanExecute = false;
                        }

                        continue;
                    }

                    // Example: the items CanExecute=false and StatusCode=battery too low give
                    // CanExecute false and StatusCode BatteryTooLow.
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
                            // Unrecognised status text keeps the previous value, and keys other
                            // than these two are ignored. When a key repeats, the last recognised
                            // value wins.
                            default:
                                break;
                        }
                    }
                }
            }
        }
    }
}
