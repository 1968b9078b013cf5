/*
 * Carries a set of capability flags and converts it to and from an XML list of key/value
 * Capability items. Callers use the Capabilities flags, while the serializer uses the list
 * property. Its getter builds items from the flags that are set, and its setter rebuilds the flags
 * from the items. Both directions name each flag by its XmlEnum name and fall back to the member
 * name, so they stay in step.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan
{
    // Xml result for get capabilities
    //
    [XmlRoot(ElementName = "CapabilityResponse", Namespace = null)]
    public sealed class CapabilityResponse
    {
        /// <summary>
        /// Not written to XML directly; it appears only through the list property below.
        /// </summary>
        [XmlIgnore()]
        public CapabilityType Capabilities
        {
            get;
            set;
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        [XmlArray("CapabilityList")]
        [XmlArrayItem("Capability", typeof(Capability))]
        public Capability[] XmlCapabilityListDoNotUse
        {
            get
            {
                var capabilityList = new List<Capability>();
                // Walks every defined flag. None is zero, so it never passes the test below, and
                // an empty set gives an empty list. Example: with DustRemoval set, the list has
                // one item with key DustRemoval and value true.
                foreach (var single in System.Enum.GetValues(typeof(CapabilityType)))
                {
                    if ((Capabilities & (CapabilityType)single) != CapabilityType.None)
                    {
                        var attribute = typeof(CapabilityType).GetMember(single.ToString()).FirstOrDefault().GetCustomAttribute<XmlEnumAttribute>();
                        var key = attribute == null ? single.ToString() : attribute.Name;
                        capabilityList.Add(new Capability() { Key = key, Value = System.Boolean.TrueString.ToLower() });
                    }
                }

                return capabilityList.ToArray();
            }

            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("XmlCapabilityListDoNotUse");
                }

                if (value.Count() <= 0)
                {
                    Capabilities = CapabilityType.None;
                    return;
                }

                // Starts from no flags, so any key missing from the list stays off.
                Capabilities = CapabilityType.None;
                var capabilities = System.Enum.GetValues(typeof(CapabilityType));
                foreach (var capability in value)
                {
                    foreach (var single in capabilities)
                    {
                        var attribute = single.GetType().GetMember(single.ToString()).FirstOrDefault().GetCustomAttribute<XmlEnumAttribute>();
                        var key = attribute == null ? single.ToString() : attribute.Name;
                        if (capability.Key == key)
                        {
                            // Matching is exact and case-sensitive on lowercase true and false;
                            // any other value leaves the flag as it is. Unknown keys are ignored,
                            // and a later item with the same key overrides an earlier one.
                            if (capability.Value == System.Boolean.TrueString.ToLower())
                            {
                                Capabilities |= (CapabilityType)single;
                                break;
                            }
                            else
                            {
                                if (capability.Value == System.Boolean.FalseString.ToLower())
                                {
                                    Capabilities = Capabilities & ~((CapabilityType)single);
                                    break;
                                }

                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}
