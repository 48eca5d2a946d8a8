// Stand-in for the BoxOffice server: shows, ticket types and prices, capacities and the seat maps.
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
        #region Shows

        public GetShowsServerResult GetShows(DateTime pFromDateTime, DateTime pToDateTime, IEnumerable<int> pShowIds, int pSerieId)
        {
            List<int> lIds = pShowIds == null ? null : pShowIds.ToList();
            return Done(new GetShowsServerResult
            {
                Shows = _seed.Shows
                    .Where(x => x.HallId > 0 && x.Start >= pFromDateTime && x.Start <= pToDateTime)
                    .Where(x => lIds == null || lIds.Count == 0 || lIds.Contains(x.Id))
                    .Where(x => pSerieId <= 0 || x.SerieId == pSerieId)
                    .OrderBy(x => x.Start)
                    .Select(x => BuildShow(x, true)).ToList()
            });
        }

        public EventServerResult GetEvent(int pEventId)
        {
            SeedShow lShow = FindShow(pEventId);
            if (lShow == null)
            {
                return Refuse(new EventServerResult(), NotificationType.Error, "Voorstelling niet gevonden.");
            }
            ShowEvent lEvent = Copy(lShow.Event) ?? new ShowEvent();
            lEvent.Id = lShow.Id;
            lEvent.Title = lShow.Title;
            lEvent.SubTitle = lShow.SubTitle;
            lEvent.Genrename = _seed.Genres.Where(x => x.Id == lShow.GenreId).Select(x => x.Name).FirstOrDefault();
            lEvent.Locationname = HallName(lShow);
            lEvent.Memo = lShow.Memo;
            lEvent.Duration = lShow.Minutes + " min.";
            lEvent.LengthPreShow = lShow.PreShow.ToString();
            lEvent.Pause = lShow.Pause.ToString();
            lEvent.LengthAfterShow = lShow.AfterShow.ToString();
            if (lShow.HallId > 0)
            {
                lEvent.DatumOpvoering = lShow.Start.Date;
                lEvent.DatumVoorverkoop = lShow.Start.Date.AddDays(-60);
                lEvent.TijdStart = lShow.Start;
                lEvent.TijdEind = lShow.Start.AddMinutes(lShow.Minutes);
                lEvent.TijdDeurOpen = lShow.Start.AddMinutes(-30);
                lEvent.TijdDeurGesloten = lShow.Start.AddMinutes(15);
            }
            return Done(new EventServerResult { ShowEvent = lEvent }, NotificationType.Success);
        }

        public GetShowFileMemoServerResult GetShowMemoFile(int pShowId)
        {
            SeedShow lShow = FindShow(pShowId);
            if (lShow == null || string.IsNullOrEmpty(lShow.MemoFile))
            {
                return Refuse(new GetShowFileMemoServerResult(), NotificationType.Warning, "Geen memobestand bij deze voorstelling.");
            }
            return Done(new GetShowFileMemoServerResult { MemoFile = System.Text.Encoding.UTF8.GetBytes(lShow.MemoFile), MemoExtension = ".txt" });
        }

        public GetPackagesServerResult GetPackages()
        {
            return Done(new GetPackagesServerResult { Packages = Copy(_seed.Packages) });
        }

        private SeedShow FindShow(int pShowId)
        {
            return _seed.Shows.FirstOrDefault(x => x.Id == pShowId);
        }

        private string HallName(SeedShow pShow)
        {
            return _seed.Halls.Where(x => x.Id == pShow.HallId).Select(x => x.Name).FirstOrDefault() ?? string.Empty;
        }

        private Show BuildShow(SeedShow pShow, bool pWithRanks)
        {
            List<CapacityAvailable> lCapacities = CapacitiesAvailable(pShow);
            List<int> lSectionIds = _seats.Where(x => x.HallId == pShow.HallId).Select(x => x.SectionId).Distinct().ToList();
            return new Show
            {
                Id = pShow.Id,
                Title = pShow.Title,
                SubTitle = pShow.SubTitle,
                GenreId = pShow.GenreId,
                TimeSlotId = pShow.TimeSlotId,
                LocationId = pShow.HallId,
                LocationTitle = HallName(pShow),
                Characteristics = pShow.Characteristics,
                Memo = pShow.Memo,
                HasMemoFile = !string.IsNullOrEmpty(pShow.MemoFile),
                HasRoommap = lSectionIds.Count > 0,
                HasNoDate = pShow.HallId == 0,
                DateShow = pShow.Start.Date,
                DateStartSell = pShow.HallId == 0 ? pShow.Start : pShow.Start.Date.AddDays(-60),
                DateTimeStart = pShow.Start,
                DateTimeEnd = pShow.Start.AddMinutes(pShow.Minutes),
                DateTimeDoorOpen = pShow.HallId == 0 ? pShow.Start : pShow.Start.AddMinutes(-30),
                DateTimeDoorClosed = pShow.Start.AddMinutes(15),
                LengthPreShow = pShow.PreShow,
                Pause = pShow.Pause,
                LengthAfterShow = pShow.AfterShow,
                CapacitiesAvailable = lCapacities,
                CapacityAvailable = lCapacities.Sum(x => Math.Max(0, x.Capacity - x.Sold - x.Reserved - x.Locked)),
                CapacitySold = lCapacities.Sum(x => x.Sold),
                CapacityReserved = lCapacities.Sum(x => x.Reserved),
                Ranks = pWithRanks ? ShowRanks(pShow) : new List<Rank>(),
                Sections = Copy(_seed.Sections.Where(x => lSectionIds.Contains(x.Id)).OrderBy(x => x.SortOrder).ToList()),
                TicketTypes = new List<TicketType>(),
                ScanCount = LiveLines(pShow.Id).Count(x => x.Detail.TicketTaken)
            };
        }

        private List<Rank> ShowRanks(SeedShow pShow)
        {
            List<int> lRankIds = pShow.Capacities.Select(x => x.RankId).Distinct().ToList();
            return Copy(_seed.Ranks.Where(x => lRankIds.Contains(x.Id)).ToList());
        }

        /// <summary>De rang waarin wordt verkocht: de gevraagde als de voorstelling die kent, anders de eerste rang van de voorstelling</summary>
        private int ResolveRank(SeedShow pShow, int pRankId)
        {
            List<int> lRankIds = pShow.Capacities.Select(x => x.RankId).Distinct().ToList();
            if (lRankIds.Contains(pRankId) || lRankIds.Count == 0)
            {
                return lRankIds.Count == 0 ? 0 : pRankId;
            }
            return lRankIds[0];
        }

        private string RankName(int pRankId)
        {
            return _seed.Ranks.Where(x => x.Id == pRankId).Select(x => x.Name).FirstOrDefault() ?? string.Empty;
        }

        #endregion

        #region Ticket types

        public TicketTypesServerResult GetTicketTypes(int pShowId, int pRankId, int pVisitorId, IEnumerable<int> pForcedKenmerkIds)
        {
            SeedShow lShow = FindShow(pShowId);
            if (lShow == null)
            {
                return Refuse(new TicketTypesServerResult { TicketTypes = new List<TicketType>() }, NotificationType.Error, "Voorstelling niet gevonden.");
            }
            List<TicketType> lTypes = BuildTicketTypes(lShow, ResolveRank(lShow, pRankId), pVisitorId, pForcedKenmerkIds);
            return Done(new TicketTypesServerResult { TicketTypes = lTypes, TicketCategories = TicketCategories(lTypes) });
        }

        /// <summary>Capaciteiten, rangen, vakken en (op verzoek) kaartsoorten van de gekozen voorstelling</summary>
        public ShowStatusServerResult GetShowStatus(int pShowId, bool pHasRanks, bool pFetchTicketTypes, int pVisitorId, IEnumerable<int> pForcedKenmerkIds)
        {
            SeedShow lShow = FindShow(pShowId);
            if (lShow == null)
            {
                return Refuse(new ShowStatusServerResult(), NotificationType.Error, "Voorstelling niet gevonden.");
            }
            Show lBuilt = BuildShow(lShow, pHasRanks);
            int lRankId = ResolveRank(lShow, 0);
            List<TicketType> lTypes = pFetchTicketTypes ? BuildTicketTypes(lShow, lRankId, pVisitorId, pForcedKenmerkIds) : new List<TicketType>();
            return Done(new ShowStatusServerResult
            {
                RankId = lRankId,
                Ranks = lBuilt.Ranks,
                Sections = lBuilt.Sections,
                CapacitiesAvailable = lBuilt.CapacitiesAvailable,
                ScanCount = lBuilt.ScanCount,
                TicketTypes = lTypes,
                TicketCategories = TicketCategories(lTypes)
            });
        }

        private List<TicketCategory> TicketCategories(List<TicketType> pTypes)
        {
            return Copy(_seed.TicketCategories.Where(x => pTypes.Any(y => y.TicketTypeCategoryId == x.Id)).OrderBy(x => x.SortOrder).ToList());
        }

        /// <summary>
        /// De kaartsoorten van een voorstelling in een rang met hun prijs en wat er nog vrij is (Capacity, zoals de kassa het als "Bes:" toont);
        /// soorten met een kenmerk alleen
        /// met een actiecode met dat kenmerk, soorten voor pashouders alleen voor een bezoeker met een geldige pas
        /// </summary>
        private List<TicketType> BuildTicketTypes(SeedShow pShow, int pRankId, int pVisitorId, IEnumerable<int> pForcedKenmerkIds)
        {
            List<int> lKenmerkIds = pForcedKenmerkIds == null ? new List<int>() : pForcedKenmerkIds.ToList();
            bool lHasPass = HasValidPass(pVisitorId);
            List<TicketType> lTypes = new List<TicketType>();
            foreach (SeedTicketType lType in pShow.TicketTypeIds.Select(FindTicketType).Where(x => x != null))
            {
                if ((lType.KenmerkId > 0 && !lKenmerkIds.Contains(lType.KenmerkId)) || (lType.ForPassHolders && !lHasPass))
                {
                    continue;
                }
                bool lUnlimited = lType.CapacityIsUnlimited || pShow.HallId == 0;
                int lFree = lUnlimited ? 0 : Math.Max(0, FreeCapacity(pShow, pRankId, lType.CapacityGroupId));
                lTypes.Add(new TicketType
                {
                    TicketTypeId = lType.TicketTypeId,
                    Name = lType.Name,
                    SalePrice = TicketPrice(lType, pRankId),
                    BookingPrice = lType.BookingPrice,
                    Tax = lType.Tax,
                    Prio = lType.Prio,
                    SortOrder = lType.SortOrder,
                    CategoryId = lType.CategoryId,
                    TicketTypeCategoryId = lType.TicketTypeCategoryId,
                    CapacityGroupId = lType.CapacityGroupId,
                    CapacityIsUnlimited = lUnlimited,
                    Capacity = lFree,
                    Available = lFree
                });
            }
            return lTypes.OrderBy(x => x.SortOrder).ToList();
        }

        private SeedTicketType FindTicketType(int pTicketTypeId)
        {
            return _seed.TicketTypes.FirstOrDefault(x => x.TicketTypeId == pTicketTypeId);
        }

        private static decimal TicketPrice(SeedTicketType pType, int pRankId)
        {
            decimal lPrice;
            return pType.Prices != null && pType.Prices.TryGetValue(pRankId, out lPrice) ? lPrice : pType.Price;
        }

        public ShopProductsServerResult GetShopProducts()
        {
            List<TicketType> lProducts = Copy(_seed.ShopProducts);
            foreach (TicketType lProduct in lProducts.Where(x => !x.CapacityIsUnlimited))
            {
                lProduct.Capacity = ShopStock(lProduct.TicketTypeId);
            }
            return Done(new ShopProductsServerResult
            {
                ShopCategories = Copy(_seed.ShopCategories),
                ShopProduct = lProducts,
                ShopDiscounts = Copy(_seed.ShopDiscounts)
            }, NotificationType.Success);
        }

        /// <summary>Voorraad van een bar/winkelproduct: de beginvoorraad min wat er in orders zit</summary>
        private int ShopStock(int pTicketTypeId)
        {
            TicketType lProduct = _seed.ShopProducts.First(x => x.TicketTypeId == pTicketTypeId);
            return lProduct.Capacity - _orders.SelectMany(x => x.Lines).Count(x => x.Detail.IsShopProduct && x.Detail.TicketTypeId == pTicketTypeId && IsLive(x.Detail.OrderStatus));
        }

        #endregion

        #region Capacities

        public GetCapacitiesServerResult GetCapacities(int pShowId)
        {
            SeedShow lShow = FindShow(pShowId);
            if (lShow == null)
            {
                return Refuse(new GetCapacitiesServerResult(), NotificationType.Error, "Voorstelling niet gevonden.");
            }
            return Done(new GetCapacitiesServerResult { Capacities = Copy(lShow.Capacities) }, NotificationType.Success);
        }

        /// <summary>Slaat de capaciteiten van een voorstelling op; lager dan wat al verkocht, gereserveerd of in een transactie zit kan niet</summary>
        public SetCapacitiesServerResult SetCapacities(int pShowId, List<Capacity> pCapacities)
        {
            SeedShow lShow = FindShow(pShowId);
            if (lShow == null)
            {
                return Refuse(new SetCapacitiesServerResult(), NotificationType.Error, "Voorstelling niet gevonden.");
            }
            foreach (Capacity lCapacity in pCapacities)
            {
                int lInUse = CountedLines(lShow, lCapacity.RankId, lCapacity.CapacityGroupId).Count();
                if (lCapacity.Count < lInUse)
                {
                    string lGroup = _seed.CapacityGroups.Where(x => x.Id == lCapacity.CapacityGroupId).Select(x => x.Name).FirstOrDefault();
                    return Refuse(new SetCapacitiesServerResult(), NotificationType.Error,
                        string.Format("De capaciteit van {0} kan niet lager dan {1}: zoveel plaatsen zijn al in gebruik.", lGroup, lInUse));
                }
            }
            int lNextId = lShow.Capacities.Select(x => x.Id).DefaultIfEmpty(lShow.Id * 100).Max() + 1;
            lShow.Capacities = Copy(pCapacities);
            foreach (Capacity lCapacity in lShow.Capacities.Where(x => x.Id <= 0))
            {
                lCapacity.Id = lNextId++;
            }
            return Done(new SetCapacitiesServerResult(), NotificationType.Success, "Capaciteit opgeslagen.");
        }

        /// <summary>Per capaciteitsregel van de voorstelling: capaciteit, verkocht, gereserveerd en in een lopende transactie</summary>
        private List<CapacityAvailable> CapacitiesAvailable(SeedShow pShow)
        {
            if (pShow == null)
            {
                return null;
            }
            return pShow.Capacities.Select(x =>
            {
                List<StoredLine> lLines = CountedLines(pShow, x.RankId, x.CapacityGroupId).ToList();
                return new CapacityAvailable
                {
                    Id = x.Id,
                    RankId = x.RankId,
                    Rankname = RankName(x.RankId),
                    CapacityGroupId = x.CapacityGroupId,
                    CapacityGroupname = _seed.CapacityGroups.Where(y => y.Id == x.CapacityGroupId).Select(y => y.Name).FirstOrDefault(),
                    Capacity = x.Count,
                    Sold = lLines.Count(y => y.Detail.OrderStatus == TransactieStatus.Verkocht || y.Detail.OrderStatus == TransactieStatus.Ticket_ingenomen),
                    Reserved = lLines.Count(y => y.Detail.OrderStatus == TransactieStatus.Gereserveerd),
                    Locked = lLines.Count(y => y.Detail.OrderStatus == TransactieStatus.Gekozen)
                };
            }).ToList();
        }

        private int FreeCapacity(SeedShow pShow, int pRankId, int pCapacityGroupId)
        {
            Capacity lCapacity = pShow.Capacities.FirstOrDefault(x => x.RankId == pRankId && x.CapacityGroupId == pCapacityGroupId);
            return (lCapacity == null ? 0 : lCapacity.Count) - CountedLines(pShow, pRankId, pCapacityGroupId).Count();
        }

        private IEnumerable<StoredLine> CountedLines(SeedShow pShow, int pRankId, int pCapacityGroupId)
        {
            return LiveLines(pShow.Id).Where(x => x.CountsCapacity && x.Detail.RankId == pRankId && x.CapacityGroupId == pCapacityGroupId);
        }

        /// <summary>De regels die een plaats innemen: in een lopende transactie, gereserveerd, verkocht of afgehaald</summary>
        private IEnumerable<StoredLine> LiveLines(int pShowId)
        {
            return _orders.SelectMany(x => x.Lines).Where(x => x.Detail.ShowId == pShowId && IsLive(x.Detail.OrderStatus));
        }

        private static bool IsLive(TransactieStatus pStatus)
        {
            return pStatus == TransactieStatus.Gekozen || pStatus == TransactieStatus.Verkocht
                || pStatus == TransactieStatus.Gereserveerd || pStatus == TransactieStatus.Ticket_ingenomen;
        }

        #endregion

        #region Seat map

        public GetSeatsServerResult GetSeats(int pShowId, int pRankId, int pSectionId)
        {
            SeedShow lShow = FindShow(pShowId);
            if (lShow == null)
            {
                return Refuse(new GetSeatsServerResult(), NotificationType.Error, "Voorstelling niet gevonden.");
            }
            return Done(new GetSeatsServerResult { Seats = BuildSeats(lShow, pRankId, pSectionId) });
        }

        /// <summary>Zet de stoelen vast voor de transactie; stoelen zonder kaartje in de transactie krijgen er een van de eerste kaartsoort</summary>
        public LockSeatsServerResult LockSeats(int pOrderId, string pSeatsIdCsv, int pActiveShowId, int pActiveRankId)
        {
            SeedShow lShow = FindShow(pActiveShowId);
            StoredOrder lOrder = FindOrder(pOrderId);
            if (lShow == null || (pOrderId > 0 && lOrder == null))
            {
                return Refuse(new LockSeatsServerResult(), NotificationType.Error, lShow == null ? "Voorstelling niet gevonden." : "Geen transactie actief.");
            }
            List<HallSeat> lSeats;
            string lRefusal = CheckSeats(lShow, lOrder, pSeatsIdCsv, out lSeats);
            if (lRefusal == null)
            {
                lOrder = lOrder ?? NewOrder(0);
                lRefusal = AssignSeats(lShow, lOrder, lSeats.Where(x => !lOrder.Lines.Any(y => y.SeatId == x.Id && y.Detail.ShowId == lShow.Id)).ToList(), null);
            }
            LockSeatsServerResult lResult = new LockSeatsServerResult
            {
                Seats = BuildSeats(lShow, pActiveRankId, -1),
                OrderDetails = lOrder == null ? new List<OrderDetail>() : OutDetails(lOrder)
            };
            return lRefusal == null ? Done(lResult) : Refuse(lResult, NotificationType.Warning, lRefusal);
        }

        /// <summary>Geeft de vastgezette (nog niet afgerekende) stoelen van de transactie in deze voorstelling vrij</summary>
        public UnlockSeatsServerResult UnlockSeats(int pOrderId, int pActiveShowId, int pActiveRankId)
        {
            SeedShow lShow = FindShow(pActiveShowId);
            StoredOrder lOrder = FindOrder(pOrderId);
            if (lShow == null || lOrder == null)
            {
                return Refuse(new UnlockSeatsServerResult(), NotificationType.Error, lShow == null ? "Voorstelling niet gevonden." : "Geen transactie actief.");
            }
            ReleaseSeats(lOrder.Lines.Where(x => x.Detail.ShowId == lShow.Id && x.Detail.OrderStatus == TransactieStatus.Gekozen
                && (pActiveRankId <= 0 || x.Detail.RankId == pActiveRankId)));
            return Done(new UnlockSeatsServerResult { Seats = BuildSeats(lShow, pActiveRankId, -1), OrderDetails = OutDetails(lOrder) });
        }

        /// <summary>Geeft de gereserveerde stoelen van de transactie in deze voorstelling vrij; de reservering zelf blijft</summary>
        public UnReserveSeatsServerResult UnReserveSeats(int pOrderId, int pShowId)
        {
            SeedShow lShow = FindShow(pShowId);
            StoredOrder lOrder = FindOrder(pOrderId);
            if (lShow == null || lOrder == null)
            {
                return Refuse(new UnReserveSeatsServerResult(), NotificationType.Error, lShow == null ? "Voorstelling niet gevonden." : "Geen transactie actief.");
            }
            ReleaseSeats(lOrder.Lines.Where(x => x.Detail.ShowId == lShow.Id && x.Detail.OrderStatus == TransactieStatus.Gereserveerd));
            return Done(new UnReserveSeatsServerResult { Seats = BuildSeats(lShow, -1, -1), OrderDetails = OutDetails(lOrder) });
        }

        /// <summary>
        /// Blokkeert vrije stoelen (Block/Reservation) door ze naar de gekozen capaciteitsgroep te verplaatsen, of heft de blokkade op
        /// (UnBlock/RemoveReservation) en zet ze terug in hun eigen groep
        /// </summary>
        public BlockadeSeatmapSeatsServerResult BlockadeSeatmapSeats(List<Seat> pSeatIds, int pShowId, int pRankId, int pCapacityGroupId, SeatingblockingMode pSeatingblockingMode)
        {
            SeedShow lShow = FindShow(pShowId);
            if (lShow == null)
            {
                return Refuse(new BlockadeSeatmapSeatsServerResult(), NotificationType.Error, "Voorstelling niet gevonden.");
            }
            bool lBlock = pSeatingblockingMode == SeatingblockingMode.Block || pSeatingblockingMode == SeatingblockingMode.Reservation;
            int lChanged = 0;
            foreach (HallSeat lSeat in pSeatIds.Select(x => _seats.FirstOrDefault(y => y.Id == x.Id && y.HallId == lShow.HallId)).Where(x => x != null && !x.IsGap))
            {
                SeatBlock lBlockade = _blocks.FirstOrDefault(x => x.ShowId == lShow.Id && x.SeatId == lSeat.Id);
                if (lBlock && lBlockade == null && LineOnSeat(lShow.Id, lSeat.Id) == null)
                {
                    int lFromGroupId = lShow.Capacities.Where(x => x.RankId == lSeat.RankId).Select(x => x.CapacityGroupId).FirstOrDefault();
                    _blocks.Add(new SeatBlock { ShowId = lShow.Id, SeatId = lSeat.Id, CapacityGroupId = pCapacityGroupId, FromCapacityGroupId = lFromGroupId });
                    MoveCapacity(lShow, lSeat.RankId, lFromGroupId, pCapacityGroupId);
                    lChanged++;
                }
                else if (!lBlock && lBlockade != null)
                {
                    _blocks.Remove(lBlockade);
                    MoveCapacity(lShow, lSeat.RankId, lBlockade.CapacityGroupId, lBlockade.FromCapacityGroupId);
                    lChanged++;
                }
            }
            string lMessage = lChanged == 0 ? null : string.Format("{0} stoel(en) {1}.", lChanged, lBlock ? "geblokkeerd" : "gedeblokkeerd");
            return Done(new BlockadeSeatmapSeatsServerResult { CapacitiesAvailable = CapacitiesAvailable(lShow) }, NotificationType.Information, lMessage);
        }

        private void MoveCapacity(SeedShow pShow, int pRankId, int pFromGroupId, int pToGroupId)
        {
            if (pFromGroupId == pToGroupId)
            {
                return;
            }
            Capacity lFrom = pShow.Capacities.FirstOrDefault(x => x.RankId == pRankId && x.CapacityGroupId == pFromGroupId);
            Capacity lTo = pShow.Capacities.FirstOrDefault(x => x.RankId == pRankId && x.CapacityGroupId == pToGroupId);
            if (lTo == null)
            {
                lTo = new Capacity { Id = pShow.Capacities.Select(x => x.Id).DefaultIfEmpty(pShow.Id * 100).Max() + 1, RankId = pRankId, CapacityGroupId = pToGroupId };
                pShow.Capacities.Add(lTo);
            }
            if (lFrom != null)
            {
                lFrom.Count--;
            }
            lTo.Count++;
        }

        private List<Seat> BuildSeats(SeedShow pShow, int pRankId, int pSectionId)
        {
            return _seats.Where(x => x.HallId == pShow.HallId && (pRankId <= 0 || x.RankId == pRankId) && (pSectionId <= 0 || x.SectionId == pSectionId))
                .OrderBy(x => x.Row).ThenBy(x => x.Column).Select(x => BuildSeat(pShow, x)).ToList();
        }

        /// <summary>
        /// Eén stoel met zijn status: "0" vrij, "g" geen stoel, "b" geblokkeerd, "m" vastgezet in een lopende transactie,
        /// "r" gereserveerd, "1" verkocht, "i" afgehaald (ingenomen)
        /// </summary>
        private Seat BuildSeat(SeedShow pShow, HallSeat pSeat)
        {
            Seat lSeat = new Seat
            {
                Id = pSeat.Id,
                RankId = pSeat.RankId,
                SectionName = _seed.Sections.Where(x => x.Id == pSeat.SectionId).Select(x => x.Name).FirstOrDefault(),
                Row = pSeat.Row,
                Column = pSeat.Column,
                RowLabel = pSeat.RowLabel,
                SeatLabel = pSeat.SeatLabel,
                Status = pSeat.IsGap ? "g" : "0",
                BasResult = -10
            };
            StoredLine lLine = pSeat.IsGap ? null : LineOnSeat(pShow.Id, pSeat.Id);
            if (lLine != null)
            {
                StoredOrder lOrder = FindOrder(lLine.Detail.OrderId);
                Visitor lVisitor = _seed.Visitors.FirstOrDefault(x => x.Id == lOrder.VisitorId);
                lSeat.Status = SeatStatus(lLine.Detail.OrderStatus);
                lSeat.OrderId = lOrder.Id;
                lSeat.AccountName = lOrder.AccountName;
                lSeat.LastName = lVisitor == null ? null : lVisitor.Lastname;
                lSeat.Organisation = lVisitor == null ? null : lVisitor.Organisation;
                lSeat.DateTimeLocked = lLine.Locked;
            }
            else if (_blocks.Any(x => x.ShowId == pShow.Id && x.SeatId == pSeat.Id))
            {
                lSeat.Status = "b";
            }
            return lSeat;
        }

        private static string SeatStatus(TransactieStatus pStatus)
        {
            switch (pStatus)
            {
                case TransactieStatus.Gereserveerd:
                    return "r";
                case TransactieStatus.Verkocht:
                    return "1";
                case TransactieStatus.Ticket_ingenomen:
                    return "i";
                default:
                    return "m";
            }
        }

        private StoredLine LineOnSeat(int pShowId, int pSeatId)
        {
            return LiveLines(pShowId).FirstOrDefault(x => x.SeatId == pSeatId);
        }

        /// <summary>Controleert de stoelen (csv van ids): bestaand in de zaal, niet geblokkeerd en niet bezet door een andere transactie</summary>
        private string CheckSeats(SeedShow pShow, StoredOrder pOrder, string pSeatsIdCsv, out List<HallSeat> pSeats)
        {
            pSeats = new List<HallSeat>();
            foreach (string lId in (pSeatsIdCsv ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int lSeatId;
                HallSeat lSeat = int.TryParse(lId.Trim(), out lSeatId) ? _seats.FirstOrDefault(x => x.Id == lSeatId && x.HallId == pShow.HallId && !x.IsGap) : null;
                if (lSeat == null)
                {
                    return string.Format("Stoel {0} bestaat niet in {1}.", lId.Trim(), HallName(pShow));
                }
                StoredLine lHolder = LineOnSeat(pShow.Id, lSeat.Id);
                if (lHolder != null && (pOrder == null || lHolder.Detail.OrderId != pOrder.Id))
                {
                    return string.Format("Rij {0} stoel {1} is al bezet door transactie {2}.", lSeat.RowLabel, lSeat.SeatLabel, lHolder.Detail.OrderId);
                }
                if (_blocks.Any(x => x.ShowId == pShow.Id && x.SeatId == lSeat.Id))
                {
                    return string.Format("Rij {0} stoel {1} is geblokkeerd.", lSeat.RowLabel, lSeat.SeatLabel);
                }
                pSeats.Add(lSeat);
            }
            return null;
        }

        /// <summary>
        /// Zet elke stoel op een kaartje zonder stoel van de transactie in deze voorstelling (bij voorkeur van dezelfde rang); is er geen,
        /// dan komt er een kaartje bij van de eerste kaartsoort van de voorstelling. pLines: alleen deze kaartjes gebruiken.
        /// </summary>
        private string AssignSeats(SeedShow pShow, StoredOrder pOrder, List<HallSeat> pSeats, List<StoredLine> pLines)
        {
            foreach (HallSeat lSeat in pSeats)
            {
                IEnumerable<StoredLine> lFree = (pLines ?? pOrder.Lines).Where(x => x.Detail.ShowId == pShow.Id && x.SeatId == 0 && !x.Detail.IsProduct
                    && (x.Detail.OrderStatus == TransactieStatus.Gekozen || x.Detail.OrderStatus == TransactieStatus.Gereserveerd));
                StoredLine lLine = lFree.FirstOrDefault(x => x.Detail.RankId == lSeat.RankId) ?? lFree.FirstOrDefault();
                if (lLine == null && pLines == null)
                {
                    SeedTicketType lType = pShow.TicketTypeIds.Select(FindTicketType).FirstOrDefault(x => x != null && x.KenmerkId == 0 && !x.ForPassHolders);
                    if (lType == null || FreeCapacity(pShow, lSeat.RankId, lType.CapacityGroupId) < 1)
                    {
                        return string.Format("Geen plaats meer vrij voor rij {0} stoel {1}.", lSeat.RowLabel, lSeat.SeatLabel);
                    }
                    lLine = AddLine(pOrder, pShow, lType.TicketTypeId, lType.Name, lSeat.RankId, TicketPrice(lType, lSeat.RankId), lType.Tax, lType.CapacityGroupId, true, false, false, null);
                }
                if (lLine == null)
                {
                    return null;
                }
                if (lLine.Detail.RankId != lSeat.RankId)
                {
                    SeedTicketType lType = FindTicketType(lLine.Detail.TicketTypeId);
                    lLine.Detail.RankId = lSeat.RankId;
                    lLine.Detail.RankName = RankName(lSeat.RankId);
                    if (lType != null)
                    {
                        lLine.Detail.SalePrice = TicketPrice(lType, lSeat.RankId);
                    }
                }
                lLine.SeatId = lSeat.Id;
                lLine.Locked = DateTime.Now;
                lLine.Detail.RoommapRow = lSeat.RowLabel;
                lLine.Detail.RoommapSeat = lSeat.SeatLabel;
                lLine.Detail.RoommapSection = _seed.Sections.Where(x => x.Id == lSeat.SectionId).Select(x => x.Name).FirstOrDefault();
            }
            return null;
        }

        private static void ReleaseSeats(IEnumerable<StoredLine> pLines)
        {
            foreach (StoredLine lLine in pLines.ToList())
            {
                lLine.SeatId = 0;
                lLine.Detail.RoommapRow = null;
                lLine.Detail.RoommapSeat = null;
                lLine.Detail.RoommapSection = null;
            }
        }

        #endregion
    }
}
