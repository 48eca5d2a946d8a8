/*
 * Exercises BoxOfficeManager directly, without views. The constructor registers a fresh
 * BoxOfficeServer on its own port, rebuilds the singletons and loads the shows. The tests then set
 * the selected show and ticket type, add and commit order lines, and read back the order, the
 * server's capacities and the notification texts. Each step that calls the server is followed by
 * RunAll on the installed QueueContext before its result is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using BoxOffice.Model;
using BoxOffice.Server;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic.Services;
using NormeVan;
using NormeVan.Model;
using Xunit;

namespace BoxOffice.Tests
{
    /// <summary>The order rules through BoxOfficeManager as the views use it, against the server stand-in.</summary>
    public class BoxOfficeManagerTests
    {
        /// <summary>
        /// Static and bumped by every instance, because xUnit builds a new instance per test. Each
        /// test therefore registers its server on a new port: 8301, 8302 and so on.
        /// </summary>
        private static int _port = 8300;
        private readonly QueueContext _context;
        private readonly BoxOfficeManager _manager;
        private readonly BoxOfficeServer _server = new BoxOfficeServer();
        /// <summary>
        /// Texts passed to the notification manager's subsystem handler, used to assert why an item
        /// was refused.
        /// </summary>
        private readonly List<string> _notifications = new List<string>();

        public BoxOfficeManagerTests()
        {
            // All five ServerService hooks are set to empty handlers before the manager is
            // created.
            ServerService.BeforeServerExecute = pShowMask => { };
            ServerService.StartAfterServerExecute = () => { };
            ServerService.OnServerExecuteCompleted = (pMessage, pConfirmation, pNotification) => { };
            ServerService.OnServerExecuteError = (pMessage, pType) => { };
            ServerService.OnServerExecuteCommunicationException = () => { };
            _context = QueueContext.Install();
            InProcessServices.BaseAddress = new Uri("http://localhost:" + Interlocked.Increment(ref _port) + "/");
            InProcessServices.Register(InProcessServices.BaseAddress, _server);
            // The manager singleton is cleared before the globals are rebuilt, and _manager is
            // read only after that.
            Singletons.BoxOfficeManagerInstance = null;
            Singletons.RecreateGlobals();
            Singletons.NotificationManagerInstance.OnSubSystemNotification = pItem => _notifications.Add(pItem.Message);
            _manager = Singletons.BoxOfficeManagerInstance;
            _manager.CleanBoxOffice();
            // Loading the shows here lets every test pick from _manager.Shows straight away.
            ShowsQueries.GetShows(_manager);
            _context.RunAll();
        }

        /// <summary>Chooses the show and ticket type as the ticket grid does, and adds pCount of it as the "Aanslaan" button does.</summary>
        private void AddTickets(int pShowId, string pTicketTypeName, int pCount)
        {
            // Choosing a show loads its ticket types, so RunAll has to finish before the ticket
            // type can be looked up by name.
            _manager.CurrentSelectedShow = _manager.Shows.Single(x => x.Id == pShowId);
            _context.RunAll();
            _manager.CurrentSelectedTicketType = _manager.TicketTypes.Single(x => x.Name == pTicketTypeName);
            // AddOrderItem returns null when the count is refused, as the tests below check; its
            // result goes straight to CommitOrderItem.
            _manager.CommitOrderItem(_manager.AddOrderItem(pCount, null), BoxOfficeMode.PayNewOrder, string.Empty);
            _context.RunAll();
        }

        [Fact]
        public void AddedLinesKeepTheOrderItsTotalsAndTheShowCapacityInStepWithTheServer()
        {
            var lCommitted = new List<Tuple<NotificationType, int>>();
            _manager.AfterCommitOrderItem += (pNotification, pOrderId, pHasSeats, pItem) => lCommitted.Add(Tuple.Create(pNotification, pOrderId));

            // Two Normaal at 11.50 plus one child ticket at 7.50 give 3 tickets and 30.50.
            AddTickets(101, "Normaal", 2);
            AddTickets(101, "Kind t/m 12", 1);

            Assert.Equal(TransactieStatus.Gekozen, _manager.Order.Status);
            Assert.Equal(3, _manager.Order.OrderTotalCount);
            Assert.Equal(11.50m + 11.50m + 7.50m, _manager.Order.OrderTotalSum);
            Assert.All(lCommitted, x => Assert.Equal(Tuple.Create(NotificationType.Information, _manager.Order.Id), x));
            // Both ticket types draw on rank 1, capacity group 1, so all three tickets are locked
            // there.
            Assert.Equal(3, _manager.CurrentSelectedShow.CapacitiesAvailable.Single(x => x.RankId == 1 && x.CapacityGroupId == 1).Locked);
            // With three already on the order, adding MaxOrder() more goes over the limit, and the
            // refusal message contains "maximaal".
            Assert.Null(_manager.AddOrderItem(_manager.MaxOrder(), null));
            Assert.Contains(_notifications, x => x.Contains("maximaal"));
        }

        [Fact]
        public void ATicketTypesCacheEntryThatIsRemovedIsAskedOfTheServerAgain()
        {
            _manager.CurrentSelectedShow = _manager.Shows.Single(x => x.Id == 101);
            _context.RunAll();
            // The capacity changes on the server only, after the manager has loaded show 101.
            var lCapacities = _server.GetCapacities(101).Capacities;
            lCapacities.Single(x => x.RankId == 1 && x.CapacityGroupId == 1).Count = 70;
            _server.SetCapacities(101, lCapacities);

            // Show 101 leaves exactly one cache entry. Removing it makes the manager ask the
            // server again, which now reports 70.
            _manager.Cache.Remove(_manager.Cache.Keys.Single());
            _context.RunAll();

            Assert.Equal("Bes: 70", _manager.TicketTypes.Single(x => x.Name == "Normaal").FormattedCapacity);
        }

        [Fact]
        public void SeveralPaymentTypesMustTogetherCoverTheTotalOfTheCheckedLines()
        {
            AddTickets(101, "Normaal", 2);
            _manager.AddPaymentTypeToOrder(10m, (int)Betaalwijzen.Contant);
            _manager.AddPaymentTypeToOrder(5m, (int)Betaalwijzen.Pin);
            _manager.AddPaymentTypeToOrder(5m, (int)Betaalwijzen.Contant);

            // 10 + 5 + 5 = 20 is paid against 2 × 11.50 = 23. The two cash entries add up to 15,
            // and 3 is still open.
            Assert.Equal(20m, _manager.Order.TotalInPaymenttypes());
            Assert.Equal(15m, Helper.TotalAmountToCharge((int)Betaalwijzen.Contant));
            Assert.Equal(3m, _manager.Order.DifferenceInTotalFromOrderDetailsAndTotalInMultiplePayments());

            _manager.Order.OrderDetails[1].Checked = false;
            // With the second line unchecked only 11.50 is due, so the 20 paid is 8.50 too much.
            Assert.Equal(-8.50m, _manager.Order.DifferenceInTotalFromOrderDetailsAndTotalInMultiplePayments());
        }

        [Fact]
        public void APromoCodeAllowsOnlyItsNumberOfTicketsPerOrder()
        {
            // Valid from yesterday to thirty days ahead, so the code is valid on any day the test
            // runs; it allows four tickets per visitor.
            _manager.PromoCodes.Add(new PromoCodeModel { Value = "ZOMER", KenmerkId = 5, TicketTypeIds = new[] { 5 }, IsValid = true, CodesPerVisitor = 4,
                ValidFrom = DateTime.Today.AddDays(-1), ValidTo = DateTime.Today.AddDays(30), TooManyActivationsMessage = "Actiecode ZOMER is al te vaak gebruikt." });
            AddTickets(101, "Actieprijs", 3);
            _manager.CheckPromoCodeState();

            // Three tickets at the promo price total 15, which is 5 each.
            Assert.Equal(15m, _manager.Order.OrderTotalSum);
            Assert.True(_manager.PromoCodes[0].Used);
            // 3 + 2 would pass the limit of four and is refused with the code's own message; 3 + 1
            // reaches it exactly and is accepted.
            Assert.Null(_manager.AddOrderItem(2, null));
            Assert.Contains(_notifications, x => x.Contains("te vaak gebruikt"));
            Assert.NotNull(_manager.AddOrderItem(1, null));
        }
    }
}
