/*
 * Checks that CapabilityResponse writes its flags as keyed Capability elements inside a
 * CapabilityList and reads them back through the Xml helper. It also covers how repeated,
 * differently cased or empty entries resolve, and what the list setter does on null.
 */
using System;
using Xunit;

namespace Evritra.Modern.Contracts.Fan.Tests
{
    public class CapabilityResponseTests
    {
        [Fact]
        public void DustRemovalIsWrittenAsACapabilityListAndReadBack()
        {
            var document = Xml.Write(new CapabilityResponse() { Capabilities = CapabilityType.DustRemoval });

            Assert.Contains("<Capability key=\"DustRemoval\">true</Capability>", document);
            Assert.Equal(CapabilityType.DustRemoval, Xml.Read<CapabilityResponse>(document).Capabilities);
        }

        /// <summary>
        /// The cases show that the last recognised entry wins: true then false clears the flag.
        /// "True" is ignored, so the earlier true stands, and a key in another case is not matched.
        /// </summary>
        [Theory]
        [InlineData("", CapabilityType.None)]
        [InlineData("<Capability key=\"DustRemoval\">true</Capability><Capability key=\"DustRemoval\">false</Capability>", CapabilityType.None)]
        [InlineData("<Capability key=\"DustRemoval\">true</Capability><Capability key=\"DustRemoval\">True</Capability>", CapabilityType.DustRemoval)]
        [InlineData("<Capability key=\"dustremoval\">true</Capability>", CapabilityType.None)]
        public void FlagsAreReadFromExactKeysAndLowerCaseText(string capabilities, CapabilityType expected)
        {
            var response = Xml.Read<CapabilityResponse>("<CapabilityResponse><CapabilityList>" + capabilities + "</CapabilityList></CapabilityResponse>");

            Assert.Equal(expected, response.Capabilities);
        }

        [Fact]
        public void NullListThrows()
        {
            Assert.Throws<ArgumentNullException>(() => new CapabilityResponse().XmlCapabilityListDoNotUse = null);
        }
    }
}
