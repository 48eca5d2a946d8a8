/*
 * Checks how ServerService reports a failed call. Each test replaces the static handlers with ones
 * that record what fired, and installs a QueueContext whose RunAll runs the posted completions on
 * the test thread before the asserts. An unreachable address must count as a communication
 * problem, while a reachable service that fails must reach the subscriber's error callback and not
 * OnServerExecuteError.
 */
using System;
using System.ServiceModel.DomainServices.Client;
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

        [Fact]
        public void AnOperationThatFailsOnTheServerReachesItsCallerAsAnError()
        {
            string lError = null;
            Exception lForwarded = null;
            ServerService.BeforeServerExecute = pShowMask => { };
            ServerService.StartAfterServerExecute = () => { };
            ServerService.OnServerExecuteError = (pMessage, pType) => lError = pMessage;
            var lContext = QueueContext.Install();
            var lAddress = new Uri("http://failing.invalid/NormeVan-DomainServiceBoxOffice-BoxOfficeDomainServices.svc");
            // A bare object registered in process at this address means the call finds a service
            // and fails there, instead of finding no server.
            InProcessServices.Register(lAddress, new object());

            var lService = new BoxOfficeDomainServices(lAddress);
            ServerService.ExecuteServerFunction(lService.KeepAlive()).Subscribe(pResult => { }, pEx => lForwarded = pEx);
            lContext.RunAll();
            // Unregistering before the asserts keeps this address out of the static registry for
            // later tests.
            InProcessServices.Unregister(lAddress);

            Assert.Null(lError);
            Assert.Contains("KeepAlive", lForwarded.Message);
        }
    }
}
