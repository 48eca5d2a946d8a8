using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using BoxOffice.Model;
using BoxOffice.Server;
using DallaNex.BL.Enums;
using NormeVan;
using NormeVan.DomainServiceBoxOffice;
using NormeVan.Model;
using Xunit;

namespace BoxOffice.Tests
{
    /// <summary>The server stand-in, reached as the client reaches it: BoxOfficeDomainServices and ServerService.ExecuteServerFunction.</summary>
    public class BoxOfficeServerTests
    {
        private static int _port = 8200;
        private readonly QueueContext _context;
        private readonly BoxOfficeDomainServices _service;

        public BoxOfficeServerTests()
        {
            ServerService.BeforeServerExecute = pShowMask => { };
            ServerService.StartAfterServerExecute = () => { };
            ServerService.OnServerExecuteCompleted = (pMessage, pConfirmation, pNotification) => { };
            ServerService.OnServerExecuteError = (pMessage, pType) => { };
            ServerService.OnServerExecuteCommunicationException = () => { };
            _context = QueueContext.Install();
            var lAddress = new Uri("http://localhost:" + Interlocked.Increment(ref _port) + "/");
            InProcessServices.Register(lAddress, new BoxOfficeServer());
            _service = new BoxOfficeDomainServices(new Uri(lAddress, "NormeVan-DomainServiceBoxOffice-BoxOfficeDomainServices.svc"));
        }

        private T Run<T>(InvokeOperation<T> pOperation) where T : ComplexObject
        {
            T lResult = null;
            ServerService.ExecuteServerFunction(pOperation).Subscribe(pResult => lResult = pResult);
            _context.RunAll();
            return lResult;
        }

        private OrderItemAddServerResult Add(int pOrderId, int pTicketTypeId, int pCount, string pSeatsIdCsv = null)
        {
            var lItem = new OrderItem { OrderId = pOrderId, ShowId = 101, RankId = 1, TicketTypeId = pTicketTypeId, Count = pCount };
            return Run(_service.AddOrderItem(lItem, BoxOfficeMode.PayNewOrder, 0, pSeatsIdCsv, 1, null));
        }

        private OrderServerResult Commit(OrderItemAddServerResult pOrder, decimal pPaid)
        {
            var lPayments = new List<OrderPayment> { new OrderPayment { PaymentTypeId = 1, Amount = pPaid } };
            return Run(_service.CommitOrder(BoxOfficeMode.PayNewOrder, pOrder.OrderId, 0, true, false, false, false, 101, pOrder.OrderDetails, lPayments));
        }

        private static CapacityAvailable FreeSale(List<CapacityAvailable> pCapacities) => pCapacities.Single(x => x.RankId == 1 && x.CapacityGroupId == 1);

        [Fact]
        public void LockedSeatsGoToTheOrderAndASeatHeldByAnotherOrderIsRefused()
        {
            var lFirst = Add(0, 1, 2);
            var lLocked = Run(_service.LockSeats(lFirst.OrderId, "10101,10102", 101, 1));
            var lSecond = Add(0, 1, 1);
            var lRefused = Run(_service.LockSeats(lSecond.OrderId, "10102", 101, 1));

            Assert.Equal(NotificationType.Information, lLocked.Notification);
            Assert.All(lLocked.Seats.Where(x => x.Id == 10101 || x.Id == 10102), x => Assert.Equal(("m", lFirst.OrderId), (x.Status, x.OrderId)));
            Assert.Equal(new[] { "1", "2" }, lLocked.OrderDetails.Select(x => x.RoommapSeat).OrderBy(x => x));
            Assert.Equal(NotificationType.Warning, lRefused.Notification);
            Assert.True(lRefused.HasMessage);
            Assert.Contains("bezet", lRefused.Message);
            Assert.Equal(lFirst.OrderId, lRefused.Seats.Single(x => x.Id == 10102).OrderId);
            Assert.Null(lRefused.OrderDetails.Single().RoommapSeat);
        }

        [Fact]
        public void ACommittedOrderIsStoredWithTheTotalOfItsPrices()
        {
            var lOrder = Add(0, 1, 2);
            lOrder = Run(_service.AddOrderItem(new OrderItem { OrderId = lOrder.OrderId, ShowId = 101, RankId = 1, TicketTypeId = 3, Count = 1 }, BoxOfficeMode.PayNewOrder, 0, null, 1, null));

            var lUnderpaid = Commit(lOrder, 20m);
            var lSold = Commit(lOrder, 30.50m);
            var lHistory = Run(_service.GetOrderHistory("", 1, -1, DateTime.Today, DateTime.Today));
            var lDetails = Run(_service.GetOrderDetails(lOrder.OrderId));

            Assert.Equal(NotificationType.Error, lUnderpaid.Notification);
            Assert.Equal(TransactieStatus.Verkocht, lSold.TransactieStatus);
            Assert.Equal(3, lSold.ClientPrintLineA.Split("<p>", StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.Equal(3, FreeSale(lSold.CapacitiesAvailable).Sold);
            var lSummary = Assert.Single(lHistory.OrderHistory);
            Assert.Equal((lOrder.OrderId, 30.50m, TransactieStatus.Verkocht), (lSummary.OrderId, lSummary.TotalPrice, lSummary.Status));
            Assert.Equal(30.50m, lDetails.OrderDetails.Sum(x => x.SalePrice));
            Assert.All(lDetails.OrderDetails, x => Assert.Equal(TransactieStatus.Verkocht, x.OrderStatus));
        }

        [Fact]
        public void BookingBackFreesTheSeatsAndCapacityAndPaysBack()
        {
            var lOrder = Add(0, 1, 2, "10103,10104");
            Commit(lOrder, 23m);

            var lPart = Run(_service.BookbackOrder(BoxOfficeMode.BookBackTicket, lOrder.OrderId, 1, lOrder.OrderDetails.Take(1).ToList(), 1));
            var lSeats = Run(_service.GetSeats(101, 1, -1)).Seats;
            var lRest = Run(_service.BookbackOrder(BoxOfficeMode.BookBackTicket, lOrder.OrderId, 1, lOrder.OrderDetails.Skip(1).ToList(), 1));
            var lCapacity = FreeSale(Run(_service.GetShows(DateTime.Today, DateTime.Today.AddDays(1), new[] { 101 }, -1)).Shows.Single().CapacitiesAvailable);
            var lHistory = Run(_service.GetOrderHistory("", 1, -1, DateTime.Today, DateTime.Today)).OrderHistory;

            Assert.False(lPart.IsOrderFullyDeleted);
            Assert.Equal(new List<int> { 101 }, lPart.BookbackShows);
            Assert.Equal(new[] { "0", "1" }, lSeats.Where(x => x.Id == 10103 || x.Id == 10104).Select(x => x.Status).OrderBy(x => x));
            Assert.True(lRest.IsOrderFullyDeleted);
            Assert.True(lRest.AllTicketsDeletedOnCurrentShow);
            Assert.Equal(0, lCapacity.Sold + lCapacity.Locked);
            Assert.Equal(-23m, lHistory.Where(x => x.OrderId != lOrder.OrderId).Sum(x => x.TotalPrice));
        }

        [Fact]
        public void ALogInWithAWrongPasswordIsRefused()
        {
            var lMember = Run(_service.LoginClientMember("lantaarn", "lantaarn"));
            var lBoxOffice = lMember.BoxOffices.First();

            var lRefused = Run(_service.LoginAccountOnBoxOffice(lBoxOffice, "kassa", "fout"));
            var lAccepted = Run(_service.LoginAccountOnBoxOffice(lBoxOffice, "kassa", "kassa123"));

            Assert.Equal(NotificationType.Error, lRefused.Notification);
            Assert.True(lRefused.HasMessage);
            Assert.Null(lRefused.Account);
            Assert.Contains(lAccepted.Account.Roles, x => x.Rol == Rollen.Sale);
        }
    }
}
