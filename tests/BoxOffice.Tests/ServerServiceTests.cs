using System;
using NormeVan;
using NormeVan.DomainServiceBoxOffice;
using Xunit;

namespace BoxOffice.Tests
{
    public class ServerServiceTests
    {
        [Fact]
        public void AnOperationThatNoServerAnswersIsReportedAsACommunicationProblem()
        {
            bool lCommunicationProblem = false;
            string lError = null;
            ServerService.BeforeServerExecute = pShowMask => { };
            ServerService.StartAfterServerExecute = () => { };
            ServerService.OnServerExecuteCommunicationException = () => lCommunicationProblem = true;
            ServerService.OnServerExecuteError = (pMessage, pType) => lError = pMessage;
            var lContext = QueueContext.Install();

            var lService = new BoxOfficeDomainServices(new Uri("http://unreachable.invalid/NormeVan-DomainServiceBoxOffice-BoxOfficeDomainServices.svc"));
            ServerService.ExecuteServerFunction(lService.KeepAlive()).Subscribe(pResult => { }, pEx => { });
            lContext.RunAll();

            Assert.True(lCommunicationProblem);
            Assert.Null(lError);
        }
    }
}
