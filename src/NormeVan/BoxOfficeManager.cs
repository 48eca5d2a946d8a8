using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using BoxOffice.Model;
using BoxOffice.Model.Pocos;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic.Services;
using NormeVan.DomainServiceBoxOffice;
using NormeVan.Model;

namespace NormeVan
{
    /// <summary>
    /// De toestand van de kassa tijdens een sessie: de gekozen voorstelling, rang, kaartsoort, bezoeker, betaalwijze en kassa,
    /// de open transactie (Order) en de lijsten die na het inloggen en tijdens het verkopen geladen worden.
    /// Zet regels via de server in de open transactie, haalt een bestaande transactie op, verwijdert regels en boekt terug.
    /// </summary>
    public class BoxOfficeManager : INotifyPropertyChanged
    {
        #region Constants

        /// <summary>
        /// Maximaal aantal kaarten/producten per transactie
        /// </summary>
        private const int MaxOrderCount = 99;

        #endregion

        #region Fields

        private Order _order;
        private Show _currentSelectedShow;
        private Rank _currentSelectedRank;
        private VisitorClient _currentSelectedVisitor;
        private ObservableCollection<TicketType> _horecaProducts;

        #endregion

        #region Events

        /// <summary>
        /// Vlak voordat een regel naar de server gaat
        /// </summary>
        public event Action<OrderItem> BeforeCommitOrderItem;

        /// <summary>
        /// De server heeft een regel verwerkt: soort melding, transactienummer, of er stoelen bij zaten, de regel
        /// </summary>
        public event Action<NotificationType, int, bool, OrderItem> AfterCommitOrderItem;

        /// <summary>
        /// Er is een andere transactie, of de regels van de transactie zijn veranderd
        /// </summary>
        public event Action OrderChanged;

        /// <summary>
        /// Het verwijderen van regels of van de transactie is afgerond
        /// </summary>
        public event Action OnAfterDiscardOperationIsCompleted;

        /// <summary>
        /// De horecaproducten zijn (opnieuw) geladen
        /// </summary>
        public event Action HorecaProductsLoaded;

        /// <summary>
        /// Wordt aangeroepen wanneer de regels van de transactie opnieuw getoond zijn
        /// </summary>
        public Action AfterOrderItemsUpdated;

        /// <summary>
        /// Wordt aangeroepen wanneer de notitie van de transactie is opgeslagen
        /// </summary>
        public Action OrderNoteChanged;

        #endregion

        /// <summary>
        /// De lijsten die schermen tonen melden hun wijziging
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string pPropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(pPropertyName));
        }

        private ObservableCollection<Show> _shows;
        private ObservableCollection<DallaNex.EntityFramework.Models.Package> _packages;
        private ObservableCollection<OrderSummary> _orderHistory;
        private ObservableCollection<VisitorClient> _availableVisitors;
        private ObservableCollection<OrderDetail> _availableOrdersForCollecting;
        private ObservableCollection<OrderDetail> _availableOrdersForCurrentShow;

        /// <summary>
        /// All lists, the cache and PromoCodes are created here, and ValidateForPromoCode and
        /// ClearPromoCodes rely on PromoCodes not being null.
        /// </summary>
        public BoxOfficeManager()
        {
            CleanBoxOffice();
        }

        public BoxOfficeDomainServices BoxOfficeService
        {
            // Every server call goes through this shared instance. Only LoadShowStatus and
            // LoadTicketTypes return early when it is null.
            get { return Singletons.BoxOfficeServiceInstance; }
        }

        #region Session lists

        public ObservableCollection<Show> Shows
        {
            get { return _shows; }
            set { _shows = value; RaisePropertyChanged("Shows"); }
        }
        public bool ShowsDataIsFiltered { get; set; }
        public List<GenreSL> Genres { get; set; }
        public List<Serie> Series { get; set; }
        public List<NormeVan.Product> Products { get; set; }
        public List<PaymentTypes> PaymentTypes { get; set; }
        public List<CapacityGroup> CapacityGroups { get; set; }
        public List<BoxOfficeClient> BoxOfficeClients { get; set; }
        public ObservableCollection<DallaNex.EntityFramework.Models.Package> Packages
        {
            get { return _packages; }
            set { _packages = value; RaisePropertyChanged("Packages"); }
        }
        public List<PassPreCodes> PassPreCodes { get; set; }
        public VisitorFormContexts VisitorFormContexts { get; set; }
        public List<GenderMapping> GenderMappings { get; set; }
        public ObservableCollection<HorecaCategory> HorecaCategories { get; set; }

        public ObservableCollection<TicketType> HorecaProducts
        {
            get { return _horecaProducts; }
            set
            {
                // This setter raises HorecaProductsLoaded and not PropertyChanged, so views that
                // bind to it do not see a new list.
                _horecaProducts = value;
                if (HorecaProductsLoaded != null)
                    HorecaProductsLoaded();
            }
        }

        public ObservableCollection<TicketType> HorecaDiscounts { get; set; }
        public ObservableCollection<SeriePossibilitie> SeriePossibilities { get; set; }
        public ObservableCollection<OrderSummary> OrderHistory
        {
            get { return _orderHistory; }
            set { _orderHistory = value; RaisePropertyChanged("OrderHistory"); }
        }
        public ObservableCollection<OpenOrder> OpenOrders { get; set; }
        public ObservableCollection<VisitorClient> AvailableVisitors
        {
            get { return _availableVisitors; }
            set { _availableVisitors = value; RaisePropertyChanged("AvailableVisitors"); }
        }
        public ObservableCollection<OrderDetail> AvailableOrdersForCollecting
        {
            get { return _availableOrdersForCollecting; }
            set { _availableOrdersForCollecting = value; RaisePropertyChanged("AvailableOrdersForCollecting"); }
        }

        #endregion

        #region Current selection

        public BoxOfficeClient CurrentSelectedBoxOffice { get; set; }

        /// <summary>
        /// De kassa waarop terugboekingen worden uitbetaald
        /// </summary>
        public BoxOfficeClient CurrentSelectedBookbackBoxOffice { get; set; }

        public PaymentTypes CurrentSelectedPaymentType { get; set; }
        public TicketType CurrentSelectedTicketType { get; set; }
        public CapacityAvailable CurrentSelectedCapacityGroup { get; set; }
        public NormeVan.Product CurrentSelectedShopProduct { get; set; }

        /// <summary>
        /// De gekozen voorstelling is een product (geen voorstelling met plaatsen)
        /// </summary>
        public bool CurrentShowIsProductType { get; set; }

        /// <summary>
        /// De gekozen voorstelling; bij elke keuze (ook opnieuw dezelfde) worden haar rangen, vakken, capaciteiten en kaartsoorten geladen
        /// </summary>
        public Show CurrentSelectedShow
        {
            get { return _currentSelectedShow; }
            set
            {
                // Reselecting the same show keeps the chosen rank but still replaces the cache and
                // reloads the show status.
                if (value != _currentSelectedShow)
                {
                    _currentSelectedShow = value;
                    // The rank is reset through the field because the rank setter would start a
                    // ticket type load against the old cache.
                    _currentSelectedRank = null;
                }
                // wat er nog beschikbaar is, kan sinds de vorige keuze veranderd zijn: de geladen kaartsoorten vervallen
                Cache = new TicketTypesCache { Emptied = LoadTicketTypes };
                // The new cache is empty, so the first load for this show always goes to the
                // server.
                LoadShowStatus();
            }
        }

        /// <summary>
        /// De gekozen rang; de kaartsoorten (en prijzen) van de voorstelling in die rang worden geladen
        /// </summary>
        public Rank CurrentSelectedRank
        {
            get { return _currentSelectedRank; }
            set
            {
                // Assigning the same rank again starts no reload.
                if (value == _currentSelectedRank)
                    return;
                _currentSelectedRank = value;
                LoadTicketTypes();
            }
        }

        /// <summary>
        /// De bezoeker van de verkoop; zijn passen bepalen mee welke kaartsoorten er zijn
        /// </summary>
        public VisitorClient CurrentSelectedVisitor
        {
            get { return _currentSelectedVisitor; }
            set
            {
                // Assigning the same visitor again starts no reload; a different visitor can
                // change the cache key through the visitor id and passes.
                if (value == _currentSelectedVisitor)
                    return;
                _currentSelectedVisitor = value;
                LoadTicketTypes();
            }
        }

        public bool CurrentVisitorHasPassen()
        {
            // False when there is no visitor, no pass list, or only expired passes.
            return CurrentSelectedVisitor != null && CurrentSelectedVisitor.Passes != null && CurrentSelectedVisitor.Passes.Any(x => !x.IsExpired);
        }

        #endregion

        #region Ticket types

        /// <summary>
        /// De kaartsoorten van de gekozen voorstelling
        /// </summary>
        public List<TicketType> TicketTypes
        {
            get
            {
                // Never returns null. The empty list is new on every call, so adding to it changes
                // nothing.
                if (CurrentSelectedShow == null || CurrentSelectedShow.TicketTypes == null)
                    return new List<TicketType>();
                return CurrentSelectedShow.TicketTypes;
            }
        }

        public IEnumerable<TicketCategory> TicketCategories { get; set; }

        /// <summary>
        /// Geladen kaartsoorten per voorstelling, bezoeker, rang, passen en actiecodes
        /// </summary>
        public TicketTypesCache Cache { get; private set; }

        public void ClearCache()
        {
            // Clearing fires Emptied, which reloads the ticket types for the current selection
            // from the server.
            Cache.Clear();
        }

        /// <summary>
        /// Needs CurrentSelectedShow to be set. Example: show 12, visitor 5 with passes 9 and 3,
        /// rank 0 gives "tickettypes_S12_V5_R0_P0-3-9_K" followed by the promo ids.
        /// </summary>
        private string TicketTypesCacheKey(int pRankId)
        {
            // With no visitor or no passes the pass part stays "0", so those selections share a
            // key.
            string lPasIds = "0";
            int lVisitorId = 0;
            if (CurrentSelectedVisitor != null)
            {
                lVisitorId = CurrentSelectedVisitor.Id;
                if (CurrentSelectedVisitor.Passes != null && CurrentSelectedVisitor.Passes.Count > 0 && CurrentSelectedVisitor.Passes[0] != null)
                {
                    // Passes are sorted by id, so the same set of passes gives the same key in any
                    // order.
                    foreach (Passes lPass in CurrentSelectedVisitor.Passes.OrderBy(x => x.Id))
                    {
                        lPasIds += "-" + lPass.Id;
                    }
                }
            }
            return string.Format("tickettypes_S{0}_V{1}_R{2}_P{3}_K{4}", CurrentSelectedShow.Id, lVisitorId, pRankId, lPasIds, PromoCodesQueries.GetPromoKenmerkIds(this));
        }

        /// <summary>
        /// Haalt de toestand van de gekozen voorstelling op (rangen, vakken, capaciteiten) en haar kaartsoorten (de keuze heeft de cache geleegd)
        /// </summary>
        private void LoadShowStatus()
        {
            // The show is captured so that a late reply updates the show it was asked for, even if
            // another show is selected by then.
            Show lShow = CurrentSelectedShow;
            if (lShow == null || BoxOfficeService == null)
                return;
            // The key is computed at request time, so the reply is stored under the selection that
            // was asked for.
            string lCacheKey = TicketTypesCacheKey(0);
            bool lHasRanks = Singletons.MemberInstance != null && Singletons.MemberInstance.HasRanks;
            int lVisitorId = CurrentSelectedVisitor == null ? 0 : CurrentSelectedVisitor.Id;
            BoxOfficeService.GetShowStatus(lShow.Id, lHasRanks, true, lVisitorId, PromoCodesQueries.GetPromoKenmerkIds(this))
                .ExecuteServerFunction(false).Subscribe(pResult =>
                {
                    // On error nothing is cached, and the show keeps its previous ranks, sections
                    // and capacities.
                    if (pResult.HasError)
                        return;
                    lShow.Ranks = pResult.Ranks;
                    lShow.Sections = pResult.Sections;
                    lShow.CapacitiesAvailable = pResult.CapacitiesAvailable;
                    TicketTypesServerResult lTicketTypes = new TicketTypesServerResult { TicketTypes = pResult.TicketTypes, TicketCategories = pResult.TicketCategories };
                    // The status reply holds the ticket types without a rank, so it is cached
                    // under rank 0.
                    Cache[lCacheKey] = lTicketTypes;
                    // With a rank chosen, the rank-specific types replace the rank-0 ones, from
                    // the cache or from the server. Otherwise, or when another show was selected
                    // meanwhile, the rank-0 types are applied.
                    if (lShow == CurrentSelectedShow && CurrentSelectedRank != null)
                        LoadTicketTypes();
                    else
                        ApplyTicketTypes(lShow, lTicketTypes);
                });
        }

        /// <summary>
        /// Haalt de kaartsoorten van de gekozen voorstelling voor de gekozen rang en bezoeker op, uit de cache of van de server
        /// </summary>
        private void LoadTicketTypes()
        {
            Show lShow = CurrentSelectedShow;
            if (lShow == null || BoxOfficeService == null)
                return;
            int lRankId = CurrentSelectedRank == null ? 0 : CurrentSelectedRank.Id;
            string lCacheKey = TicketTypesCacheKey(lRankId);
            // On a cache hit the ticket types are applied synchronously and the server is not
            // called.
            if (Cache.ContainsKey(lCacheKey))
            {
                ApplyTicketTypes(lShow, Cache[lCacheKey]);
                return;
            }
            int lVisitorId = CurrentSelectedVisitor == null ? 0 : CurrentSelectedVisitor.Id;
            BoxOfficeService.GetTicketTypes(lShow.Id, lRankId, lVisitorId, PromoCodesQueries.GetPromoKenmerkIds(this))
                .ExecuteServerFunction(false).Subscribe(pResult =>
                {
                    if (pResult.HasError)
                        return;
                    // The reply is cached under the key from request time, even if the selection
                    // changed meanwhile.
                    Cache[lCacheKey] = pResult;
                    ApplyTicketTypes(lShow, pResult);
                });
        }

        private void ApplyTicketTypes(Show pShow, TicketTypesServerResult pTicketTypes)
        {
            // TicketCategories belongs to the manager, so it is only taken from replies for the
            // show still selected.
            if (pShow == CurrentSelectedShow)
                TicketCategories = pTicketTypes.TicketCategories;
            pShow.TicketTypes = pTicketTypes.TicketTypes;
        }

        #endregion

        #region Promo codes

        /// <summary>
        /// De actiecodes die in deze verkoop zijn ingevoerd
        /// </summary>
        public List<PromoCodeModel> PromoCodes { get; set; }

        public PromoCodeModel LastPromoCodeAdded { get; set; }

        public void ClearPromoCodes()
        {
            PromoCodes.Clear();
            LastPromoCodeAdded = null;
        }

        /// <summary>
        /// Mag de regel met de actiecodes: is de code voor deze kaartsoort geldig en is het maximum aantal kaarten per code niet overschreden
        /// </summary>
        public bool ValidateForPromoCode(OrderItem pOrderItem)
        {
            if (pOrderItem == null)
                return false;
            // Only the first code that covers this ticket type is checked, even if several do.
            PromoCodeModel lPromoCode = PromoCodes.FirstOrDefault(x => x.TicketTypeIds != null && x.TicketTypeIds.Contains(pOrderItem.TicketTypeId));
            // Ticket types that no entered code covers are always allowed.
            if (lPromoCode == null)
                return true;
            // The validity window includes both ends: a time equal to ValidFrom or ValidTo passes.
            if (!lPromoCode.IsValid || DateTime.Now < lPromoCode.ValidFrom || DateTime.Now > lPromoCode.ValidTo)
            {
                Singletons.NotificationManagerInstance.PushNotificationQueue(NotificationType.Warning, string.Format("Actiecode {0} is niet (meer) geldig.", lPromoCode.Value));
                return false;
            }
            // Counts every line in the open order with any of the code's ticket types, not only
            // the lines of this ticket type.
            int lCountWithCode = Order == null || Order.OrderDetails == null ? 0 : Order.OrderDetails.Where(x => lPromoCode.TicketTypeIds.Contains(x.TicketTypeId)).Sum(x => x.Count);
            // A limit of 0 or less means no limit. Example: limit 4 with 3 in the order allows 1
            // more and refuses 2.
            if (lPromoCode.CodesPerVisitor > 0 && lCountWithCode + pOrderItem.Count > lPromoCode.CodesPerVisitor)
            {
                string lMessage = string.IsNullOrWhiteSpace(lPromoCode.TooManyActivationsMessage)
                    ? string.Format("Met actiecode {0} kunnen maximaal {1} kaarten gekocht worden.", lPromoCode.Value, lPromoCode.CodesPerVisitor)
                    : lPromoCode.TooManyActivationsMessage;
                Singletons.NotificationManagerInstance.PushNotificationQueue(NotificationType.Warning, lMessage);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Zet bij elke actiecode of hij in de open transactie gebruikt is
        /// </summary>
        public void CheckPromoCodeState()
        {
            foreach (PromoCodeModel lPromoCode in PromoCodes)
            {
                // Recomputed from the open order on every call; false for every code when there is
                // no order or no lines.
                lPromoCode.Used = Order != null && Order.OrderDetails != null && lPromoCode.TicketTypeIds != null
                    && Order.OrderDetails.Any(x => lPromoCode.TicketTypeIds.Contains(x.TicketTypeId));
            }
        }

        #endregion

        #region Order

        /// <summary>
        /// De open transactie; null zolang er nog niets is aangeslagen
        /// </summary>
        public Order Order
        {
            get { return _order; }
            set
            {
                // Only the current order's TotalsChanged may reach OrderChanged, so the handler is
                // moved from the old order to the new one.
                if (_order != null)
                    _order.TotalsChanged -= RaiseOrderChanged;
                _order = value;
                if (_order != null)
                    _order.TotalsChanged += RaiseOrderChanged;
                // Raised on every assignment, including null and the same order again.
                RaiseOrderChanged();
            }
        }

        /// <summary>
        /// De regels die bij het afrekenen meegaan
        /// </summary>
        public List<OrderDetail> SelectedOrderDetails { get; set; }

        public int LastCommitedOrderId { get; set; }

        /// <summary>
        /// De betalingen van een transactie zoals de server ze heeft (terugboeken)
        /// </summary>
        public ObservableCollection<OrderPayment> OrderPaymentsTypes { get; set; }

        public int MaxOrder()
        {
            return MaxOrderCount;
        }

        /// <summary>
        /// Maakt de regel klaar om aan te slaan: pCount keer pOrderItem, of keer de gekozen kaartsoort van de gekozen voorstelling en rang.
        /// Geeft null als er niets aan te slaan is of als het niet mag.
        /// </summary>
        public OrderItem AddOrderItem(int pCount, OrderItem pOrderItem, bool pValidateForPromoCode = true)
        {
            // An explicit item takes precedence over the current selection.
            OrderItem lOrderItem = pOrderItem ?? NewOrderItemFromSelection();
            if (lOrderItem == null)
            {
                Singletons.NotificationManagerInstance.PushNotificationQueue(NotificationType.Warning, "Kies eerst een voorstelling en een kaartsoort.");
                return null;
            }
            // The count is checked after the item, so a missing selection is reported first.
            if (pCount < 1)
            {
                Singletons.NotificationManagerInstance.PushNotificationQueue(NotificationType.Warning, "Geef een aantal op.");
                return null;
            }
            // Example: with 97 in the order, 2 more is allowed but 3 gives 100, which is over 99
            // and refused.
            if ((Order == null ? 0 : Order.OrderTotalCount) + pCount > MaxOrder())
            {
                Singletons.NotificationManagerInstance.PushNotificationQueue(NotificationType.Warning, string.Format("U kunt maximaal {0} kaarten/producten per transactie aanslaan.", MaxOrder()));
                return null;
            }
            // Count is set before the promo check because ValidateForPromoCode reads it. A
            // passed-in item keeps this count even when refused.
            lOrderItem.Count = pCount;
            if (pValidateForPromoCode && !ValidateForPromoCode(lOrderItem))
                return null;
            return lOrderItem;
        }

        private OrderItem NewOrderItemFromSelection()
        {
            // Null when there is nothing to sell; a missing rank becomes RankId 0.
            if (CurrentSelectedShow == null || CurrentSelectedTicketType == null)
                return null;
            return new OrderItem
            {
                ShowId = CurrentSelectedShow.Id,
                ShowTitle = CurrentSelectedShow.Title,
                RankId = CurrentSelectedRank == null ? 0 : CurrentSelectedRank.Id,
                TicketTypeId = CurrentSelectedTicketType.TicketTypeId,
                TicketName = CurrentSelectedTicketType.Name,
                Prio = CurrentSelectedTicketType.Prio,
                SortOrder = CurrentSelectedTicketType.SortOrder,
                SalePrice = CurrentSelectedTicketType.SalePrice,
                ProductPrice = CurrentSelectedTicketType.SalePrice,
                BookPrice = CurrentSelectedTicketType.BookingPrice,
                BTW = CurrentSelectedTicketType.Tax,
                CapacityIsUnlimited = CurrentSelectedTicketType.CapacityIsUnlimited
            };
        }

        /// <summary>
        /// Zet de regel via de server in de open transactie (een nieuwe transactie als er nog geen is), met de vastgezette stoelen
        /// </summary>
        public void CommitOrderItem(OrderItem pOrderItem, BoxOfficeMode pBoxOfficeMode, string pSeatsIdCsv = null)
        {
            if (pOrderItem == null)
                return;
            if (BeforeCommitOrderItem != null)
                BeforeCommitOrderItem(pOrderItem);

            // OrderId 0 has the server start a new order.
            pOrderItem.OrderId = Order == null ? 0 : Order.Id;
            int lVisitorId = CurrentSelectedVisitor == null ? 0 : CurrentSelectedVisitor.Id;
            int lPaymentTypeId = CurrentSelectedPaymentType == null ? 0 : CurrentSelectedPaymentType.Id;
            // Seats are counted only for a non-blank csv, and only on success are they reported as
            // held.
            bool lHasSeats = !string.IsNullOrWhiteSpace(pSeatsIdCsv);

            // A null csv is sent as an empty string.
            BoxOfficeService.AddOrderItem(pOrderItem, pBoxOfficeMode, lVisitorId, pSeatsIdCsv ?? string.Empty, lPaymentTypeId, PromoCodes)
                .ExecuteServerFunction(true).Subscribe(pResult =>
                {
                    if (!pResult.HasError)
                    {
                        // The current Order object is reused when the server answers with its id.
                        // Otherwise, as for the first line or after the order changed meanwhile, a
                        // new order is made with the current visitor.
                        Order lOrder = Order != null && Order.Id == pResult.OrderId ? Order : new Order(pResult.OrderId) { Visitor = CurrentSelectedVisitor };
                        lOrder.OrderDetails = pResult.OrderDetails;
                        // Capacities are only taken over when the selected show is still the show
                        // of this line.
                        if (CurrentSelectedShow != null && CurrentSelectedShow.Id == pOrderItem.ShowId && pResult.CapacitiesAvailable != null)
                            CurrentSelectedShow.CapacitiesAvailable = pResult.CapacitiesAvailable;
                        // Assigning raises OrderChanged, even when the same object is assigned
                        // again.
                        Order = lOrder;
                    }
                    // de eerste regel geweigerd: er is geen transactie om bij te werken (de melding toont de server)
                    if (AfterCommitOrderItem != null && Order != null)
                        AfterCommitOrderItem(pResult.Notification, Order.Id, lHasSeats && !pResult.HasError, pOrderItem);
                });
        }

        /// <summary>
        /// Haalt een bestaande transactie op als open transactie (hervatten, afhalen, corrigeren); pOrderDetail is de regel waarmee
        /// hij gekozen werd, zonder die de regels die de kassa al van hem kent (afhalen, zoeken); die staan er al in, de nog af te
        /// halen regels aangevinkt, tot de server de transactie geeft
        /// </summary>
        public Order AddOrderToBoxOfficeManager(int pOrderId, OrderDetail pOrderDetail = null)
        {
            // A provisional order with the lines already known is shown at once, and the server's
            // lines replace them when they arrive.
            Order lOrder = new Order(pOrderId);
            if (pOrderDetail != null)
            {
                lOrder.OrderDetails = new List<OrderDetail> { pOrderDetail };
            }
            else
            {
                // The lines of the current show come before those for collecting, so with a
                // duplicate OrderItemId the current show's line is kept.
                List<OrderDetail> lKnownDetails = (AvailableOrdersForCurrentShow ?? new ObservableCollection<OrderDetail>())
                    .Concat(AvailableOrdersForCollecting ?? new ObservableCollection<OrderDetail>())
                    .Where(x => x.OrderId == pOrderId).GroupBy(x => x.OrderItemId).Select(x => x.First()).ToList();
                foreach (OrderDetail lDetail in lKnownDetails)
                    lDetail.Checked = lDetail.BookedBackIn == 0 && !lDetail.TicketTaken;
                lOrder.OrderDetails = lKnownDetails;
            }
            // Cards from a previous order are dropped before the new order becomes current.
            ClearCinemaCardsDutch();
            ClearElreVikCards();
            // Handlers of OrderChanged see the provisional lines first.
            Order = lOrder;

            BoxOfficeService.GetOrderDetails(pOrderId).ExecuteServerFunction(true).Subscribe(pResult =>
            {
                // A reply for an order that is no longer open is ignored.
                if (Order != lOrder)
                    return;
                if (pResult.HasError)
                {
                    // On error the open order is cleared and not kept with its provisional lines.
                    Order = null;
                    return;
                }
                // de regels van de server vervangen die de kassa al toont (die houden hun vinkje, tenzij ze afgehaald of teruggeboekt zijn)
                foreach (OrderDetail lDetail in pResult.OrderDetails ?? new List<OrderDetail>())
                {
                    OrderDetail lShown = lOrder.OrderDetails.FirstOrDefault(x => x.OrderItemId == lDetail.OrderItemId);
                    if (lShown != null)
                        lShown.Checked = lShown.Checked && lDetail.BookedBackIn == 0 && !lDetail.TicketTaken;
                }
                lOrder.OrderDetails = pResult.OrderDetails ?? new List<OrderDetail>();
                lOrder.Note = pResult.Note;
                // The creation date is the earliest line time; with no lines it stays unset.
                if (lOrder.OrderDetails != null && lOrder.OrderDetails.Any())
                    lOrder.OrderCreationDate = lOrder.OrderDetails.Min(x => x.OrderDateTime);
                if (pResult.Visitor != null)
                {
                    VisitorClient lVisitor = new VisitorClient();
                    lVisitor.CopyPropertiesFromEntity(pResult.Visitor);
                    lVisitor.Passes = pResult.Passes;
                    lVisitor.ElreVik = pResult.ElreVikCodes;
                    lOrder.Visitor = lVisitor;
                }
                // The wallet is the first code marked IsWallet, and null when there is none.
                lOrder.Wallet = pResult.ElreVikCodes == null ? null : pResult.ElreVikCodes.FirstOrDefault(x => x.IsWallet);
                // Raised explicitly because changing lOrder's properties does not go through the
                // Order setter.
                RaiseOrderChanged();
            });
            return lOrder;
        }

        /// <summary>
        /// Past één regel van de open transactie aan op de server (kaartsoort, prijs, externe referentie) en neemt de nieuwe regel over
        /// </summary>
        public Task<OrderDetail> UpdateOrderDetails(OrderDetail pOrderDetail)
        {
            // The completion source turns the server callback into a Task for the caller.
            TaskCompletionSource<OrderDetail> lCompletion = new TaskCompletionSource<OrderDetail>();
            BoxOfficeService.UpdateTicketType(pOrderDetail.OrderId, pOrderDetail.OrderItemId, pOrderDetail.TicketTypeId, pOrderDetail.SalePrice, 0m,
                    pOrderDetail.ExternalType, pOrderDetail.ExternalRef1, pOrderDetail.ExternalRef2, false)
                .ExecuteServerFunction(true).Subscribe(pResult =>
                {
                    if (!pResult.HasError && pResult.OrderDetail != null && Order != null && Order.OrderDetails != null)
                    {
                        // The line with the same OrderItemId is swapped for the server's object,
                        // and the list is replaced, not changed in place.
                        Order.OrderDetails = Order.OrderDetails.Select(x => x.OrderItemId == pResult.OrderDetail.OrderItemId ? pResult.OrderDetail : x).ToList();
                        RaiseOrderChanged();
                    }
                    // A server-side error still completes the task, with the returned detail
                    // (possibly null). Only an exception in the call faults it.
                    lCompletion.SetResult(pResult.OrderDetail);
                }, pException => lCompletion.SetException(pException));
            return lCompletion.Task;
        }

        /// <summary>
        /// Vergeet de open transactie in de kassa
        /// </summary>
        public void ClearOrder()
        {
            // Cards and selected lines are cleared before Order is set to null, so OrderChanged
            // handlers see the emptied state.
            ClearCinemaCardsDutch();
            ClearElreVikCards();
            SelectedOrderDetails = null;
            Order = null;
        }

        /// <summary>
        /// Meldt dat het verwijderen van regels of van de transactie klaar is
        /// </summary>
        public void DiscardCompleted()
        {
            if (OnAfterDiscardOperationIsCompleted != null)
                OnAfterDiscardOperationIsCompleted();
        }

        private void RaiseOrderChanged()
        {
            if (OrderChanged != null)
                OrderChanged();
        }

        #endregion

        #region Collecting

        /// <summary>
        /// Alle kaartjes van de gekozen voorstelling in afgeronde transacties
        /// </summary>
        public ObservableCollection<OrderDetail> AvailableOrdersForCurrentShow
        {
            get { return _availableOrdersForCurrentShow; }
            set
            {
                // The three derived lists are computed in their getters, so their change is raised
                // here as well.
                _availableOrdersForCurrentShow = value;
                RaisePropertyChanged("AvailableOrdersForCurrentShow");
                RaisePropertyChanged("AvailableOrdersForCurrentShowNotYetCollected");
                RaisePropertyChanged("AvailableOrdersForCurrentShowOnWaitingList");
                RaisePropertyChanged("AvailableOrdersForCurrentShowAlreadyCollected");
            }
        }

        /// <summary>
        /// Nog af te halen (niet op de wachtlijst)
        /// </summary>
        public IEnumerable<OrderDetail> AvailableOrdersForCurrentShowNotYetCollected
        {
            get
            {
                // Null, not empty, when the base list is null;
                // AvailableOrdersForCurrentShowForSpecificTicketType turns that into an empty
                // list.
                if (AvailableOrdersForCurrentShow == null)
                    return null;
                // Waiting-list lines are left out even when they are not taken.
                return AvailableOrdersForCurrentShow.Where(x => !x.TicketTaken && !IsOnWaitingList(x)).ToList();
            }
        }

        /// <summary>
        /// Al afgehaald
        /// </summary>
        public IEnumerable<OrderDetail> AvailableOrdersForCurrentShowAlreadyCollected
        {
            get
            {
                if (AvailableOrdersForCurrentShow == null)
                    return null;
                // Includes taken lines regardless of waiting-list status.
                return AvailableOrdersForCurrentShow.Where(x => x.TicketTaken).ToList();
            }
        }

        public IEnumerable<OrderDetail> AvailableOrdersForCurrentShowOnWaitingList
        {
            get
            {
                if (AvailableOrdersForCurrentShow == null)
                    return null;
                return AvailableOrdersForCurrentShow.Where(IsOnWaitingList).ToList();
            }
        }

        public IEnumerable<OrderDetail> AvailableOrdersForCurrentShowForSpecificTicketType(int pTicketTypeId)
        {
            return (AvailableOrdersForCurrentShowNotYetCollected ?? new List<OrderDetail>()).Where(x => x.TicketTypeId == pTicketTypeId).ToList();
        }

        private static bool IsOnWaitingList(OrderDetail pOrderDetail)
        {
            // Both the letter code w and Waitinglist count as waiting list; x does not.
            return pOrderDetail.OrderStatus == TransactieStatus.w || pOrderDetail.OrderStatus == TransactieStatus.Waitinglist;
        }

        #endregion

        #region Cards

        public ObservableCollection<CardItem> CinemaCardDutchCardItems { get; set; }
        public ObservableCollection<CardItem> ElreVikCardAsWalletItems { get; set; }
        public ObservableCollection<CardItem> ElreVikCardUnitItems { get; set; }
        public ObservableCollection<CardItem> CinevilleCardItems { get; set; }
        public ObservableCollection<CardItem> InterSolveItems { get; set; }
        public ObservableCollection<CardItem> InterSolveMuseaCardItems { get; set; }

        public void ClearCinemaCardsDutch()
        {
            // A new collection, not Clear(), so anyone holding the old reference keeps the old
            // items.
            CinemaCardDutchCardItems = new ObservableCollection<CardItem>();
        }

        public void ClearElreVikCards()
        {
            ElreVikCardAsWalletItems = new ObservableCollection<CardItem>();
            ElreVikCardUnitItems = new ObservableCollection<CardItem>();
        }

        /// <summary>
        /// Neemt de bioscoopbon van een opgehaalde transactie op bij de kaarten van de verkoop
        /// </summary>
        public void AddCinemaCardDutch(CardItem pCardItem)
        {
            // A null card is ignored. The collection always exists because the constructor and
            // ClearCinemaCardsDutch create it.
            if (pCardItem != null)
                CinemaCardDutchCardItems.Add(pCardItem);
        }

        #endregion

        /// <summary>
        /// Zet de kassa terug in de begintoestand: geen transactie, geen keuzes, lege lijsten
        /// </summary>
        public void CleanBoxOffice()
        {
            // Fields are set directly, so resetting starts no server loads and raises no
            // OrderChanged.
            _order = null;
            _currentSelectedShow = null;
            _currentSelectedRank = null;
            _currentSelectedVisitor = null;
            CurrentSelectedPaymentType = null;
            CurrentSelectedTicketType = null;
            CurrentSelectedCapacityGroup = null;
            CurrentSelectedShopProduct = null;
            CurrentSelectedBookbackBoxOffice = null;
            CurrentShowIsProductType = false;
            SelectedOrderDetails = null;
            LastCommitedOrderId = 0;

            // Set through the property, so views bound to Shows get PropertyChanged.
            Shows = new ObservableCollection<Show>();
            Genres = new List<GenreSL>();
            Series = new List<Serie>();
            Products = new List<NormeVan.Product>();
            PaymentTypes = new List<PaymentTypes>();
            CapacityGroups = new List<CapacityGroup>();
            BoxOfficeClients = new List<BoxOfficeClient>();
            PassPreCodes = new List<PassPreCodes>();
            GenderMappings = new List<GenderMapping>();
            // Set through the field, so HorecaProductsLoaded is not raised on reset.
            _horecaProducts = new ObservableCollection<TicketType>();
            HorecaCategories = new ObservableCollection<HorecaCategory>();
            HorecaDiscounts = new ObservableCollection<TicketType>();
            TicketCategories = null;
            // Set through the property, which raises PropertyChanged for this list and its three
            // derived lists.
            AvailableOrdersForCurrentShow = null;
            OrderPaymentsTypes = new ObservableCollection<OrderPayment>();
            // A new empty cache, wired like the one made on show selection, so removing or
            // clearing reloads the current selection.
            Cache = new TicketTypesCache { Emptied = LoadTicketTypes };
            PromoCodes = new List<PromoCodeModel>();
            LastPromoCodeAdded = null;

            ClearCinemaCardsDutch();
            ClearElreVikCards();
            CinevilleCardItems = new ObservableCollection<CardItem>();
            InterSolveItems = new ObservableCollection<CardItem>();
            InterSolveMuseaCardItems = new ObservableCollection<CardItem>();
        }
    }

    /// <summary>
    /// De geladen kaartsoorten per sleutel; wat eruit gehaald of gewist wordt, vraagt de kassa opnieuw aan de server
    /// </summary>
    public class TicketTypesCache : Dictionary<string, TicketTypesServerResult>
    {
        /// <summary>
        /// Must be set before Remove or Clear is called, because both invoke it without a null
        /// check.
        /// </summary>
        public Action Emptied;

        /// <summary>
        /// The new keyword hides the base method, so only calls through a TicketTypesCache
        /// reference fire Emptied. Calls through Dictionary or IDictionary do not.
        /// </summary>
        public new bool Remove(string pKey)
        {
            bool lRemoved = base.Remove(pKey);
            // Fired even when the key was not present.
            Emptied();
            return lRemoved;
        }

        public new void Clear()
        {
            base.Clear();
            // Fired after clearing, so the reload misses the cache and goes to the server.
            Emptied();
        }
    }
}
