/*
 * Holds capability names as string constants that match the XmlEnum names of CapabilityType.
 */
namespace Evritra.Modern.Contracts.Fan
{
    internal static class CapabilityConstString
    {
        public const string None = "None";
        public const string DustRemoval = "DustRemoval";
    }
}
