using System;
using System.Collections.Generic;
using System.Threading;
using NormeVan;
using NormeVan.DomainServiceBoxOffice;
using Xunit;

namespace BoxOffice.Tests
{
    public class ServerServiceTests
    {
        private sealed class QueueContext : SynchronizationContext
        {
            public readonly Queue<Action> Work = new Queue<Action>();
            public override void Post(SendOrPostCallback d, object state) => Work.Enqueue(() => d(state));
        }

        [Fact]
        public void AnOperationThatNoServerAnswersIsReportedAsACommunicationProblem()
        {
            bool lCommunicationProblem = false;
            string lError = null;
            ServerService.BeforeServerExecute = pShowMask => { };
            ServerService.StartAfterServerExecute = () => { };
            ServerService.OnServerExecuteCommunicationException = () => lCommunicationProblem = true;
            ServerService.OnServerExecuteError = (pMessage, pType) => lError = pMessage;
            var lContext = new QueueContext();
            SynchronizationContext.SetSynchronizationContext(lContext);

            var lService = new BoxOfficeDomainServices(new Uri("http://unreachable.invalid/NormeVan-DomainServiceBoxOffice-BoxOfficeDomainServices.svc"));
            ServerService.ExecuteServerFunction(lService.KeepAlive()).Subscribe(pResult => { }, pEx => { });
            while (lContext.Work.Count > 0) lContext.Work.Dequeue()();

            Assert.True(lCommunicationProblem);
            Assert.Null(lError);
        }
    }
}
