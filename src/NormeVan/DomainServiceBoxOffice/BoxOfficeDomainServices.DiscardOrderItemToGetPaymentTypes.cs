#pragma warning disable 1591

namespace NormeVan.DomainServiceBoxOffice {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using DallaNex.BL.Enums;
    using DallaNex.SharedLogic.GiftCards;
    using BoxOffice.Model;
    
    
    /// <summary>
    /// PLEASE NOTE: This class is generated.  To avoid losing your changes it should not be modified.
    /// If you need additional or changed functionality you can create a partial class.
    /// </summary>
    public sealed partial class BoxOfficeDomainServices : DomainContext {
        
        /// <summary>
        /// Passes the order details list and the selected show id to the DiscardOrderItem
        /// operation. The OrderItemDiscardServerResult arrives in the returned operation's Value
        /// once the call completes. Only this callback-less form is declared, so a caller that must
        /// react to completion subscribes to the returned operation's Completed event.
        /// </summary>
        public InvokeOperation<OrderItemDiscardServerResult> DiscardOrderItem(System.Collections.Generic.List<BoxOffice.Model.OrderDetail> pOrderDetails, int pSelectedShowId) {
            // The dictionary carries each value under its parameter name, so the keys must match
            // the server operation's parameter names exactly. Dictionary.Add throws
            // ArgumentException on a repeated key, which is why each name is added only once.
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pOrderDetails", pOrderDetails);
            parameterValues.Add("pSelectedShowId", pSelectedShowId);
            // ValidateMethod checks the collected values against the validation rules declared for
            // the named operation and throws if one fails. It runs before InvokeOperation so that
            // an invalid argument stops the call on the client and nothing is sent.
            this.ValidateMethod("DiscardOrderItem", parameterValues);
            // The fourth argument is the hasSideEffects flag, passed as true here as in every call
            // in this file. The two trailing nulls mean no callback and no user state. The
            // non-generic base call is declared to return the untyped InvokeOperation, so this
            // cast succeeds only if the object it creates is an
            // InvokeOperation<OrderItemDiscardServerResult>; any other type raises
            // InvalidCastException.
            return ((InvokeOperation<OrderItemDiscardServerResult>)(this.InvokeOperation("DiscardOrderItem", typeof(OrderItemDiscardServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Callback form of the parameterless GetAccounts operation. The callback runs when the
        /// operation completes. userState travels on the operation, so one callback can tell apart
        /// several calls that are in flight.
        /// </summary>
        public InvokeOperation<GetAccountsServerResult> GetAccounts(Action<InvokeOperation<GetAccountsServerResult>> callback, object userState) {
            // A parameterless operation passes null instead of an empty dictionary, both here and
            // to InvokeOperation below. The two calls must agree on the operation name string.
            this.ValidateMethod("GetAccounts", null);
            // The generic InvokeOperation overload already returns the typed operation, so this
            // form needs no cast, unlike the callback-less overloads.
            return this.InvokeOperation<GetAccountsServerResult>("GetAccounts", typeof(GetAccountsServerResult), null, true, callback, userState);
        }
        
        /// <summary>
        /// No callback is registered, so the caller must read Value or watch Completed on the
        /// returned operation. Value holds no server result until the operation has finished.
        /// </summary>
        public InvokeOperation<GetAccountsServerResult> GetAccounts() {
            this.ValidateMethod("GetAccounts", null);
            return ((InvokeOperation<GetAccountsServerResult>)(this.InvokeOperation("GetAccounts", typeof(GetAccountsServerResult), null, true, null, null)));
        }
        
        /// <summary>
        /// Sends the postal code, house number and country id as strings. Null or empty strings are
        /// not rejected in this method, so any rule on them must come from ValidateMethod or from
        /// the server.
        /// </summary>
        public InvokeOperation<AddressLookUpServerResult> GetAddressLookup(string pPostalcode, string pHouseNumber, string pCountryId, Action<InvokeOperation<AddressLookUpServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pPostalcode", pPostalcode);
            parameterValues.Add("pHouseNumber", pHouseNumber);
            parameterValues.Add("pCountryId", pCountryId);
            this.ValidateMethod("GetAddressLookup", parameterValues);
            return this.InvokeOperation<AddressLookUpServerResult>("GetAddressLookup", typeof(AddressLookUpServerResult), parameterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Uses the same operation name and keys as the callback overload above. If a parameter is
        /// renamed on the server, the key strings in both overloads must change together, or one
        /// overload will fail validation or send an unmatched value.
        /// </summary>
        public InvokeOperation<AddressLookUpServerResult> GetAddressLookup(string pPostalcode, string pHouseNumber, string pCountryId) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pPostalcode", pPostalcode);
            parameterValues.Add("pHouseNumber", pHouseNumber);
            parameterValues.Add("pCountryId", pCountryId);
            this.ValidateMethod("GetAddressLookup", parameterValues);
            return ((InvokeOperation<AddressLookUpServerResult>)(this.InvokeOperation("GetAddressLookup", typeof(AddressLookUpServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Sends one show id. The int is boxed into the object-valued dictionary, and this method
        /// applies no range check to it, so zero or a negative id is passed on unchanged.
        /// </summary>
        public InvokeOperation<GetCapacitiesServerResult> GetCapacities(int pShowId, Action<InvokeOperation<GetCapacitiesServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pShowId", pShowId);
            this.ValidateMethod("GetCapacities", parameterValues);
            return this.InvokeOperation<GetCapacitiesServerResult>("GetCapacities", typeof(GetCapacitiesServerResult), parameterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less twin of the overload above. A caller reads the GetCapacitiesServerResult
        /// from the returned operation after it completes.
        /// </summary>
        public InvokeOperation<GetCapacitiesServerResult> GetCapacities(int pShowId) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pShowId", pShowId);
            this.ValidateMethod("GetCapacities", parameterValues);
            return ((InvokeOperation<GetCapacitiesServerResult>)(this.InvokeOperation("GetCapacities", typeof(GetCapacitiesServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Looks up one cash book by id under the key pId. As with the other lookups, the id is
        /// forwarded without any check in this method.
        /// </summary>
        public InvokeOperation<GetCashbookServerResult> GetCashBook(int pId, Action<InvokeOperation<GetCashbookServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pId", pId);
            this.ValidateMethod("GetCashBook", parameterValues);
            return this.InvokeOperation<GetCashbookServerResult>("GetCashBook", typeof(GetCashbookServerResult), parameterValues, true, callback, userState);
        }
        
        public InvokeOperation<GetCashbookServerResult> GetCashBook(int pId) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pId", pId);
            this.ValidateMethod("GetCashBook", parameterValues);
            return ((InvokeOperation<GetCashbookServerResult>)(this.InvokeOperation("GetCashBook", typeof(GetCashbookServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Sends a date range and a box office id. This method does not check that pFromDateTime
        /// precedes pToDateTime: a from value later than the to value is passed through unchanged,
        /// and the response depends on how the server treats it.
        /// </summary>
        public InvokeOperation<OrderedPaymentTypesServerResult> GetCashBookOrderPayments(System.DateTime pFromDateTime, System.DateTime pToDateTime, int pBoxOfficeId, Action<InvokeOperation<OrderedPaymentTypesServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pFromDateTime", pFromDateTime);
            parameterValues.Add("pToDateTime", pToDateTime);
            parameterValues.Add("pBoxOfficeId", pBoxOfficeId);
            this.ValidateMethod("GetCashBookOrderPayments", parameterValues);
            return this.InvokeOperation<OrderedPaymentTypesServerResult>("GetCashBookOrderPayments", typeof(OrderedPaymentTypesServerResult), parameterValues, true, callback, userState);
        }
        
        public InvokeOperation<OrderedPaymentTypesServerResult> GetCashBookOrderPayments(System.DateTime pFromDateTime, System.DateTime pToDateTime, int pBoxOfficeId) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pFromDateTime", pFromDateTime);
            parameterValues.Add("pToDateTime", pToDateTime);
            parameterValues.Add("pBoxOfficeId", pBoxOfficeId);
            this.ValidateMethod("GetCashBookOrderPayments", parameterValues);
            return ((InvokeOperation<OrderedPaymentTypesServerResult>)(this.InvokeOperation("GetCashBookOrderPayments", typeof(OrderedPaymentTypesServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// The operation name string here is spelled GetCashbookPayments, with a lower-case b,
        /// unlike GetCashBook and GetCashBooks. ValidateMethod and InvokeOperation receive this
        /// exact string, so it must stay as the server names it rather than being aligned with its
        /// neighbours.
        /// </summary>
        public InvokeOperation<GetCashbookPaymentsServerResult> GetCashbookPayments(int pCashBookId, Action<InvokeOperation<GetCashbookPaymentsServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pCashBookId", pCashBookId);
            this.ValidateMethod("GetCashbookPayments", parameterValues);
            return this.InvokeOperation<GetCashbookPaymentsServerResult>("GetCashbookPayments", typeof(GetCashbookPaymentsServerResult), parameterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less twin; it shares the same key pCashBookId and the same name string as the
        /// overload above.
        /// </summary>
        public InvokeOperation<GetCashbookPaymentsServerResult> GetCashbookPayments(int pCashBookId) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pCashBookId", pCashBookId);
            this.ValidateMethod("GetCashbookPayments", parameterValues);
            return ((InvokeOperation<GetCashbookPaymentsServerResult>)(this.InvokeOperation("GetCashbookPayments", typeof(GetCashbookPaymentsServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Sends a plain date range with no other filter. As in GetCashBookOrderPayments, the order
        /// of the two bounds is not checked on this side.
        /// </summary>
        public InvokeOperation<GetCashbooksServerResult> GetCashBooks(System.DateTime pFromDateTime, System.DateTime pToDateTime, Action<InvokeOperation<GetCashbooksServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pFromDateTime", pFromDateTime);
            parameterValues.Add("pToDateTime", pToDateTime);
            this.ValidateMethod("GetCashBooks", parameterValues);
            return this.InvokeOperation<GetCashbooksServerResult>("GetCashBooks", typeof(GetCashbooksServerResult), parameterValues, true, callback, userState);
        }
        
        public InvokeOperation<GetCashbooksServerResult> GetCashBooks(System.DateTime pFromDateTime, System.DateTime pToDateTime) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pFromDateTime", pFromDateTime);
            parameterValues.Add("pToDateTime", pToDateTime);
            this.ValidateMethod("GetCashBooks", parameterValues);
            return ((InvokeOperation<GetCashbooksServerResult>)(this.InvokeOperation("GetCashBooks", typeof(GetCashbooksServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Requests one event by pEventId. The EventServerResult is available through the
        /// operation's Value once the callback fires.
        /// </summary>
        public InvokeOperation<EventServerResult> GetEvent(int pEventId, Action<InvokeOperation<EventServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pEventId", pEventId);
            this.ValidateMethod("GetEvent", parameterValues);
            return this.InvokeOperation<EventServerResult>("GetEvent", typeof(EventServerResult), parameterValues, true, callback, userState);
        }
        
        public InvokeOperation<EventServerResult> GetEvent(int pEventId) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pEventId", pEventId);
            this.ValidateMethod("GetEvent", parameterValues);
            return ((InvokeOperation<EventServerResult>)(this.InvokeOperation("GetEvent", typeof(EventServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Unlike most operations here, the parameter names carry no p prefix, so the keys are
        /// cardType, cardIdentifier and paramStrings. cardType is a GiftCardKind enum boxed as its
        /// enum type. A null or empty paramStrings array is placed in the dictionary as it is, with
        /// no check here.
        /// </summary>
        public InvokeOperation<GiftCardInfoServerResult> GetGiftCardInfo(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string[] paramStrings, Action<InvokeOperation<GiftCardInfoServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("cardType", cardType);
            parameterValues.Add("cardIdentifier", cardIdentifier);
            parameterValues.Add("paramStrings", paramStrings);
            this.ValidateMethod("GetGiftCardInfo", parameterValues);
            return this.InvokeOperation<GiftCardInfoServerResult>("GetGiftCardInfo", typeof(GiftCardInfoServerResult), parameterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less twin; it must keep the same three unprefixed keys as the overload above.
        /// </summary>
        public InvokeOperation<GiftCardInfoServerResult> GetGiftCardInfo(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string[] paramStrings) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("cardType", cardType);
            parameterValues.Add("cardIdentifier", cardIdentifier);
            parameterValues.Add("paramStrings", paramStrings);
            this.ValidateMethod("GetGiftCardInfo", parameterValues);
            return ((InvokeOperation<GiftCardInfoServerResult>)(this.InvokeOperation("GetGiftCardInfo", typeof(GiftCardInfoServerResult), parameterValues, true, null, null)));
        }

        /// <summary>
        /// Sends only the gift card kind and returns a GetTypesOfCardsServerResult. The key is
        /// cardType, matching the gift card info operation.
        /// </summary>
        public InvokeOperation<GetTypesOfCardsServerResult> GetGiftCardTypes(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, Action<InvokeOperation<GetTypesOfCardsServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("cardType", cardType);
            this.ValidateMethod("GetGiftCardTypes", parameterValues);
            return this.InvokeOperation<GetTypesOfCardsServerResult>("GetGiftCardTypes", typeof(GetTypesOfCardsServerResult), parameterValues, true, callback, userState);
        }
        
        public InvokeOperation<GetTypesOfCardsServerResult> GetGiftCardTypes(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("cardType", cardType);
            this.ValidateMethod("GetGiftCardTypes", parameterValues);
            return ((InvokeOperation<GetTypesOfCardsServerResult>)(this.InvokeOperation("GetGiftCardTypes", typeof(GetTypesOfCardsServerResult), parameterValues, true, null, null)));
        }

        /// <summary>
        /// Sends an order id together with a list of order details. This method does not check that
        /// the details belong to pOrderId, and an empty or null list is forwarded as given.
        /// </summary>
        public InvokeOperation<PrintHorecaTicketServerResult> GetHorecaHardcopy(int pOrderId, System.Collections.Generic.List<BoxOffice.Model.OrderDetail> pIncludedOrderDetails, Action<InvokeOperation<PrintHorecaTicketServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pOrderId", pOrderId);
            parameterValues.Add("pIncludedOrderDetails", pIncludedOrderDetails);
            this.ValidateMethod("GetHorecaHardcopy", parameterValues);
            return this.InvokeOperation<PrintHorecaTicketServerResult>("GetHorecaHardcopy", typeof(PrintHorecaTicketServerResult), parameterValues, true, callback, userState);
        }
        
        public InvokeOperation<PrintHorecaTicketServerResult> GetHorecaHardcopy(int pOrderId, System.Collections.Generic.List<BoxOffice.Model.OrderDetail> pIncludedOrderDetails) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pOrderId", pOrderId);
            parameterValues.Add("pIncludedOrderDetails", pIncludedOrderDetails);
            this.ValidateMethod("GetHorecaHardcopy", parameterValues);
            return ((InvokeOperation<PrintHorecaTicketServerResult>)(this.InvokeOperation("GetHorecaHardcopy", typeof(PrintHorecaTicketServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// The dictionary holds the sequence object itself, not a copy of its items. A deferred
        /// LINQ query passed as pOrderIds is therefore enumerated whenever the framework reads it,
        /// not at this line, so passing an array or list keeps the sent ids fixed.
        /// </summary>
        public InvokeOperation<GetInvoicesServerResult> GetInvoices(System.Collections.Generic.IEnumerable<int> pOrderIds, Action<InvokeOperation<GetInvoicesServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pOrderIds", pOrderIds);
            this.ValidateMethod("GetInvoices", parameterValues);
            return this.InvokeOperation<GetInvoicesServerResult>("GetInvoices", typeof(GetInvoicesServerResult), parameterValues, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-less twin of GetInvoices; the same note on deferred sequences applies to
        /// pOrderIds.
        /// </summary>
        public InvokeOperation<GetInvoicesServerResult> GetInvoices(System.Collections.Generic.IEnumerable<int> pOrderIds) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pOrderIds", pOrderIds);
            this.ValidateMethod("GetInvoices", parameterValues);
            return ((InvokeOperation<GetInvoicesServerResult>)(this.InvokeOperation("GetInvoices", typeof(GetInvoicesServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Sends a from and to bound, both required here, unlike GetOrderHistory, where the bounds
        /// are nullable.
        /// </summary>
        public InvokeOperation<GetOpenOrdersServerResult> GetOpenOrders(System.DateTime pFromDateTime, System.DateTime pToDateTime, Action<InvokeOperation<GetOpenOrdersServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pFromDateTime", pFromDateTime);
            parameterValues.Add("pToDateTime", pToDateTime);
            this.ValidateMethod("GetOpenOrders", parameterValues);
            return this.InvokeOperation<GetOpenOrdersServerResult>("GetOpenOrders", typeof(GetOpenOrdersServerResult), parameterValues, true, callback, userState);
        }
        
        public InvokeOperation<GetOpenOrdersServerResult> GetOpenOrders(System.DateTime pFromDateTime, System.DateTime pToDateTime) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pFromDateTime", pFromDateTime);
            parameterValues.Add("pToDateTime", pToDateTime);
            this.ValidateMethod("GetOpenOrders", parameterValues);
            return ((InvokeOperation<GetOpenOrdersServerResult>)(this.InvokeOperation("GetOpenOrders", typeof(GetOpenOrdersServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Requests the details of one order by pOrderId and returns a GetOrderDetailServerResult.
        /// </summary>
        public InvokeOperation<GetOrderDetailServerResult> GetOrderDetails(int pOrderId, Action<InvokeOperation<GetOrderDetailServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pOrderId", pOrderId);
            this.ValidateMethod("GetOrderDetails", parameterValues);
            return this.InvokeOperation<GetOrderDetailServerResult>("GetOrderDetails", typeof(GetOrderDetailServerResult), parameterValues, true, callback, userState);
        }
        
        public InvokeOperation<GetOrderDetailServerResult> GetOrderDetails(int pOrderId) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pOrderId", pOrderId);
            this.ValidateMethod("GetOrderDetails", parameterValues);
            return ((InvokeOperation<GetOrderDetailServerResult>)(this.InvokeOperation("GetOrderDetails", typeof(GetOrderDetailServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Requests order details by show id rather than by order id. The key is pShowId, the same
        /// name GetCapacities uses.
        /// </summary>
        public InvokeOperation<OrderDetailsFromShowServerResult> GetOrderDetailsForShow(int pShowId, Action<InvokeOperation<OrderDetailsFromShowServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pShowId", pShowId);
            this.ValidateMethod("GetOrderDetailsForShow", parameterValues);
            return this.InvokeOperation<OrderDetailsFromShowServerResult>("GetOrderDetailsForShow", typeof(OrderDetailsFromShowServerResult), parameterValues, true, callback, userState);
        }
        
        public InvokeOperation<OrderDetailsFromShowServerResult> GetOrderDetailsForShow(int pShowId) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pShowId", pShowId);
            this.ValidateMethod("GetOrderDetailsForShow", parameterValues);
            return ((InvokeOperation<OrderDetailsFromShowServerResult>)(this.InvokeOperation("GetOrderDetailsForShow", typeof(OrderDetailsFromShowServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Combines a search string, a box office id, a visitor id and an optional date range in
        /// one query. Only the two date bounds are nullable; the ids are plain ints and are always
        /// sent.
        /// </summary>
        public InvokeOperation<OrderHistoryServerResult> GetOrderHistory(string pSearchString, int pBoxOfficeId, int pVisitorId, System.Nullable<System.DateTime> pFromDateTime, System.Nullable<System.DateTime> pToDateTime, Action<InvokeOperation<OrderHistoryServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pSearchString", pSearchString);
            parameterValues.Add("pBoxOfficeId", pBoxOfficeId);
            parameterValues.Add("pVisitorId", pVisitorId);
            // A Nullable<DateTime> without a value is boxed as a null reference in the dictionary,
            // while one with a value is boxed as a plain DateTime. Passing null for either bound
            // therefore sends a null value for that key rather than leaving the key out.
            parameterValues.Add("pFromDateTime", pFromDateTime);
            parameterValues.Add("pToDateTime", pToDateTime);
            this.ValidateMethod("GetOrderHistory", parameterValues);
            return this.InvokeOperation<OrderHistoryServerResult>("GetOrderHistory", typeof(OrderHistoryServerResult), parameterValues, true, callback, userState);
        }
        
        public InvokeOperation<OrderHistoryServerResult> GetOrderHistory(string pSearchString, int pBoxOfficeId, int pVisitorId, System.Nullable<System.DateTime> pFromDateTime, System.Nullable<System.DateTime> pToDateTime) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pSearchString", pSearchString);
            parameterValues.Add("pBoxOfficeId", pBoxOfficeId);
            parameterValues.Add("pVisitorId", pVisitorId);
            parameterValues.Add("pFromDateTime", pFromDateTime);
            parameterValues.Add("pToDateTime", pToDateTime);
            this.ValidateMethod("GetOrderHistory", parameterValues);
            return ((InvokeOperation<OrderHistoryServerResult>)(this.InvokeOperation("GetOrderHistory", typeof(OrderHistoryServerResult), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Parameterless, like GetAccounts, so null stands in for the parameter dictionary in both
        /// the validation call and the invocation.
        /// </summary>
        public InvokeOperation<GetPackagesServerResult> GetPackages(Action<InvokeOperation<GetPackagesServerResult>> callback, object userState) {
            this.ValidateMethod("GetPackages", null);
            return this.InvokeOperation<GetPackagesServerResult>("GetPackages", typeof(GetPackagesServerResult), null, true, callback, userState);
        }
        
        public InvokeOperation<GetPackagesServerResult> GetPackages() {
            this.ValidateMethod("GetPackages", null);
            return ((InvokeOperation<GetPackagesServerResult>)(this.InvokeOperation("GetPackages", typeof(GetPackagesServerResult), null, true, null, null)));
        }
        
        /// <summary>
        /// The result type is a bare byte array rather than a ServerResult object, so there is no
        /// result wrapper to carry status. A failed call shows up only through the operation's
        /// HasError and Error properties, and the caller handles the returned bytes directly.
        /// </summary>
        public InvokeOperation<byte[]> GetPassTemplate(int pPasId, DallaNex.BL.Enums.PassTemplates pPassTemplates, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pPasId", pPasId);
            parameterValues.Add("pPassTemplates", pPassTemplates);
            this.ValidateMethod("GetPassTemplate", parameterValues);
            // typeof(byte[]) must agree with the generic argument, because the operation's Value
            // is typed as byte[].
            return this.InvokeOperation<byte[]>("GetPassTemplate", typeof(byte[]), parameterValues, true, callback, userState);
        }
        
        public InvokeOperation<byte[]> GetPassTemplate(int pPasId, DallaNex.BL.Enums.PassTemplates pPassTemplates) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pPasId", pPasId);
            parameterValues.Add("pPassTemplates", pPassTemplates);
            this.ValidateMethod("GetPassTemplate", parameterValues);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("GetPassTemplate", typeof(byte[]), parameterValues, true, null, null)));
        }
        
        /// <summary>
        /// Only the callback form is declared for this operation. A caller that does not need a
        /// callback passes null for both callback and userState, which matches what the
        /// callback-less overloads elsewhere in this class send.
        /// </summary>
        public InvokeOperation<GetPaymentTypeServerResult> GetPaymentTypes(int pOrderId, Action<InvokeOperation<GetPaymentTypeServerResult>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameterValues = new System.Collections.Generic.Dictionary<string, object>();
            parameterValues.Add("pOrderId", pOrderId);
            this.ValidateMethod("GetPaymentTypes", parameterValues);
            return this.InvokeOperation<GetPaymentTypeServerResult>("GetPaymentTypes", typeof(GetPaymentTypeServerResult), parameterValues, true, callback, userState);
        }
    }
}

#pragma warning restore 1591
