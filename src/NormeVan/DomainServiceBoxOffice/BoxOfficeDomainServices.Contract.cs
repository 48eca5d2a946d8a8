#pragma warning disable 1591

namespace NormeVan.DomainServiceBoxOffice {
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// The domain context corresponding to the 'BoxOfficeDomainServices' domain service.
    /// For more information, see http://go.microsoft.com/fwlink/?LinkID=167560.
    /// </summary>
    public sealed partial class BoxOfficeDomainServices : DomainContext {
        
        /// <summary>
        /// Defines the client interface for invoking operations exposed by the 'BoxOfficeDomainServices' <see cref="DomainService"/>.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IBoxOfficeDomainServicesContract {
            /// <summary>
            /// Begins gift card activation; the card kind, card identifier and order id form the
            /// request body. The order id is a string here, unlike the int order ids of the order
            /// operations, so callers format it themselves. The callback and asyncState are not
            /// sent: WCF keeps them locally, runs the callback when the reply arrives and exposes
            /// asyncState as IAsyncResult.AsyncState. The fault Action literal split with + is
            /// joined at compile time into one constant, so the pieces together must still spell
            /// the full action.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/ActivateGiftCard", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/ActivateGiftCardResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/ActivateGiftCardDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginActivateGiftCard(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string orderId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes ActivateGiftCard with a GiftCardInfoServerResult, the same reply type
            /// GetGiftCardInfo and SaveGiftCard return. Pass the IAsyncResult from
            /// BeginActivateGiftCard. A DomainServiceFault sent by the service surfaces here as a
            /// FaultException&lt;DomainServiceFault&gt; when End is called.
            /// </summary>
            GiftCardInfoServerResult EndActivateGiftCard(System.IAsyncResult result);
            
            /// <summary>
            /// Begins adding one item to an order. The request carries the OrderItem, the box
            /// office mode, the visitor id, the seat ids packed into the single string pSeatsIdCsv,
            /// an int payment type and the promo codes as an IEnumerable, which the serializer
            /// writes out as a collection. Parameter names become element names in the request
            /// body, so renaming pOrderItem or PromoCodes here, without the same change on the
            /// service, breaks the call.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/AddOrderItem", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/AddOrderItemResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/AddOrderItemDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddOrderItem(BoxOffice.Model.OrderItem pOrderItem, DallaNex.BL.Enums.BoxOfficeMode pBoxOfficeMode, int pVisitorId, string pSeatsIdCsv, int pPaymentType, System.Collections.Generic.IEnumerable<DallaNex.SharedLogic.Services.PromoCodeModel> PromoCodes, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes AddOrderItem with an OrderItemAddServerResult. Only here does the caller
            /// learn the outcome, because Begin reports only that the message was handed to the
            /// channel.
            /// </summary>
            OrderItemAddServerResult EndAddOrderItem(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the post-login load, whose only input is the pHasPasses flag. Nothing in the
            /// contract ties this call to LoginAccountOnBoxOffice or LoginClientMember, so any rule
            /// that a login comes first is kept by callers or the service, not here.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/AfterLogin", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/AfterLoginResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/AfterLoginDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAfterLogin(bool pHasPasses, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns an AfterLoginLoadServerResult. As with every End method in this contract,
            /// call it once per Begin, with that Begin's IAsyncResult.
            /// </summary>
            AfterLoginLoadServerResult EndAfterLogin(System.IAsyncResult result);
            
            /// <summary>
            /// Begins applying a seat blockade for a show, rank and capacity group under the given
            /// SeatingblockingMode. Unlike LockSeats and AddOrderItem, which pass seats as one
            /// string, this call sends a List of full NormeVan.Model.Seat objects. Despite its
            /// name, pSeatIds holds Seat objects, not ids.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/BlockadeSeatmapSeats", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/BlockadeSeatmapSeatsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/BlockadeSeatmapSeatsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginBlockadeSeatmapSeats(System.Collections.Generic.List<NormeVan.Model.Seat> pSeatIds, int pShowId, int pRankId, int pCapacityGroupId, DallaNex.BL.Enums.SeatingblockingMode pSeatingblockingMode, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BlockadeSeatmapSeats. The whole seat list went in one message, so one
            /// BlockadeSeatmapSeatsServerResult comes back for the entire request.
            /// </summary>
            BlockadeSeatmapSeatsServerResult EndBlockadeSeatmapSeats(System.IAsyncResult result);
            
            /// <summary>
            /// Begins a bookback of an order. It sends the mode, the order id, a payment type id,
            /// the List of OrderDetail rows to include and a separate pBookbackBoxOfficeId. An
            /// empty list still serializes as an empty collection, and the service decides how to
            /// treat it.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/BookbackOrder", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/BookbackOrderResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/BookbackOrderDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginBookbackOrder(DallaNex.BL.Enums.BoxOfficeMode pBoxOfficeMode, int pOrderId, int pPaymentTypeId, System.Collections.Generic.List<BoxOffice.Model.OrderDetail> pIncludedOrderDetails, int pBookbackBoxOfficeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BookbackOrder with an OrderBookbackServerResult. When the service answers
            /// with a DomainServiceFault, this call throws instead of returning a result.
            /// </summary>
            OrderBookbackServerResult EndBookbackOrder(System.IAsyncResult result);
            
            /// <summary>
            /// Begins cancelling a gift card purchase, identified by card kind, card identifier and
            /// string order id. The paramStrings array travels as is, element by element, and a
            /// null array is sent as a nil element, not as an empty one.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/CancelGiftCardPurchase", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/CancelGiftCardPurchaseResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/CancelGiftCardPurchaseDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCancelGiftCardPurchase(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string orderId, string[] paramStrings, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the cancellation with a GiftCardBalanceServerResult, the reply type also
            /// used by ChargeGiftCard and ReloadGiftCard, so balance handling after any of the
            /// three can share code.
            /// </summary>
            GiftCardBalanceServerResult EndCancelGiftCardPurchase(System.IAsyncResult result);
            
            /// <summary>
            /// Begins cancelling a visit on a card. Both showId and visitId are strings here, while
            /// show ids elsewhere in the contract are ints. A numeric show id such as 42 must
            /// therefore be sent as the text "42".
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/CancelVisit", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/CancelVisitResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/CancelVisitDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCancelVisit(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string showId, string visitId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a GiftCardVisitServerResult, the reply type shared with RegisterVisit, which
            /// takes the same card kind, identifier and string show id.
            /// </summary>
            GiftCardVisitServerResult EndCancelVisit(System.IAsyncResult result);
            
            /// <summary>
            /// Begins charging moneyToCharge against a card. The amount is a decimal, so it crosses
            /// the wire as exact decimal text without binary floating-point rounding: 12.35 arrives
            /// as 12.35.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/ChargeGiftCard", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/ChargeGiftCardResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/ChargeGiftCardDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginChargeGiftCard(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string orderId, decimal moneyToCharge, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the charge with a GiftCardBalanceServerResult, the same shape that
            /// CancelGiftCardPurchase and ReloadGiftCard produce.
            /// </summary>
            GiftCardBalanceServerResult EndChargeGiftCard(System.IAsyncResult result);
            
            /// <summary>
            /// Begins committing an order, the widest call in the contract with ten data
            /// parameters. They are the mode, the order id and visitor id, four flags (hard copy,
            /// address hard copy, send mail, test order), the active show id, the included
            /// OrderDetail list and the OrderPayment list. The four adjacent bools accept a swapped
            /// argument without a compile error, so named arguments at call sites keep them apart.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/CommitOrder", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/CommitOrderResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/CommitOrderDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCommitOrder(DallaNex.BL.Enums.BoxOfficeMode pBoxOfficeMode, int pOrderId, int pVisitorId, bool pNeedHardCopy, bool pNeedAddressHardCopy, bool pSendMail, bool pIsTestOrder, int pActiveShowId, System.Collections.Generic.List<BoxOffice.Model.OrderDetail> pIncludedOrderDetails, System.Collections.Generic.List<NormeVan.Model.OrderPayment> pOrderPayments, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes CommitOrder with an OrderServerResult, the only place the caller learns
            /// whether the commit went through.
            /// </summary>
            OrderServerResult EndCommitOrder(System.IAsyncResult result);
            
            /// <summary>
            /// Begins a bulk delete of not-taken tickets for one show id. Here the Action, the
            /// ReplyAction and the fault Action are all split with +. The pieces join into the
            /// usual Response and DomainServiceFault forms, so an edit to any piece has to keep the
            /// joined string intact.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/DeleteAllNotTakenCinevilleTicketsFromShow", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/DeleteAllNotTakenCinevilleTicketsFromShowRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/DeleteAllNotTakenCinevilleTicketsFromShowDo" +
                    "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteAllNotTakenCinevilleTicketsFromShow(int pShowId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a DeleteTransactionsServerResult, the reply type also returned by
            /// DeleteAllReservationsOrWaitingListFromShow.
            /// </summary>
            DeleteTransactionsServerResult EndDeleteAllNotTakenCinevilleTicketsFromShow(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the second bulk delete for a show. The single flag pIsReservation is all that
            /// tells apart the two cases named in the operation. The Action literals are split
            /// across lines like the previous operation's.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/DeleteAllReservationsOrWaitingListFromShow", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/DeleteAllReservationsOrWaitingListFromS" +
                "howResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/DeleteAllReservationsOrWaitingListFromSh" +
                    "owDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteAllReservationsOrWaitingListFromShow(int pShowId, bool pIsReservation, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes with a DeleteTransactionsServerResult, shared with the other bulk delete
            /// so callers can handle both results the same way.
            /// </summary>
            DeleteTransactionsServerResult EndDeleteAllReservationsOrWaitingListFromShow(System.IAsyncResult result);
            
            /// <summary>
            /// Begins deleting a cash book by pId. The operation name ends in ServerResult and
            /// matches the name of its own reply type, so the wire action is
            /// DeleteCashbookServerResult, not a plain delete name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/DeleteCashbookServerResult", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/DeleteCashbookServerResultResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/DeleteCashbookServerResultDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteCashbookServerResult(int pId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the DeleteCashbookServerResult type. The method
            /// EndDeleteCashbookServerResult and the type of the same base name are distinct
            /// symbols.
            /// </summary>
            DeleteCashbookServerResult EndDeleteCashbookServerResult(System.IAsyncResult result);
            
            /// <summary>
            /// Begins discarding a whole order by id, along with the currently selected show id.
            /// DiscardOrderItem instead sends a List of OrderDetail rows and no order id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/DiscardOrder", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/DiscardOrderResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/DiscardOrderDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDiscardOrder(int pOrderId, int pSelectedShowId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes DiscardOrder with a DiscardOrderServerResult.
            /// </summary>
            DiscardOrderServerResult EndDiscardOrder(System.IAsyncResult result);
            
            /// <summary>
            /// Begins discarding selected order detail rows together with the selected show id. The
            /// rows are sent as full OrderDetail objects, so the request grows with the number of
            /// rows chosen.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/DiscardOrderItem", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/DiscardOrderItemResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/DiscardOrderItemDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDiscardOrderItem(System.Collections.Generic.List<BoxOffice.Model.OrderDetail> pOrderDetails, int pSelectedShowId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes DiscardOrderItem with an OrderItemDiscardServerResult.
            /// </summary>
            OrderItemDiscardServerResult EndDiscardOrderItem(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading accounts. With no data parameters, the request body carries only the
            /// operation wrapper.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetAccounts", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetAccountsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetAccountsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccounts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetAccounts with a GetAccountsServerResult.
            /// </summary>
            GetAccountsServerResult EndGetAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an address lookup from postal code, house number and country id. All three
            /// are strings, so values such as leading zeros or letter suffixes reach the service
            /// exactly as typed.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetAddressLookup", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetAddressLookupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetAddressLookupDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAddressLookup(string pPostalcode, string pHouseNumber, string pCountryId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the lookup with an AddressLookUpServerResult; note the capital U in the
            /// type name.
            /// </summary>
            AddressLookUpServerResult EndGetAddressLookup(System.IAsyncResult result);
            
            /// <summary>
            /// Begins reading the capacities of one show. SetCapacities writes them back for the
            /// same kind of show id, taking a List of Capacity objects.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetCapacities", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetCapacitiesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetCapacitiesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCapacities(int pShowId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetCapacities with a GetCapacitiesServerResult.
            /// </summary>
            GetCapacitiesServerResult EndGetCapacities(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading one cash book by pId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetCashBook", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetCashBookResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetCashBookDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCashBook(int pId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetCashBook. The reply type is spelled GetCashbookServerResult with a
            /// lower-case b while the operation uses CashBook, and both spellings must stay as they
            /// are to match the service.
            /// </summary>
            GetCashbookServerResult EndGetCashBook(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading order payments for a box office between two DateTime values. DateTime
            /// values carry their Kind into serialization, so Local, Utc and Unspecified values
            /// produce different text. The service decides whether the bounds are inclusive.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetCashBookOrderPayments", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetCashBookOrderPaymentsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetCashBookOrderPaymentsDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCashBookOrderPayments(System.DateTime pFromDateTime, System.DateTime pToDateTime, int pBoxOfficeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetCashBookOrderPayments with an OrderedPaymentTypesServerResult, a reply
            /// type whose name does not follow the operation name.
            /// </summary>
            OrderedPaymentTypesServerResult EndGetCashBookOrderPayments(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading the payments of one cash book, identified by pCashBookId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetCashbookPayments", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetCashbookPaymentsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetCashbookPaymentsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCashbookPayments(int pCashBookId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetCashbookPayments with a GetCashbookPaymentsServerResult.
            /// </summary>
            GetCashbookPaymentsServerResult EndGetCashbookPayments(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading the cash books within a date range, sent as two DateTime values with
            /// their Kind.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetCashBooks", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetCashBooksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetCashBooksDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCashBooks(System.DateTime pFromDateTime, System.DateTime pToDateTime, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetCashBooks with a GetCashbooksServerResult; the lower-case b in the type
            /// name differs from the operation.
            /// </summary>
            GetCashbooksServerResult EndGetCashBooks(System.IAsyncResult result);
            
            /// <summary>
            /// Begins GetDummy, the only operation here that has WebGetAttribute and returns a
            /// QueryResult. WebGet allows the call over HTTP GET, with pDummyId carried in the
            /// query string rather than in a message body.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetDummy", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetDummyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetDummyDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDummy(int pDummyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetDummy with a QueryResult&lt;_Dummy&gt;, the query-result shape of the
            /// domain services client library, instead of a ServerResult wrapper.
            /// </summary>
            QueryResult<_Dummy> EndGetDummy(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading one event by pEventId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetEvent", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetEventResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetEventDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEvent(int pEventId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetEvent with an EventServerResult.
            /// </summary>
            EventServerResult EndGetEvent(System.IAsyncResult result);
            
            /// <summary>
            /// Begins reading gift card information for a card kind and identifier, plus the
            /// paramStrings array, which is passed through unchanged.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetGiftCardInfo", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetGiftCardInfoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetGiftCardInfoDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetGiftCardInfo(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string[] paramStrings, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetGiftCardInfo with the GiftCardInfoServerResult type shared with
            /// ActivateGiftCard and SaveGiftCard.
            /// </summary>
            GiftCardInfoServerResult EndGetGiftCardInfo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins listing the card types available for one GiftCardKind.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetGiftCardTypes", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetGiftCardTypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetGiftCardTypesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetGiftCardTypes(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetGiftCardTypes. The reply type is named GetTypesOfCardsServerResult, not
            /// after the operation.
            /// </summary>
            GetTypesOfCardsServerResult EndGetGiftCardTypes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins fetching a hard copy for an order, limited to the OrderDetail rows passed in
            /// pIncludedOrderDetails.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetHorecaHardcopy", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetHorecaHardcopyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetHorecaHardcopyDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetHorecaHardcopy(int pOrderId, System.Collections.Generic.List<BoxOffice.Model.OrderDetail> pIncludedOrderDetails, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetHorecaHardcopy with a PrintHorecaTicketServerResult, whose name differs
            /// from the operation.
            /// </summary>
            PrintHorecaTicketServerResult EndGetHorecaHardcopy(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading invoices for several orders at once. pOrderIds is an
            /// IEnumerable&lt;int&gt;, serialized as a collection, so one round trip covers every
            /// id supplied.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetInvoices", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetInvoicesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetInvoicesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetInvoices(System.Collections.Generic.IEnumerable<int> pOrderIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetInvoices with a GetInvoicesServerResult.
            /// </summary>
            GetInvoicesServerResult EndGetInvoices(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading open orders between two DateTime values.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetOpenOrders", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetOpenOrdersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetOpenOrdersDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetOpenOrders(System.DateTime pFromDateTime, System.DateTime pToDateTime, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetOpenOrders with a GetOpenOrdersServerResult.
            /// </summary>
            GetOpenOrdersServerResult EndGetOpenOrders(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading the details of one order by pOrderId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetOrderDetails", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetOrderDetailsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetOrderDetailsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetOrderDetails(int pOrderId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetOrderDetails. The reply type is the singular GetOrderDetailServerResult
            /// although the operation name is plural.
            /// </summary>
            GetOrderDetailServerResult EndGetOrderDetails(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading the order details that belong to one show.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetOrderDetailsForShow", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetOrderDetailsForShowResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetOrderDetailsForShowDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetOrderDetailsForShow(int pShowId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetOrderDetailsForShow with an OrderDetailsFromShowServerResult; the type
            /// says From where the operation says For.
            /// </summary>
            OrderDetailsFromShowServerResult EndGetOrderDetailsForShow(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an order history search by text, box office id and visitor id. The two dates
            /// are Nullable&lt;DateTime&gt;, so a caller can leave either bound out: null is sent
            /// as a nil element. The service decides what a missing bound means.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetOrderHistory", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetOrderHistoryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetOrderHistoryDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetOrderHistory(string pSearchString, int pBoxOfficeId, int pVisitorId, System.Nullable<System.DateTime> pFromDateTime, System.Nullable<System.DateTime> pToDateTime, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetOrderHistory with an OrderHistoryServerResult.
            /// </summary>
            OrderHistoryServerResult EndGetOrderHistory(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading packages; there are no data parameters.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetPackages", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetPackagesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetPackagesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPackages(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetPackages with a GetPackagesServerResult.
            /// </summary>
            GetPackagesServerResult EndGetPackages(System.IAsyncResult result);
            
            /// <summary>
            /// Begins fetching a pass template for pPasId, selected by a PassTemplates enum value.
            /// The enum travels by member name, so both sides need the same members.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetPassTemplate", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetPassTemplateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetPassTemplateDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPassTemplate(int pPasId, DallaNex.BL.Enums.PassTemplates pPassTemplates, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the template as a raw byte array with no result wrapper. There is no status
            /// field to inspect, so the only error path is an exception from this call.
            /// </summary>
            byte[] EndGetPassTemplate(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading payment types for one order id, so the list is asked for per order.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetPaymentTypes", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetPaymentTypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetPaymentTypesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPaymentTypes(int pOrderId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetPaymentTypes with a GetPaymentTypeServerResult; the type name is
            /// singular.
            /// </summary>
            GetPaymentTypeServerResult EndGetPaymentTypes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading the products for one wallet type id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetProductsOnWalletType", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetProductsOnWalletTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetProductsOnWalletTypeDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetProductsOnWalletType(int pWalletTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetProductsOnWalletType with a GetProductsOnWalletTypeServerResult.
            /// </summary>
            GetProductsOnWalletTypeServerResult EndGetProductsOnWalletType(System.IAsyncResult result);
            
            /// <summary>
            /// Begins looking up a promo code. The parameter is named Code with a capital C, and
            /// that exact name becomes the request element.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetPromoCode", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetPromoCodeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetPromoCodeDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPromoCode(string Code, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetPromoCode with a GetPromoServerResult.
            /// </summary>
            GetPromoServerResult EndGetPromoCode(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading seats for a show, narrowed by rank id and section id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetSeats", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetSeatsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetSeatsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSeats(int pShowId, int pRankId, int pSectionId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetSeats with a GetSeatsServerResult.
            /// </summary>
            GetSeatsServerResult EndGetSeats(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading serie options for an order. UpdateSerieDiscount later takes the same
            /// order id together with a chosen serie id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetSeriePossibilities", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetSeriePossibilitiesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetSeriePossibilitiesDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSeriePossibilities(int pOrderId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetSeriePossibilities with a SeriePossibilitiesServerResult.
            /// </summary>
            SeriePossibilitiesServerResult EndGetSeriePossibilities(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading servers; there are no data parameters.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetServers", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetServersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetServersDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetServers(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetServers with a GetServersServerResult.
            /// </summary>
            GetServersServerResult EndGetServers(System.IAsyncResult result);
            
            /// <summary>
            /// Begins finding one shop product by barcode, sent as a string so leading zeros
            /// survive.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetShopProduct", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetShopProductResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetShopProductDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetShopProduct(string pBarcode, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetShopProduct with a ShopProductServerResult for the single product.
            /// </summary>
            ShopProductServerResult EndGetShopProduct(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading the full shop product list; unlike GetShopProduct, it takes no
            /// filter.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetShopProducts", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetShopProductsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetShopProductsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetShopProducts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetShopProducts with a ShopProductsServerResult.
            /// </summary>
            ShopProductsServerResult EndGetShopProducts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins fetching the memo file of one show.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetShowMemoFile", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetShowMemoFileResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetShowMemoFileDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetShowMemoFile(int pShowId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetShowMemoFile. The reply type reverses the word order as
            /// GetShowFileMemoServerResult.
            /// </summary>
            GetShowFileMemoServerResult EndGetShowMemoFile(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading shows by date range, an IEnumerable&lt;int&gt; of show ids and a
            /// serie id, all sent in the same request. The service decides how these filters
            /// combine.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetShows", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetShowsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetShowsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetShows(System.DateTime pFromDateTime, System.DateTime pToDateTime, System.Collections.Generic.IEnumerable<int> pShowIds, int pSerieId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetShows with a GetShowsServerResult.
            /// </summary>
            GetShowsServerResult EndGetShows(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading the status of one show. The flags pHasRanks and pFetchTicketTypes,
            /// the visitor id and pForcedKenmerkIds are sent with it, and GetTicketTypes also takes
            /// pForcedKenmerkIds.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetShowStatus", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetShowStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetShowStatusDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetShowStatus(int pShowId, bool pHasRanks, bool pFetchTicketTypes, int pVisitorId, System.Collections.Generic.IEnumerable<int> pForcedKenmerkIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetShowStatus with a ShowStatusServerResult.
            /// </summary>
            ShowStatusServerResult EndGetShowStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins fetching a temporary pass for pPasId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetTemporaryPass", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetTemporaryPassResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetTemporaryPassDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTemporaryPass(int pPasId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the pass as a raw byte array, like GetPassTemplate, with no result wrapper
            /// around it.
            /// </summary>
            byte[] EndGetTemporaryPass(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading the tickets of one order for printing.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetTicketsForPrinting", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetTicketsForPrintingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetTicketsForPrintingDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTicketsForPrinting(int pOrderId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetTicketsForPrinting with a GetTicketsForPrintingServerResult.
            /// </summary>
            GetTicketsForPrintingServerResult EndGetTicketsForPrinting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading ticket types for a show and rank, for a visitor, with the same
            /// pForcedKenmerkIds collection that GetShowStatus takes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetTicketTypes", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetTicketTypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetTicketTypesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTicketTypes(int pShowId, int pRankId, int pVisitorId, System.Collections.Generic.IEnumerable<int> pForcedKenmerkIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetTicketTypes with a TicketTypesServerResult.
            /// </summary>
            TicketTypesServerResult EndGetTicketTypes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins loading one visitor by numeric pId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetVisitor", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetVisitorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetVisitorDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVisitor(int pId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetVisitor with a GetVisitorServerResult, the reply type also used by
            /// GetVisitorViaPasscode, so both lookups feed the same handling.
            /// </summary>
            GetVisitorServerResult EndGetVisitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins a text search over visitors and open orders. The pGetOnlyActualData flag is
            /// passed to the service as given.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetVisitorsAndOpenOrders", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetVisitorsAndOpenOrdersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetVisitorsAndOpenOrdersDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVisitorsAndOpenOrders(string pSearchString, bool pGetOnlyActualData, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetVisitorsAndOpenOrders with a VisitorsAndOpenOrdersServerResult.
            /// </summary>
            VisitorsAndOpenOrdersServerResult EndGetVisitorsAndOpenOrders(System.IAsyncResult result);
            
            /// <summary>
            /// Begins looking up a visitor by a string code. The parameter is spelled pPascode, and
            /// that spelling is its element name on the wire.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/GetVisitorViaPasscode", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/GetVisitorViaPasscodeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/GetVisitorViaPasscodeDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVisitorViaPasscode(string pPascode, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetVisitorViaPasscode with the same GetVisitorServerResult that GetVisitor
            /// returns.
            /// </summary>
            GetVisitorServerResult EndGetVisitorViaPasscode(System.IAsyncResult result);
            
            /// <summary>
            /// Begins checking a card identifier. It is the only card operation here that takes no
            /// GiftCardKind.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/HasPass", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/HasPassResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/HasPassDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginHasPass(string cardIdentifier, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes HasPass with a GiftCardHasPassServerResult.
            /// </summary>
            GiftCardHasPassServerResult EndHasPass(System.IAsyncResult result);
            
            /// <summary>
            /// Begins a keep-alive request, which carries no data parameters.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/KeepAlive", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/KeepAliveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/KeepAliveDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginKeepAlive(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes KeepAlive with a KeepAliveServerResult.
            /// </summary>
            KeepAliveServerResult EndKeepAlive(System.IAsyncResult result);
            
            /// <summary>
            /// Begins locking seats for an order in the active show and rank. The seats travel as
            /// one string, pSeatsIdCsv, as in AddOrderItem.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/LockSeats", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/LockSeatsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/LockSeatsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLockSeats(int pOrderId, string pSeatsIdCsv, int pActiveShowId, int pActiveRankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes LockSeats with a LockSeatsServerResult. UnlockSeats takes the same order,
            /// show and rank ids but no seat string.
            /// </summary>
            LockSeatsServerResult EndLockSeats(System.IAsyncResult result);
            
            /// <summary>
            /// Begins logging an account in on a box office. The BoxOfficeClient object is
            /// serialized in full, alongside the username and password strings.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/LoginAccountOnBoxOffice", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/LoginAccountOnBoxOfficeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/LoginAccountOnBoxOfficeDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLoginAccountOnBoxOffice(BoxOfficeClient pBoxOffice, string pUsername, string pPassword, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes LoginAccountOnBoxOffice with a LoginAccountServerResult.
            /// </summary>
            LoginAccountServerResult EndLoginAccountOnBoxOffice(System.IAsyncResult result);
            
            /// <summary>
            /// Begins a member login with a member name and a password, the second login path in
            /// this contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/LoginClientMember", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/LoginClientMemberResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/LoginClientMemberDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLoginClientMember(string pMemberName, string pPassword, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes LoginClientMember with a LoginClientMemberServerResult.
            /// </summary>
            LoginClientMemberServerResult EndLoginClientMember(System.IAsyncResult result);
            
            /// <summary>
            /// Begins reading the status of one order by id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/OrderStatus", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/OrderStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/OrderStatusDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginOrderStatus(int pOrderId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a TransactieStatus enum value directly, with no wrapper. If the reply holds
            /// a member name the client enum lacks, the serializer fails to read it and this call
            /// throws.
            /// </summary>
            DallaNex.BL.Enums.TransactieStatus EndOrderStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the box office preload, whose inputs are the two flags pHasRanks and
            /// pHasMatrixInSaleScreen.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/PreLoadBoxOffice", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/PreLoadBoxOfficeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/PreLoadBoxOfficeDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPreLoadBoxOffice(bool pHasRanks, bool pHasMatrixInSaleScreen, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes PreLoadBoxOffice with a PreLoadServerResult.
            /// </summary>
            PreLoadServerResult EndPreLoadBoxOffice(System.IAsyncResult result);
            
            /// <summary>
            /// Begins registering a visit for a card kind and identifier, with the show id sent as
            /// a string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/RegisterVisit", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/RegisterVisitResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/RegisterVisitDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRegisterVisit(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string showId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes RegisterVisit with the GiftCardVisitServerResult type shared with
            /// CancelVisit.
            /// </summary>
            GiftCardVisitServerResult EndRegisterVisit(System.IAsyncResult result);
            
            /// <summary>
            /// Begins adding balanceIncrease to a card. The amount is a decimal and is sent
            /// exactly, as in ChargeGiftCard.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/ReloadGiftCard", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/ReloadGiftCardResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/ReloadGiftCardDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginReloadGiftCard(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string orderId, decimal balanceIncrease, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes ReloadGiftCard with the shared GiftCardBalanceServerResult.
            /// </summary>
            GiftCardBalanceServerResult EndReloadGiftCard(System.IAsyncResult result);
            
            /// <summary>
            /// Begins saving a cash book. The whole CashBook object is serialized, so every
            /// serializable member goes over the wire.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/SaveCashbook", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/SaveCashbookResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/SaveCashbookDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSaveCashbook(BoxOffice.Model.CashBook pCashBook, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes SaveCashbook with a SaveCashbookServerResult.
            /// </summary>
            SaveCashbookServerResult EndSaveCashbook(System.IAsyncResult result);
            
            /// <summary>
            /// Begins saving a GiftCardInfo object under the given card kind.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/SaveGiftCard", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/SaveGiftCardResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/SaveGiftCardDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSaveGiftCard(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, DallaNex.SharedLogic.GiftCards.GiftCardInfo cardInfo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes SaveGiftCard with a GiftCardInfoServerResult, the type ActivateGiftCard
            /// and GetGiftCardInfo also return.
            /// </summary>
            GiftCardInfoServerResult EndSaveGiftCard(System.IAsyncResult result);
            
            /// <summary>
            /// Begins sending a message body tagged with a ProblemType and a SenderType. Both enums
            /// travel by member name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/SendMail", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/SendMailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/SendMailDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSendMail(string pBody, DallaNex.SharedLogic.GiftCards.ProblemType pProblemType, DallaNex.SharedLogic.GiftCards.SenderType pSenderType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes SendMail with a ReportProblemServerResult, a reply type whose name does
            /// not follow the operation.
            /// </summary>
            ReportProblemServerResult EndSendMail(System.IAsyncResult result);
            
            /// <summary>
            /// Begins writing capacities for a show as a List of Capacity objects, the counterpart
            /// of GetCapacities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/SetCapacities", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/SetCapacitiesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/SetCapacitiesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetCapacities(int pShowId, System.Collections.Generic.List<BoxOffice.Model.Capacity> pCapacities, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes SetCapacities with a SetCapacitiesServerResult.
            /// </summary>
            SetCapacitiesServerResult EndSetCapacities(System.IAsyncResult result);
            
            /// <summary>
            /// Begins setting the note text of one order.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/SetOrderNote", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/SetOrderNoteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/SetOrderNoteDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetOrderNote(int pOrderId, string pNote, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes SetOrderNote with an OrderUpdateNoteServerResult.
            /// </summary>
            OrderUpdateNoteServerResult EndSetOrderNote(System.IAsyncResult result);
            
            /// <summary>
            /// Begins marking several orders as paid in one request. pOrderIds is an
            /// IEnumerable&lt;int&gt;, serialized as a collection.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/SetOrdersToPaid", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/SetOrdersToPaidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/SetOrdersToPaidDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetOrdersToPaid(System.Collections.Generic.IEnumerable<int> pOrderIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes SetOrdersToPaid with a SetOrdersPaidServerResult, one result for the whole
            /// batch.
            /// </summary>
            SetOrdersPaidServerResult EndSetOrdersToPaid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins a ticket status update for an order, limited to the included OrderDetail
            /// rows. The TicketSetStatusType value is applied to all of them.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/TicketsSetUpdateStatus", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/TicketsSetUpdateStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/TicketsSetUpdateStatusDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTicketsSetUpdateStatus(int pOrderId, System.Collections.Generic.List<BoxOffice.Model.OrderDetail> pIncludedOrderDetails, DallaNex.SharedLogic.Services.TicketSetStatusType pTicketSetStatusType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes TicketsSetUpdateStatus with a TicketsUpdateServerResult.
            /// </summary>
            TicketsUpdateServerResult EndTicketsSetUpdateStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins unlocking seats for an order in the active show and rank. No seat list is
            /// sent, unlike LockSeats.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/UnlockSeats", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/UnlockSeatsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/UnlockSeatsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUnlockSeats(int pOrderId, int pActiveShowId, int pActiveRankId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes UnlockSeats with an UnlockSeatsServerResult.
            /// </summary>
            UnlockSeatsServerResult EndUnlockSeats(System.IAsyncResult result);
            
            /// <summary>
            /// Begins unreserving the seats of an order for one show, identified only by order id
            /// and show id.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/UnReserveSeats", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/UnReserveSeatsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/UnReserveSeatsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUnReserveSeats(int pOrderId, int pShowId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes UnReserveSeats with an UnReserveSeatsServerResult.
            /// </summary>
            UnReserveSeatsServerResult EndUnReserveSeats(System.IAsyncResult result);
            
            /// <summary>
            /// Begins saving a Passes object, serialized in full.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/UpdatePass", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/UpdatePassResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/UpdatePassDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdatePass(NormeVan.Model.Passes pPass, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes UpdatePass with an UpdatePassServerResult.
            /// </summary>
            UpdatePassServerResult EndUpdatePass(System.IAsyncResult result);
            
            /// <summary>
            /// Begins applying a serie to an order, using the order id and a serie id such as one
            /// chosen from GetSeriePossibilities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/UpdateSerieDiscount", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/UpdateSerieDiscountResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/UpdateSerieDiscountDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateSerieDiscount(int pOrderId, int pSerieId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes UpdateSerieDiscount with an UpdateSerieDiscountServerResult.
            /// </summary>
            UpdateSerieDiscountServerResult EndUpdateSerieDiscount(System.IAsyncResult result);
            
            /// <summary>
            /// Begins changing the ticket type of one order item. Along with the new type id it
            /// sends two decimal prices, an ExternalType, two string external references and
            /// pIsTicket. The two decimals sit side by side, so swapping sale and booking price
            /// still compiles.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/UpdateTicketType", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/UpdateTicketTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/UpdateTicketTypeDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateTicketType(int pOrderId, int pOrderItemId, int pTicketTypeId, decimal pSalePrice, decimal pBookingPrice, DallaNex.SharedLogic.Services.ExternalType pExternalType, string pExternalRef1, string pExternalRef2, bool pIsTicket, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes UpdateTicketType with an OrderItemUpdateTicketTypeServerResult.
            /// </summary>
            OrderItemUpdateTicketTypeServerResult EndUpdateTicketType(System.IAsyncResult result);
            
            /// <summary>
            /// Begins saving a Visitor object, serialized in full.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/UpdateVisitor", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/UpdateVisitorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/UpdateVisitorDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateVisitor(Visitor pVisitor, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes UpdateVisitor with an UpdateVisitorServerResult.
            /// </summary>
            UpdateVisitorServerResult EndUpdateVisitor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins validating a card. It sends the card kind, a GiftCardInfo, a List of Extras
            /// and the paramStrings array, making it the card operation with the most inputs.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BoxOfficeDomainServices/ValidateCard", ReplyAction="http://tempuri.org/BoxOfficeDomainServices/ValidateCardResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BoxOfficeDomainServices/ValidateCardDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginValidateCard(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, DallaNex.SharedLogic.GiftCards.GiftCardInfo card, System.Collections.Generic.List<DallaNex.SharedLogic.GiftCards.Extras> pExtras, string[] paramStrings, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes ValidateCard with a ValidateGiftCardServerResult, the last operation of
            /// the contract.
            /// </summary>
            ValidateGiftCardServerResult EndValidateCard(System.IAsyncResult result);
        }
    }
}

#pragma warning restore 1591
