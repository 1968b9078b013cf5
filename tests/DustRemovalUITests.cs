/*
 * Checks that both UI types write their enum as a plain element named after the property, holding
 * the enum member name rather than a keyed list as the other responses use, and read the same
 * value back.
 */
using Xunit;

namespace Evritra.Modern.Contracts.Fan.Tests
{
    public class DustRemovalUITests
    {
        [Fact]
        public void StatusAndStateAreWrittenByMemberNameAndReadBack()
        {
            var status = Xml.Write(new DustRemovalUIStatus() { Status = DustRemovalUIStatusType.LaunchedAlreadyExist });
            var state = Xml.Write(new DustRemovalUIState() { State = DustRemovalUIStateType.Running });

            Assert.Contains("<Status>LaunchedAlreadyExist</Status>", status);
            Assert.Contains("<State>Running</State>", state);
            Assert.Equal(DustRemovalUIStatusType.LaunchedAlreadyExist, Xml.Read<DustRemovalUIStatus>(status).Status);
            Assert.Equal(DustRemovalUIStateType.Running, Xml.Read<DustRemovalUIState>(state).State);
        }
    }
}
