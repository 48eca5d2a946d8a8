// Stand-in for the BoxOffice server: orders. AddOrderItem puts lines (one per ticket or product) in an open order,
// CommitOrder sells or reserves them and returns the print data, BookbackOrder and the discard operations undo them;
// the order queries read the stored orders.
using System;
using System.Collections.Generic;
using System.Linq;
using BoxOffice.Model;
using BoxOffice.Model.Pocos;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic.Services;
using NormeVan;
using NormeVan.Model;

namespace BoxOffice.Server
{
    public sealed partial class BoxOfficeServer
    {
        #region Adding to an order

        /// <summary>
        /// Zet pOrderItem.Count kaartjes/producten in de open transactie (een nieuwe bij OrderId 0 of -1), tegen de prijs van de server,
        /// met de stoelen uit pSeatsIdCsv; DoUpdateExisting past de prijs van regel OrgOrderDetailId aan (korting); het reserveringsproduct
        /// van de member (automatische reserveringskosten) komt als product in elke voorstelling
        /// </summary>
        public OrderItemAddServerResult AddOrderItem(OrderItem pOrderItem, BoxOfficeMode pBoxOfficeMode, int pVisitorId, string pSeatsIdCsv, int pPaymentType, IEnumerable<PromoCodeModel> PromoCodes)
        {
            SeedShow lShow = pOrderItem == null ? null : FindShow(pOrderItem.ShowId);
            StoredOrder lOrder = pOrderItem == null ? null : FindOrder(pOrderItem.OrderId);
            if (lShow == null || (pOrderItem.OrderId > 0 && lOrder == null))
            {
                return Refuse(new OrderItemAddServerResult(), NotificationType.Error, lShow == null ? "Voorstelling of product niet gevonden." : "Transactie niet gevonden.");
            }
            if (pOrderItem.DoUpdateExisting)
            {
                StoredLine lExisting = lOrder == null ? null : lOrder.Lines.FirstOrDefault(x => x.Detail.OrderItemId == pOrderItem.OrgOrderDetailId);
                if (lExisting == null)
                {
                    return Refuse(new OrderItemAddServerResult(), NotificationType.Warning, "Regel niet gevonden in de transactie.");
                }
                lExisting.Detail.SalePrice = pOrderItem.SalePrice;
                return Done(OrderItemResult(lOrder, lShow));
            }
            if (pOrderItem.Count < 1)
            {
                return Refuse(new OrderItemAddServerResult(), NotificationType.Warning, "Geef een aantal op.");
            }

            bool lReservationFee = pOrderItem.TicketTypeId > 0 && pOrderItem.TicketTypeId == _seed.Member.AutomaticReservationProductId;
            SeedTicketType lType = lShow.TicketTypeIds.Contains(pOrderItem.TicketTypeId) || lReservationFee ? FindTicketType(pOrderItem.TicketTypeId) : null;
            TicketType lShopProduct = _seed.ShopProducts.Concat(_seed.ShopDiscounts).FirstOrDefault(x => x.TicketTypeId == pOrderItem.TicketTypeId);
            bool lWaitingList = pPaymentType == (int)Betaalwijzen.Wachtlijst;
            int lRankId = 0;
            string lRefusal = null;
            if (lType != null)
            {
                lRankId = ResolveRank(lShow, pOrderItem.RankId);
                if (lType.KenmerkId > 0 && (PromoCodes == null || !PromoCodes.Any(x => x.KenmerkId == lType.KenmerkId)))
                {
                    lRefusal = string.Format("{0} is alleen te koop met een geldige actiecode.", lType.Name);
                }
                else if (lType.ForPassHolders && !HasValidPass(pVisitorId))
                {
                    lRefusal = string.Format("{0} is alleen voor bezoekers met een geldige pas.", lType.Name);
                }
                else if (lShow.HallId > 0 && !lType.CapacityIsUnlimited && !lWaitingList && FreeCapacity(lShow, lRankId, lType.CapacityGroupId) < pOrderItem.Count)
                {
                    lRefusal = string.Format("Niet genoeg plaatsen: nog {0} vrij in {1}.", Math.Max(0, FreeCapacity(lShow, lRankId, lType.CapacityGroupId)), RankName(lRankId));
                }
            }
            else if (lShopProduct != null && !lShopProduct.CapacityIsUnlimited && !lShopProduct.IsDiscount && ShopStock(lShopProduct.TicketTypeId) < pOrderItem.Count)
            {
                lRefusal = string.Format("Nog {0} x {1} op voorraad.", ShopStock(lShopProduct.TicketTypeId), lShopProduct.Name);
            }
            List<HallSeat> lSeats = new List<HallSeat>();
            if (lRefusal == null && lShow.HallId > 0)
            {
                lRefusal = CheckSeats(lShow, lOrder, pSeatsIdCsv, out lSeats);
            }
            if (lRefusal != null)
            {
                return Refuse(lOrder == null ? new OrderItemAddServerResult { OrderDetails = new List<OrderDetail>() } : OrderItemResult(lOrder, lShow), NotificationType.Warning, lRefusal);
            }

            lOrder = lOrder ?? NewOrder(pVisitorId);
            if (pVisitorId > 0)
            {
                lOrder.VisitorId = pVisitorId;
            }
            string lPromoCode = lType != null && lType.KenmerkId > 0 ? PromoCodes.First(x => x.KenmerkId == lType.KenmerkId).Value : null;
            List<StoredLine> lNewLines = new List<StoredLine>();
            for (int lIndex = 0; lIndex < pOrderItem.Count; lIndex++)
            {
                StoredLine lLine;
                if (lType != null)
                {
                    lLine = AddLine(lOrder, lShow, lType.TicketTypeId, lType.Name, lRankId, TicketPrice(lType, lRankId), lType.Tax, lType.CapacityGroupId,
                        lShow.HallId > 0 && !lType.CapacityIsUnlimited && !lWaitingList, lShow.HallId == 0 || lReservationFee, false, pOrderItem);
                    lLine.Detail.WalletTypeId = lType.WalletTypeId;
                    lLine.Detail.ExtraInfo = lPromoCode ?? lLine.Detail.ExtraInfo;
                }
                else if (lShopProduct != null)
                {
                    lLine = AddLine(lOrder, lShow, lShopProduct.TicketTypeId, pOrderItem.TicketName ?? lShopProduct.Name, 0,
                        lShopProduct.IsDiscount ? pOrderItem.SalePrice : lShopProduct.SalePrice, lShopProduct.Tax, 0, false, true, true, pOrderItem);
                }
                else
                {
                    lLine = AddLine(lOrder, lShow, pOrderItem.TicketTypeId, pOrderItem.TicketName, pOrderItem.RankId, pOrderItem.SalePrice, pOrderItem.BTW, 0, false, true, false, pOrderItem);
                }
                lNewLines.Add(lLine);
            }
            AssignSeats(lShow, lOrder, lSeats, lNewLines);
            return Done(OrderItemResult(lOrder, lShow));
        }

        private OrderItemAddServerResult OrderItemResult(StoredOrder pOrder, SeedShow pShow)
        {
            return new OrderItemAddServerResult { OrderId = pOrder.Id, OrderDetails = OutDetails(pOrder), CapacitiesAvailable = CapacitiesAvailable(pShow) };
        }

        private StoredOrder NewOrder(int pVisitorId)
        {
            StoredOrder lOrder = new StoredOrder
            {
                Id = _nextOrderId++,
                VisitorId = Math.Max(0, pVisitorId),
                BoxOfficeId = CurrentBoxOffice.Id,
                AccountName = _account == null ? string.Empty : _account.Name,
                Created = DateTime.Now
            };
            _orders.Add(lOrder);
            return lOrder;
        }

        private StoredOrder FindOrder(int pOrderId)
        {
            return _orders.FirstOrDefault(x => x.Id == pOrderId);
        }

        private StoredLine AddLine(StoredOrder pOrder, SeedShow pShow, int pTicketTypeId, string pName, int pRankId, decimal pPrice, decimal pVat,
            int pCapacityGroupId, bool pCountsCapacity, bool pIsProduct, bool pIsShopProduct, OrderItem pOrderItem)
        {
            int lOrderItemId = _nextOrderItemId++;
            StoredLine lLine = new StoredLine
            {
                CapacityGroupId = pCapacityGroupId,
                CountsCapacity = pCountsCapacity,
                Locked = DateTime.Now,
                Detail = new OrderDetail
                {
                    OrderId = pOrder.Id,
                    OrderItemId = lOrderItemId,
                    TicketId = lOrderItemId,
                    Count = 1,
                    ShowId = pShow.Id,
                    ShowTitle = pShow.Title,
                    ShowDateTimeStart = pShow.HallId > 0 ? pShow.Start : (DateTime?)null,
                    Location = HallName(pShow),
                    HasRoommap = pShow.HallId > 0,
                    TicketTypeId = pTicketTypeId,
                    TicketTypeName = pName,
                    RankId = pRankId,
                    RankName = RankName(pRankId),
                    SalePrice = pPrice,
                    VAT = pVat,
                    IsProduct = pIsProduct,
                    IsShopProduct = pIsShopProduct,
                    PriceIsEditable = pIsProduct && !pIsShopProduct,
                    OrderStatus = TransactieStatus.Gekozen,
                    OrderDateTime = pOrder.Created,
                    ExtraInfo = pOrderItem == null ? null : pOrderItem.ExtraInfo,
                    ExternalRef1 = pOrderItem == null ? null : pOrderItem.ExternalRef1,
                    ExternalRef2 = pOrderItem == null ? null : pOrderItem.ExternalRef2,
                    ExternalType = pOrderItem == null ? ExternalType.None : (ExternalType)pOrderItem.ExternalTypeId
                }
            };
            pOrder.Lines.Add(lLine);
            return lLine;
        }

        #endregion

        #region Commit

        /// <summary>
        /// Rekent de meegegeven regels af: verkocht, of gereserveerd (betaalwijze reservering, met reserveringsnummer; geen betaling), of op de wachtlijst,
        /// of afgehaald (afhaalmodus). Niet meegegeven regels van de lopende transactie vervallen. Het resultaat draagt de printgegevens.
        /// </summary>
        public OrderServerResult CommitOrder(BoxOfficeMode pBoxOfficeMode, int pOrderId, int pVisitorId, bool pNeedHardCopy, bool pNeedAddressHardCopy, bool pSendMail,
            bool pIsTestOrder, int pActiveShowId, List<OrderDetail> pIncludedOrderDetails, List<OrderPayment> pOrderPayments)
        {
            StoredOrder lOrder = FindOrder(pOrderId);
            List<int> lIds = (pIncludedOrderDetails ?? new List<OrderDetail>()).Select(x => x.OrderItemId).ToList();
            List<StoredLine> lIncluded = lOrder == null ? new List<StoredLine>()
                : lOrder.Lines.Where(x => lIds.Contains(x.Detail.OrderItemId) && (IsLive(x.Detail.OrderStatus) || x.Detail.OrderStatus == TransactieStatus.w)).ToList();
            if (lIncluded.Count == 0)
            {
                return Refuse(new OrderServerResult { OrderId = pOrderId }, NotificationType.Error, lOrder == null ? "Transactie niet gevonden." : "Geen regels om af te rekenen.");
            }
            if (pVisitorId > 0)
            {
                lOrder.VisitorId = pVisitorId;
            }
            List<OrderPayment> lPayments = (pOrderPayments ?? new List<OrderPayment>()).Where(x => x.PaymentTypeId > 0).Select(Copy).ToList();
            bool lCollect = IsCollectMode(pBoxOfficeMode);
            bool lReservation = !lCollect && lPayments.Any(x => x.PaymentTypeId == (int)Betaalwijzen.Reservering);
            bool lWaitingList = !lCollect && lPayments.Any(x => x.PaymentTypeId == (int)Betaalwijzen.Wachtlijst);
            List<StoredLine> lToPay = lIncluded.Where(x => x.Detail.OrderStatus == TransactieStatus.Gekozen || x.Detail.OrderStatus == TransactieStatus.w
                || (x.Detail.OrderStatus == TransactieStatus.Gereserveerd && !x.IsPayed)).ToList();
            // een op de regel gewijzigde prijs geldt alleen voor wie prijzen mag wijzigen; anders de eigen prijs
            if (_account != null && _account.Roles.Contains(Rollen.ChangePriceOfTicket))
            {
                foreach (StoredLine lLine in lToPay)
                {
                    lLine.Detail.SalePrice = pIncludedOrderDetails.First(x => x.OrderItemId == lLine.Detail.OrderItemId).SalePrice;
                }
            }
            decimal lTotal = lToPay.Sum(x => x.Detail.SalePrice);
            if ((lReservation || lWaitingList) && lOrder.VisitorId <= 0)
            {
                return Refuse(new OrderServerResult { OrderId = lOrder.Id }, NotificationType.Error, "Kies eerst een bezoeker voor de reservering of de wachtlijst.");
            }
            if (!lReservation && !lWaitingList && lTotal != 0m)
            {
                if (lPayments.Count == 1 && lPayments[0].Amount == 0m)
                {
                    lPayments[0].Amount = lTotal;
                }
                if (lPayments.Sum(x => x.Amount) != lTotal)
                {
                    return Refuse(new OrderServerResult { OrderId = lOrder.Id }, NotificationType.Error,
                        string.Format("Het betaalde bedrag ({0}) is niet gelijk aan het totaal ({1}).", Money(lPayments.Sum(x => x.Amount)), Money(lTotal)));
                }
            }

            foreach (StoredLine lLine in lOrder.Lines.Where(x => x.Detail.OrderStatus == TransactieStatus.Gekozen && !lIncluded.Contains(x)).ToList())
            {
                lOrder.Lines.Remove(lLine);
            }
            TransactieStatus lResultStatus;
            if (lCollect)
            {
                SetStatus(lIncluded, TransactieStatus.Ticket_ingenomen);
                lResultStatus = TransactieStatus.Ticket_ingenomen;
            }
            else if (lReservation)
            {
                SetStatus(lIncluded.Where(x => x.Detail.OrderStatus == TransactieStatus.Gekozen), TransactieStatus.Gereserveerd);
                lOrder.ReservationId = lOrder.ReservationId > 0 ? lOrder.ReservationId : _nextReservationId++;
                lResultStatus = TransactieStatus.RESERVERING;
            }
            else if (lWaitingList)
            {
                ReleaseSeats(lIncluded);
                SetStatus(lIncluded, TransactieStatus.w);
                lResultStatus = TransactieStatus.w;
            }
            else
            {
                SetStatus(lIncluded.Where(x => x.Detail.OrderStatus != TransactieStatus.Ticket_ingenomen), TransactieStatus.Verkocht);
                lResultStatus = TransactieStatus.Verkocht;
            }
            if (!lReservation && !lWaitingList && lToPay.Count > 0)
            {
                lOrder.IsPayed = !lPayments.Any(x => x.PaymentTypeId == (int)Betaalwijzen.OpRekening);
                lToPay.ForEach(x => x.IsPayed = lOrder.IsPayed);
            }
            if (!lReservation && !lWaitingList)
            {
                lOrder.Payments.AddRange(lPayments.Where(x => x.Amount != 0m));
            }
            foreach (StoredLine lLine in lIncluded.Where(x => string.IsNullOrEmpty(x.Detail.Barcode)))
            {
                lLine.Detail.Barcode = string.Format("20{0:D6}{1:D6}", lOrder.Id, lLine.Detail.OrderItemId);
            }

            OrderServerResult lResult = new OrderServerResult
            {
                OrderId = lOrder.Id,
                TransactieStatus = lResultStatus,
                ReservationId = lOrder.ReservationId,
                PassId = lResultStatus == TransactieStatus.Verkocht ? CreatePasses(lOrder, lIncluded) : 0
            };
            List<string> lMessages = new List<string>();
            if (lResultStatus == TransactieStatus.Verkocht || lResultStatus == TransactieStatus.Ticket_ingenomen)
            {
                List<StoredLine> lTickets = lIncluded.Where(x => !x.Detail.IsShopProduct).ToList();
                List<StoredLine> lShopLines = lIncluded.Where(x => x.Detail.IsShopProduct).ToList();
                PrinterTypes lPrinter = CurrentBoxOffice.PrinterType;
                bool lETickets = CurrentBoxOffice.KassaPrintEtickets || lPrinter == PrinterTypes.ETicketPrinter || lPrinter == PrinterTypes.WindowsPrinterForETickets;
                if (pNeedHardCopy && lTickets.Count > 0 && !lETickets && (lPrinter == PrinterTypes.BocaPrinter || lPrinter == PrinterTypes.Network))
                {
                    lResult.ClientPrintLineA = BocaTickets(lOrder, lTickets, pIsTestOrder);
                }
                if (lTickets.Count > 0 && ((pNeedHardCopy && lETickets) || pSendMail))
                {
                    lResult.ClientProcessByteArray = ETicketsPdf(lOrder, lTickets, pIsTestOrder);
                }
                if (pNeedHardCopy && lShopLines.Count > 0)
                {
                    lResult.ClientPrintLineB = Receipt(lOrder, lShopLines, lPayments);
                }
                if (lPayments.Any(x => x.PaymentTypeId == (int)Betaalwijzen.OpRekening))
                {
                    lResult.ClientDoc = InvoicePdf(new[] { lOrder });
                }
                if (pSendMail)
                {
                    lMessages.Add(MailTickets(lOrder, lTickets, lResult.ClientProcessByteArray));
                }
            }
            if (pIsTestOrder)
            {
                ReleaseSeats(lIncluded);
                SetStatus(lIncluded, TransactieStatus.l);
                lMessages.Add("Testkaart(en): niet verkocht.");
            }
            else if (lResultStatus == TransactieStatus.w)
            {
                lMessages.Add("Op de wachtlijst gezet.");
            }
            if (!pIsTestOrder && lResultStatus == TransactieStatus.Verkocht)
            {
                lMessages.AddRange(LoadSoldCards(lIncluded));
            }
            SeedShow lActiveShow = FindShow(pActiveShowId) ?? FindShow(lIncluded[0].Detail.ShowId);
            lResult.CapacitiesAvailable = CapacitiesAvailable(lActiveShow);
            return Done(lResult, NotificationType.Information, lMessages.Count == 0 ? null : string.Join(" ", lMessages.Where(x => x != null)));
        }

        /// <summary>Afhalen (Afhalen en AfhalenReservering delen hun waarde met ProductOnly en SeatMapSelection, dus die niet)</summary>
        private static bool IsCollectMode(BoxOfficeMode pBoxOfficeMode)
        {
            return pBoxOfficeMode == BoxOfficeMode.TakeTickets || pBoxOfficeMode == BoxOfficeMode.TakeTicketsAndReservations
                || pBoxOfficeMode == BoxOfficeMode.pickup || pBoxOfficeMode == BoxOfficeMode.pickupValidate;
        }

        private static void SetStatus(IEnumerable<StoredLine> pLines, TransactieStatus pStatus)
        {
            foreach (StoredLine lLine in pLines)
            {
                lLine.Detail.OrderStatus = pStatus;
                lLine.Detail.TicketTaken = pStatus == TransactieStatus.Ticket_ingenomen;
            }
        }

        /// <summary>Verkochte pas-producten maken een pas voor de bezoeker; geeft het id van de laatste nieuwe pas</summary>
        private int CreatePasses(StoredOrder pOrder, List<StoredLine> pLines)
        {
            int lPassId = 0;
            foreach (StoredLine lLine in pLines)
            {
                SeedTicketType lType = FindTicketType(lLine.Detail.TicketTypeId);
                if (lType == null || lType.PassDays <= 0 || pOrder.VisitorId <= 0)
                {
                    continue;
                }
                lPassId = _seed.Passes.Select(x => x.Pass.Id).DefaultIfEmpty(0).Max() + 1;
                _seed.Passes.Add(new SeedPass
                {
                    VisitorId = pOrder.VisitorId,
                    Pass = new Passes
                    {
                        Id = lPassId,
                        Title = lType.Name,
                        BarcodePreChars = _seed.PassPreCodes.Select(x => x.PreBarcode).FirstOrDefault() ?? string.Empty,
                        Barcode = string.Format("{0}{1:D6}", _seed.PassPreCodes.Select(x => x.PreBarcode).FirstOrDefault(), lPassId),
                        CreationDate = DateTime.Now,
                        ValidFrom = DateTime.Today,
                        ValidTo = DateTime.Today.AddDays(lType.PassDays),
                        PasStatus = PasStatus.Geldig
                    }
                });
            }
            return lPassId;
        }

        /// <summary>Mailt de kaarten (tekst, met de e-tickets als pdf ernaast) naar de bezoeker van de transactie</summary>
        private string MailTickets(StoredOrder pOrder, List<StoredLine> pTickets, byte[] pETickets)
        {
            Visitor lVisitor = _seed.Visitors.FirstOrDefault(x => x.Id == pOrder.VisitorId);
            if (lVisitor == null || string.IsNullOrWhiteSpace(lVisitor.Email))
            {
                return "Geen e-mailadres bekend: niet gemaild.";
            }
            string lFile = WriteMail(lVisitor.Email, string.Format("Uw kaarten, transactie {0}", pOrder.Id),
                string.Join("\r\n", pTickets.Select(x => TicketText(x.Detail))) + "\r\n\r\nTot ziens bij " + _seed.Member.Name + "!");
            if (pETickets != null)
            {
                System.IO.File.WriteAllBytes(System.IO.Path.ChangeExtension(lFile, "pdf"), pETickets);
            }
            return "Kaarten gemaild naar " + lVisitor.Email + ".";
        }

        #endregion

        #region Booking back and discarding

        /// <summary>
        /// Boekt de meegegeven regels terug: ze vervallen (plaatsen en stoelen komen vrij) en wat betaald was gaat terug via pPaymentTypeId
        /// in een terugboektransactie op kassa pBookbackBoxOfficeId
        /// </summary>
        public OrderBookbackServerResult BookbackOrder(BoxOfficeMode pBoxOfficeMode, int pOrderId, int pPaymentTypeId, List<OrderDetail> pIncludedOrderDetails, int pBookbackBoxOfficeId)
        {
            StoredOrder lOrder = FindOrder(pOrderId);
            List<int> lIds = (pIncludedOrderDetails ?? new List<OrderDetail>()).Select(x => x.OrderItemId).ToList();
            List<StoredLine> lLines = lOrder == null ? new List<StoredLine>()
                : lOrder.Lines.Where(x => lIds.Contains(x.Detail.OrderItemId) && x.Detail.OrderStatus != TransactieStatus.Gekozen
                    && (IsLive(x.Detail.OrderStatus) || x.Detail.OrderStatus == TransactieStatus.w)).ToList();
            if (lLines.Count == 0)
            {
                return Refuse(new OrderBookbackServerResult(), NotificationType.Error, lOrder == null ? "Transactie niet gevonden." : "Geen regels om terug te boeken.");
            }
            List<StoredLine> lPaid = lLines.Where(x => x.Detail.OrderStatus == TransactieStatus.Verkocht || x.Detail.OrderStatus == TransactieStatus.Ticket_ingenomen
                || (x.Detail.OrderStatus == TransactieStatus.Gereserveerd && x.IsPayed)).ToList();
            StoredOrder lBookback = null;
            if (lPaid.Count > 0)
            {
                lBookback = NewOrder(lOrder.VisitorId);
                lBookback.BoxOfficeId = pBookbackBoxOfficeId > 0 ? pBookbackBoxOfficeId : lBookback.BoxOfficeId;
                lBookback.BookbackOfOrderId = lOrder.Id;
                lBookback.IsPayed = true;
                foreach (StoredLine lLine in lPaid)
                {
                    OrderDetail lDetail = Copy(lLine.Detail);
                    lDetail.OrderId = lBookback.Id;
                    lDetail.OrderItemId = _nextOrderItemId++;
                    lDetail.Count = -1;
                    lDetail.SalePrice = -lLine.Detail.SalePrice;
                    lDetail.OrderStatus = TransactieStatus.Returned;
                    lDetail.OrderDateTime = lBookback.Created;
                    lBookback.Lines.Add(new StoredLine { Detail = lDetail, CapacityGroupId = lLine.CapacityGroupId, Locked = DateTime.Now, IsPayed = true });
                }
                lBookback.Payments.Add(new OrderPayment { PaymentTypeId = pPaymentTypeId, Amount = -lPaid.Sum(x => x.Detail.SalePrice) });
            }
            ReleaseSeats(lLines);
            foreach (StoredLine lLine in lLines)
            {
                lLine.Detail.OrderStatus = TransactieStatus.Returned;
                lLine.Detail.BookedBackIn = lBookback == null ? 0 : lBookback.Id;
            }
            List<int> lShowIds = lLines.Where(x => !x.Detail.IsProduct).Select(x => x.Detail.ShowId).Distinct().ToList();
            string lPaymentName = _seed.PaymentTypes.Where(x => x.PaymentType.Id == pPaymentTypeId).Select(x => x.PaymentType.Name).FirstOrDefault();
            OrderBookbackServerResult lResult = new OrderBookbackServerResult
            {
                BookbackedOrderId = lBookback == null ? 0 : lBookback.Id,
                OrderDetails = OutDetails(lOrder),
                IsOrderFullyDeleted = !lOrder.Lines.Any(x => IsLive(x.Detail.OrderStatus) || x.Detail.OrderStatus == TransactieStatus.w),
                AllTicketsDeletedOnCurrentShow = lShowIds.Count > 0 && lShowIds.All(y => !LiveLines(y).Any(x => x.Detail.OrderId == lOrder.Id)),
                BookbackShows = lShowIds,
                RightToLeftPrinting = false,
                ClientDoc = lBookback != null && pPaymentTypeId == (int)Betaalwijzen.OpRekening ? InvoicePdf(new[] { lBookback }) : null
            };
            return Done(lResult, NotificationType.Information, lBookback == null
                ? string.Format("{0} regel(s) vervallen.", lLines.Count)
                : string.Format("{0} regel(s) teruggeboekt: {1} terug via {2}.", lLines.Count, Money(lPaid.Sum(x => x.Detail.SalePrice)), lPaymentName));
        }

        /// <summary>Laat de lopende transactie vallen: de nog niet afgerekende regels vervallen (orderId -1: er is geen transactie)</summary>
        public DiscardOrderServerResult DiscardOrder(int pOrderId, int pSelectedShowId)
        {
            StoredOrder lOrder = FindOrder(pOrderId);
            if (lOrder != null)
            {
                lOrder.Lines.RemoveAll(x => x.Detail.OrderStatus == TransactieStatus.Gekozen);
                if (lOrder.Lines.Count == 0)
                {
                    _orders.Remove(lOrder);
                }
            }
            return Done(new DiscardOrderServerResult { CapacitiesAvailable = CapacitiesAvailable(FindShow(pSelectedShowId)) });
        }

        /// <summary>Haalt regels uit hun transactie (niet afgerekend, gereserveerd of wachtlijst); verkochte kaarten moeten worden teruggeboekt</summary>
        public OrderItemDiscardServerResult DiscardOrderItem(List<OrderDetail> pOrderDetails, int pSelectedShowId)
        {
            List<int> lIds = (pOrderDetails ?? new List<OrderDetail>()).Select(x => x.OrderItemId).ToList();
            StoredOrder lOrder = _orders.FirstOrDefault(x => x.Lines.Any(y => lIds.Contains(y.Detail.OrderItemId)));
            if (lOrder == null)
            {
                return Refuse(new OrderItemDiscardServerResult { OrderDetails = new List<OrderDetail>() }, NotificationType.Warning, "Regels niet gevonden.");
            }
            int lSold = lOrder.Lines.Count(x => lIds.Contains(x.Detail.OrderItemId) && (x.Detail.OrderStatus == TransactieStatus.Verkocht || x.Detail.OrderStatus == TransactieStatus.Ticket_ingenomen));
            lOrder.Lines.RemoveAll(x => lIds.Contains(x.Detail.OrderItemId)
                && (x.Detail.OrderStatus == TransactieStatus.Gekozen || x.Detail.OrderStatus == TransactieStatus.Gereserveerd || x.Detail.OrderStatus == TransactieStatus.w));
            if (lOrder.Lines.Count == 0)
            {
                _orders.Remove(lOrder);
            }
            OrderItemDiscardServerResult lResult = new OrderItemDiscardServerResult
            {
                OrderDetails = OutDetails(lOrder),
                CapacitiesAvailable = CapacitiesAvailable(FindShow(pSelectedShowId))
            };
            return lSold == 0 ? Done(lResult) : Done(lResult, NotificationType.Warning, "Verkochte kaarten kunnen alleen worden teruggeboekt.");
        }

        public DeleteTransactionsServerResult DeleteAllReservationsOrWaitingListFromShow(int pShowId, bool pIsReservation)
        {
            List<StoredLine> lLines = _orders.SelectMany(x => x.Lines)
                .Where(x => x.Detail.ShowId == pShowId && x.Detail.OrderStatus == (pIsReservation ? TransactieStatus.Gereserveerd : TransactieStatus.w)).ToList();
            ReleaseSeats(lLines);
            SetStatus(lLines, pIsReservation ? TransactieStatus.l : TransactieStatus.x);
            return Done(new DeleteTransactionsServerResult(), NotificationType.Information,
                string.Format(pIsReservation ? "{0} gereserveerde kaart(en) vervallen." : "{0} kaart(en) van de wachtlijst gehaald.", lLines.Count));
        }

        public DeleteTransactionsServerResult DeleteAllNotTakenCinevilleTicketsFromShow(int pShowId)
        {
            List<StoredLine> lLines = LiveLines(pShowId)
                .Where(x => x.Detail.TicketTypeId == _seed.Member.CinevilleCardTicketTypeId && !x.Detail.TicketTaken && x.Detail.OrderStatus != TransactieStatus.Gekozen).ToList();
            ReleaseSeats(lLines);
            SetStatus(lLines, TransactieStatus.l);
            return Done(new DeleteTransactionsServerResult(), NotificationType.Information, string.Format("{0} Cineville-kaart(en) vervallen.", lLines.Count));
        }

        #endregion

        #region Changing an order

        /// <summary>Andere kaartsoort (pIsTicket, tegen de prijs van de server) of andere prijs voor één regel die nog niet is afgerekend</summary>
        public OrderItemUpdateTicketTypeServerResult UpdateTicketType(int pOrderId, int pOrderItemId, int pTicketTypeId, decimal pSalePrice, decimal pBookingPrice,
            ExternalType pExternalType, string pExternalRef1, string pExternalRef2, bool pIsTicket)
        {
            StoredOrder lOrder = FindOrder(pOrderId);
            StoredLine lLine = lOrder == null ? null : lOrder.Lines.FirstOrDefault(x => x.Detail.OrderItemId == pOrderItemId);
            if (lLine == null || !(lLine.Detail.OrderStatus == TransactieStatus.Gekozen || lLine.Detail.OrderStatus == TransactieStatus.Gereserveerd))
            {
                return Refuse(new OrderItemUpdateTicketTypeServerResult(), NotificationType.Warning,
                    lLine == null ? "Regel niet gevonden." : "Een afgerekende regel kan niet meer worden gewijzigd.");
            }
            SeedTicketType lType = FindTicketType(pTicketTypeId);
            if (lType != null && lType.TicketTypeId != lLine.Detail.TicketTypeId)
            {
                lLine.Detail.TicketTypeId = lType.TicketTypeId;
                lLine.Detail.TicketTypeName = lType.Name;
                lLine.Detail.SalePrice = TicketPrice(lType, lLine.Detail.RankId);
                lLine.Detail.VAT = lType.Tax;
                lLine.CapacityGroupId = lType.CapacityGroupId;
            }
            if (!pIsTicket)
            {
                lLine.Detail.SalePrice = pSalePrice;
            }
            lLine.Detail.ExternalType = pExternalType;
            lLine.Detail.ExternalRef1 = pExternalRef1;
            lLine.Detail.ExternalRef2 = pExternalRef2;
            return Done(new OrderItemUpdateTicketTypeServerResult { OrderDetail = OutDetail(lOrder, lLine) });
        }

        public OrderUpdateNoteServerResult SetOrderNote(int pOrderId, string pNote)
        {
            StoredOrder lOrder = FindOrder(pOrderId);
            if (lOrder == null)
            {
                return Refuse(new OrderUpdateNoteServerResult(), NotificationType.Warning, "Transactie niet gevonden.");
            }
            lOrder.Note = pNote;
            return Done(new OrderUpdateNoteServerResult(), NotificationType.Information, "Notitie opgeslagen.");
        }

        public SetOrdersPaidServerResult SetOrdersToPaid(IEnumerable<int> pOrderIds)
        {
            List<StoredOrder> lOrders = _orders.Where(x => pOrderIds.Contains(x.Id) && !x.IsPayed).ToList();
            foreach (StoredOrder lOrder in lOrders)
            {
                lOrder.IsPayed = true;
                lOrder.Lines.ForEach(x => x.IsPayed = true);
            }
            return Done(new SetOrdersPaidServerResult(), NotificationType.Information, string.Format("{0} transactie(s) op betaald gezet.", lOrders.Count));
        }

        /// <summary>Zet de afhaal-/scanstatus van kaartjes, of geeft ze een nieuwe barcode</summary>
        public TicketsUpdateServerResult TicketsSetUpdateStatus(int pOrderId, List<OrderDetail> pIncludedOrderDetails, TicketSetStatusType pTicketSetStatusType)
        {
            StoredOrder lOrder = FindOrder(pOrderId);
            if (lOrder == null)
            {
                return Refuse(new TicketsUpdateServerResult { OrderDetails = new List<OrderDetail>() }, NotificationType.Warning, "Transactie niet gevonden.");
            }
            List<int> lIds = (pIncludedOrderDetails ?? new List<OrderDetail>()).Select(x => x.OrderItemId).ToList();
            foreach (StoredLine lLine in lOrder.Lines.Where(x => lIds.Contains(x.Detail.OrderItemId)
                && (x.Detail.OrderStatus == TransactieStatus.Verkocht || x.Detail.OrderStatus == TransactieStatus.Ticket_ingenomen)))
            {
                switch (pTicketSetStatusType)
                {
                    case TicketSetStatusType.SetIsTakenStatus:
                    case TicketSetStatusType.SetScannedStatus:
                        SetStatus(new[] { lLine }, TransactieStatus.Ticket_ingenomen);
                        lLine.Detail.TicketScanStatus = "Gescand";
                        break;
                    case TicketSetStatusType.ClearTakenStatus:
                    case TicketSetStatusType.ClearScannedStatus:
                        SetStatus(new[] { lLine }, TransactieStatus.Verkocht);
                        lLine.Detail.TicketScanStatus = null;
                        break;
                    case TicketSetStatusType.ResetBarcode:
                        lLine.Detail.Barcode = string.Format("21{0:D6}{1:D6}", lOrder.Id, lLine.Detail.OrderItemId);
                        break;
                    case TicketSetStatusType.SetExternalScan:
                        lLine.Detail.TicketScanStatus = "Extern gescand";
                        break;
                }
            }
            return Done(new TicketsUpdateServerResult { OrderDetails = OutDetails(lOrder) });
        }

        public SeriePossibilitiesServerResult GetSeriePossibilities(int pOrderId)
        {
            StoredOrder lOrder = FindOrder(pOrderId);
            return Done(new SeriePossibilitiesServerResult
            {
                SeriePosibilties = _seed.Series.Select(x => new SeriePossibilitie
                {
                    Id = x.Id,
                    Name = x.Name,
                    SortOrder = x.SortOrder,
                    MinimalCount = x.MinimalCount,
                    DiscountPerc = x.DiscountPerc,
                    CurrentCount = SerieLines(lOrder, x.Id).Select(y => y.Detail.ShowId).Distinct().Count()
                }).Where(x => x.CurrentCount > 0).ToList()
            });
        }

        /// <summary>Seriekorting: bij genoeg voorstellingen uit de serie in de transactie gaat het kortingspercentage van de kaartprijs af</summary>
        public UpdateSerieDiscountServerResult UpdateSerieDiscount(int pOrderId, int pSerieId)
        {
            StoredOrder lOrder = FindOrder(pOrderId);
            SeedSerie lSerie = _seed.Series.FirstOrDefault(x => x.Id == pSerieId);
            if (lOrder == null || lSerie == null)
            {
                return Refuse(new UpdateSerieDiscountServerResult(), NotificationType.Error, "Transactie of serie niet gevonden.");
            }
            List<StoredLine> lLines = SerieLines(lOrder, pSerieId).ToList();
            if (lLines.Select(x => x.Detail.ShowId).Distinct().Count() < lSerie.MinimalCount)
            {
                return Refuse(new UpdateSerieDiscountServerResult { OrderDetails = OutDetails(lOrder) }, NotificationType.Warning,
                    string.Format("Voor {0} zijn minimaal {1} voorstellingen nodig.", lSerie.Name, lSerie.MinimalCount));
            }
            foreach (StoredLine lLine in lLines)
            {
                SeedTicketType lType = FindTicketType(lLine.Detail.TicketTypeId);
                lLine.Detail.SalePrice = Math.Round(TicketPrice(lType, lLine.Detail.RankId) * (100m - lSerie.DiscountPerc) / 100m, 2);
                lLine.Detail.ExtraInfo = lSerie.Name;
            }
            return Done(new UpdateSerieDiscountServerResult { OrderDetails = OutDetails(lOrder) }, NotificationType.Information,
                string.Format("{0}: {1}% korting op {2} kaart(en).", lSerie.Name, lSerie.DiscountPerc, lLines.Count));
        }

        private IEnumerable<StoredLine> SerieLines(StoredOrder pOrder, int pSerieId)
        {
            return pOrder == null ? Enumerable.Empty<StoredLine>() : pOrder.Lines.Where(x => x.Detail.OrderStatus == TransactieStatus.Gekozen && !x.Detail.IsProduct
                && FindTicketType(x.Detail.TicketTypeId) != null && _seed.Shows.Any(y => y.Id == x.Detail.ShowId && y.SerieId == pSerieId));
        }

        #endregion

        #region Order queries

        public GetOrderDetailServerResult GetOrderDetails(int pOrderId)
        {
            StoredOrder lOrder = FindOrder(pOrderId);
            if (lOrder == null)
            {
                return Refuse(new GetOrderDetailServerResult { OrderDetails = new List<OrderDetail>() }, NotificationType.Warning, "Transactie niet gevonden.");
            }
            GetVisitorServerResult lVisitor = VisitorResult(lOrder.VisitorId);
            return Done(new GetOrderDetailServerResult
            {
                OrderDetails = OutDetails(lOrder),
                Note = lOrder.Note,
                Visitor = lVisitor.Visitor,
                Passes = lVisitor.Passes,
                ElreVikCodes = lVisitor.ElreVikCodes
            });
        }

        /// <summary>Alle kaartjes van een voorstelling in afgeronde transacties: af te halen, afgehaald en op de wachtlijst</summary>
        public OrderDetailsFromShowServerResult GetOrderDetailsForShow(int pShowId)
        {
            return Done(new OrderDetailsFromShowServerResult
            {
                OrderDetails = _orders.SelectMany(x => x.Lines.Where(y => y.Detail.ShowId == pShowId && !y.Detail.IsProduct
                        && (y.Detail.OrderStatus == TransactieStatus.Verkocht || y.Detail.OrderStatus == TransactieStatus.Gereserveerd
                            || y.Detail.OrderStatus == TransactieStatus.Ticket_ingenomen || y.Detail.OrderStatus == TransactieStatus.w))
                    .Select(y => OutDetail(x, y))).ToList()
            });
        }

        /// <summary>Afgeronde transacties, gefilterd op kassa, bezoeker, datum van de transactie en zoektekst (nummer, bezoeker, voorstelling)</summary>
        public OrderHistoryServerResult GetOrderHistory(string pSearchString, int pBoxOfficeId, int pVisitorId, DateTime? pFromDateTime, DateTime? pToDateTime)
        {
            List<OrderSummary> lHistory = _orders
                .Where(x => x.Lines.Any(y => y.Detail.OrderStatus != TransactieStatus.Gekozen))
                .Where(x => (pBoxOfficeId <= 0 || x.BoxOfficeId == pBoxOfficeId) && (pVisitorId <= 0 || x.VisitorId == pVisitorId))
                .Where(x => (pFromDateTime == null || x.Created.Date >= pFromDateTime.Value.Date) && (pToDateTime == null || x.Created.Date <= pToDateTime.Value.Date))
                .Where(x => Matches(x, pSearchString))
                .OrderByDescending(x => x.Id)
                .Select(x => Summary(x)).ToList();
            return Done(new OrderHistoryServerResult { OrderHistory = lHistory });
        }

        /// <summary>Bezoekers en nog niet (geheel) afgehaalde kaarten die bij de zoektekst passen; pGetOnlyActualData: alleen voorstellingen vanaf vandaag</summary>
        public VisitorsAndOpenOrdersServerResult GetVisitorsAndOpenOrders(string pSearchString, bool pGetOnlyActualData)
        {
            List<Visitor> lVisitors = _seed.Visitors.Where(x => VisitorMatches(x, pSearchString)).Select(Copy).ToList();
            List<OrderDetail> lOpen = _orders.Where(x => Matches(x, pSearchString))
                .SelectMany(x => x.Lines.Where(y => (y.Detail.OrderStatus == TransactieStatus.Verkocht || y.Detail.OrderStatus == TransactieStatus.Gereserveerd
                        || y.Detail.OrderStatus == TransactieStatus.w) && !y.Detail.IsShopProduct
                        && (!pGetOnlyActualData || y.Detail.ShowDateTimeStart == null || y.Detail.ShowDateTimeStart >= DateTime.Today))
                    .Select(y => OutDetail(x, y))).ToList();
            return Done(new VisitorsAndOpenOrdersServerResult { Visitors = lVisitors, OpenOrders = lOpen });
        }

        public GetPaymentTypeServerResult GetPaymentTypes(int pOrderId)
        {
            StoredOrder lOrder = FindOrder(pOrderId);
            if (lOrder == null)
            {
                return Refuse(new GetPaymentTypeServerResult { PaymentTypes = new List<OrderPayment>() }, NotificationType.Warning, "Transactie niet gevonden.");
            }
            return Done(new GetPaymentTypeServerResult { PaymentTypes = lOrder.Payments.Select(Copy).ToList() });
        }

        /// <summary>Transacties die nog niet betaald zijn (op rekening of gereserveerd), aangemaakt in de periode</summary>
        public GetOpenOrdersServerResult GetOpenOrders(DateTime pFromDateTime, DateTime pToDateTime)
        {
            return Done(new GetOpenOrdersServerResult
            {
                OpenOrders = _orders.Where(x => x.Created >= pFromDateTime && x.Created <= pToDateTime && !x.IsPayed
                    && x.Lines.Any(y => IsLive(y.Detail.OrderStatus) && y.Detail.OrderStatus != TransactieStatus.Gekozen)).Select(x => new OpenOrder()).ToList()
            });
        }

        public GetInvoicesServerResult GetInvoices(IEnumerable<int> pOrderIds)
        {
            List<StoredOrder> lOrders = _orders.Where(x => pOrderIds.Contains(x.Id)).ToList();
            if (lOrders.Count == 0)
            {
                return Refuse(new GetInvoicesServerResult(), NotificationType.Warning, "Geen transacties gevonden.");
            }
            return Done(new GetInvoicesServerResult { ClientDoc = InvoicePdf(lOrders) });
        }

        public GetTicketsForPrintingServerResult GetTicketsForPrinting(int pOrderId)
        {
            StoredOrder lOrder = FindOrder(pOrderId);
            List<StoredLine> lTickets = lOrder == null ? new List<StoredLine>()
                : lOrder.Lines.Where(x => !x.Detail.IsShopProduct && (x.Detail.OrderStatus == TransactieStatus.Verkocht || x.Detail.OrderStatus == TransactieStatus.Ticket_ingenomen)).ToList();
            if (lTickets.Count == 0)
            {
                return Refuse(new GetTicketsForPrintingServerResult(), NotificationType.Warning, "Geen kaarten om te printen.");
            }
            return Done(new GetTicketsForPrintingServerResult { ClientProcessLine = BocaTickets(lOrder, lTickets, false) });
        }

        private bool Matches(StoredOrder pOrder, string pSearchString)
        {
            if (string.IsNullOrWhiteSpace(pSearchString))
            {
                return true;
            }
            string lSearch = pSearchString.Trim();
            Visitor lVisitor = _seed.Visitors.FirstOrDefault(x => x.Id == pOrder.VisitorId);
            return pOrder.Id.ToString() == lSearch || (pOrder.ReservationId > 0 && ("R" + pOrder.ReservationId).Equals(lSearch, StringComparison.OrdinalIgnoreCase))
                || (lVisitor != null && VisitorMatches(lVisitor, lSearch))
                || pOrder.Lines.Any(x => x.Detail.ShowTitle != null && x.Detail.ShowTitle.IndexOf(lSearch, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        private OrderSummary Summary(StoredOrder pOrder)
        {
            StoredLine lFirst = pOrder.Lines.FirstOrDefault(x => !x.Detail.IsProduct) ?? pOrder.Lines.First();
            SeedShow lShow = FindShow(lFirst.Detail.ShowId);
            // vervallen regels (reserveringen of wachtlijst verwijderd) tellen niet meer mee
            List<StoredLine> lCounted = pOrder.Lines.Where(x => x.Detail.OrderStatus != TransactieStatus.l && x.Detail.OrderStatus != TransactieStatus.x).ToList();
            return new OrderSummary
            {
                Id = pOrder.Id,
                OrderId = pOrder.Id,
                OrderDateTime = pOrder.Created,
                VisitorId = pOrder.VisitorId,
                AccountNameSold = pOrder.AccountName,
                Count = lCounted.Sum(x => x.Detail.Count),
                TotalPrice = lCounted.Sum(x => x.Detail.SalePrice),
                Status = OrderStatus(pOrder),
                PaymentTypeName = string.Join(", ", pOrder.Payments.Select(x => _seed.PaymentTypes.Where(y => y.PaymentType.Id == x.PaymentTypeId).Select(y => y.PaymentType.Name).FirstOrDefault()).Distinct()),
                ShowId = lFirst.Detail.ShowId,
                ShowDate = lShow != null && lShow.HallId > 0 ? lShow.Start : DateTime.MinValue,
                Title = pOrder.Lines.Select(x => x.Detail.ShowId).Distinct().Count() > 1 ? lFirst.Detail.ShowTitle + " e.a." : lFirst.Detail.ShowTitle,
                TicketTypeName = string.Join(", ", pOrder.Lines.Select(x => x.Detail.TicketTypeName).Distinct())
            };
        }

        /// <summary>De status van een transactie als geheel, afgeleid van de status van de regels</summary>
        private static TransactieStatus OrderStatus(StoredOrder pOrder)
        {
            List<TransactieStatus> lStatuses = pOrder.Lines.Select(x => x.Detail.OrderStatus).ToList();
            foreach (TransactieStatus lStatus in new[] { TransactieStatus.Gekozen, TransactieStatus.Gereserveerd, TransactieStatus.Verkocht, TransactieStatus.Ticket_ingenomen, TransactieStatus.w, TransactieStatus.Returned })
            {
                if (lStatuses.Contains(lStatus))
                {
                    return lStatus == TransactieStatus.Verkocht && lStatuses.Contains(TransactieStatus.Ticket_ingenomen) ? TransactieStatus.PartialPickUp : lStatus;
                }
            }
            return TransactieStatus.l;
        }

        /// <summary>De regels van een transactie zoals de kassa ze krijgt: kopieën, met de gegevens van de bezoeker en de betaalstatus</summary>
        private List<OrderDetail> OutDetails(StoredOrder pOrder)
        {
            return pOrder.Lines.Select(x => OutDetail(pOrder, x)).ToList();
        }

        private OrderDetail OutDetail(StoredOrder pOrder, StoredLine pLine)
        {
            OrderDetail lDetail = Copy(pLine.Detail);
            Visitor lVisitor = _seed.Visitors.FirstOrDefault(x => x.Id == pOrder.VisitorId);
            lDetail.VistorId = pOrder.VisitorId;
            lDetail.OrderIsPayed = pLine.IsPayed;
            lDetail.Note = pOrder.Note;
            if (lVisitor != null)
            {
                lDetail.VisitorName = FullName(lVisitor);
                lDetail.VisitorEmail = lVisitor.Email;
                lDetail.VisitorZip = lVisitor.Zipcode;
                lDetail.VisitorHouseNumber = lVisitor.Housenumber;
                lDetail.VisitorPhone1 = lVisitor.Phonenumber1;
            }
            return lDetail;
        }

        #endregion
    }
}
