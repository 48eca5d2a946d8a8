/*
 * Exposes server-side box office operations as asynchronous calls on this DomainContext: account
 * and member login, order status, preloading, gift card visits, reloads and saves, cashbook saves,
 * problem mail, capacities, order notes, paid marks, ticket status, seat unlocking and
 * unreserving, pass updates and series discount updates. Each operation comes in two forms. The
 * full form packs its arguments into a dictionary keyed by parameter name, runs ValidateMethod on
 * it, then hands it to the base InvokeOperation with the operation name and the expected result
 * type. The short form forwards to the full form with no callback and no user state. Nothing is
 * shared between the calls beyond the context itself, and each returned InvokeOperation completes
 * later, so its result is read in the callback or after completion.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic.GiftCards;
using DallaNex.SharedLogic.Services;
using NormeVan.Model;
using BoxOffice.Model;

namespace NormeVan.DomainServiceBoxOffice
{
    public sealed partial class BoxOfficeDomainServices : DomainContext
    {
        /// <summary>
        /// The operation name string and the dictionary keys are what identify the remote operation
        /// and its parameters, so they must stay spelled exactly as the server expects; renaming a
        /// C# parameter alone changes nothing on the wire.
        /// </summary>
        public InvokeOperation<LoginAccountServerResult> LoginAccountOnBoxOffice(BoxOfficeClient pBoxOffice, string pUsername, string pPassword, Action<InvokeOperation<LoginAccountServerResult>> callback, object userState)
        {
            // Dictionary order carries no meaning; only the key ties each value to its parameter,
            // so a mistyped key sends the value under the wrong name.
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pBoxOffice", pBoxOffice },
                { "pUsername", pUsername },
                { "pPassword", pPassword }
            };
            // ValidateMethod checks the arguments against any validation rules declared for the
            // method of that name before a request is built; if a rule fails it throws, and no
            // InvokeOperation is returned.
            ValidateMethod("LoginAccountOnBoxOffice", vParameters);
            // Passing true flags the operation as having side effects, which RIA Services sends as
            // a POST rather than a cacheable GET; the call returns at once, and the
            // LoginAccountServerResult appears in Value only after completion.
            return InvokeOperation<LoginAccountServerResult>("LoginAccountOnBoxOffice", typeof(LoginAccountServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<LoginAccountServerResult> LoginAccountOnBoxOffice(BoxOfficeClient pBoxOffice, string pUsername, string pPassword)
        {
            // With a null callback and null userState, the caller has to watch the returned
            // operation's Completed event or IsComplete to get the result or any error.
            return LoginAccountOnBoxOffice(pBoxOffice, pUsername, pPassword, null, null);
        }

        /// <summary>
        /// Unlike LoginAccountOnBoxOffice, this login carries no BoxOfficeClient; only the member
        /// name and password go into the dictionary.
        /// </summary>
        public InvokeOperation<LoginClientMemberServerResult> LoginClientMember(string pMemberName, string pPassword, Action<InvokeOperation<LoginClientMemberServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pMemberName", pMemberName },
                { "pPassword", pPassword }
            };
            ValidateMethod("LoginClientMember", vParameters);
            return InvokeOperation<LoginClientMemberServerResult>("LoginClientMember", typeof(LoginClientMemberServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<LoginClientMemberServerResult> LoginClientMember(string pMemberName, string pPassword)
        {
            // Same forwarding pattern as the other short overloads: the result arrives
            // asynchronously on the returned operation.
            return LoginClientMember(pMemberName, pPassword, null, null);
        }

        /// <summary>
        /// The result type is TransactieStatus itself rather than a ServerResult wrapper as in the
        /// other operations here; the typeof argument must match the generic type so the base class
        /// can convert the returned value.
        /// </summary>
        public InvokeOperation<TransactieStatus> OrderStatus(int pOrderId, Action<InvokeOperation<TransactieStatus>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pOrderId", pOrderId }
            };
            ValidateMethod("OrderStatus", vParameters);
            // This read-style call is still sent with the side-effects flag set to true.
            return InvokeOperation<TransactieStatus>("OrderStatus", typeof(TransactieStatus), vParameters, true, callback, userState);
        }

        public InvokeOperation<TransactieStatus> OrderStatus(int pOrderId)
        {
            return OrderStatus(pOrderId, null, null);
        }

        /// <summary>
        /// Both flags are sent as plain bool values with no local check tying them together, so any
        /// of the four combinations reaches ValidateMethod unchanged.
        /// </summary>
        public InvokeOperation<PreLoadServerResult> PreLoadBoxOffice(bool pHasRanks, bool pHasMatrixInSaleScreen, Action<InvokeOperation<PreLoadServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pHasRanks", pHasRanks },
                { "pHasMatrixInSaleScreen", pHasMatrixInSaleScreen }
            };
            ValidateMethod("PreLoadBoxOffice", vParameters);
            return InvokeOperation<PreLoadServerResult>("PreLoadBoxOffice", typeof(PreLoadServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<PreLoadServerResult> PreLoadBoxOffice(bool pHasRanks, bool pHasMatrixInSaleScreen)
        {
            return PreLoadBoxOffice(pHasRanks, pHasMatrixInSaleScreen, null, null);
        }

        /// <summary>
        /// showId is a string here, while the other operations in this class take show ids as int,
        /// so callers holding an int id must convert it before calling.
        /// </summary>
        public InvokeOperation<GiftCardVisitServerResult> RegisterVisit(GiftCardKind cardType, string cardIdentifier, string showId, Action<InvokeOperation<GiftCardVisitServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "cardType", cardType },
                { "cardIdentifier", cardIdentifier },
                { "showId", showId }
            };
            ValidateMethod("RegisterVisit", vParameters);
            return InvokeOperation<GiftCardVisitServerResult>("RegisterVisit", typeof(GiftCardVisitServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<GiftCardVisitServerResult> RegisterVisit(GiftCardKind cardType, string cardIdentifier, string showId)
        {
            return RegisterVisit(cardType, cardIdentifier, showId, null, null);
        }

        /// <summary>
        /// balanceIncrease is a decimal that this method does not check for sign or range, so a
        /// value such as -5.00m is packed and sent as given unless a validation rule on the method
        /// rejects it.
        /// </summary>
        public InvokeOperation<GiftCardBalanceServerResult> ReloadGiftCard(GiftCardKind cardType, string cardIdentifier, string orderId, decimal balanceIncrease, Action<InvokeOperation<GiftCardBalanceServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "cardType", cardType },
                { "cardIdentifier", cardIdentifier },
                { "orderId", orderId },
                { "balanceIncrease", balanceIncrease }
            };
            // The four keys must match the four parameters for ValidateMethod to validate each
            // argument under its own name.
            ValidateMethod("ReloadGiftCard", vParameters);
            return InvokeOperation<GiftCardBalanceServerResult>("ReloadGiftCard", typeof(GiftCardBalanceServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<GiftCardBalanceServerResult> ReloadGiftCard(GiftCardKind cardType, string cardIdentifier, string orderId, decimal balanceIncrease)
        {
            return ReloadGiftCard(cardType, cardIdentifier, orderId, balanceIncrease, null, null);
        }

        /// <summary>
        /// The CashBook travels as an argument of an invoke operation, not as part of a change set,
        /// so this context's entity change tracking plays no part in saving it.
        /// </summary>
        public InvokeOperation<SaveCashbookServerResult> SaveCashbook(CashBook pCashBook, Action<InvokeOperation<SaveCashbookServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pCashBook", pCashBook }
            };
            ValidateMethod("SaveCashbook", vParameters);
            return InvokeOperation<SaveCashbookServerResult>("SaveCashbook", typeof(SaveCashbookServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<SaveCashbookServerResult> SaveCashbook(CashBook pCashBook)
        {
            return SaveCashbook(pCashBook, null, null);
        }

        /// <summary>
        /// cardType is sent next to cardInfo, so the same GiftCardInfo shape is used for every
        /// GiftCardKind and the kind picks how it is handled.
        /// </summary>
        public InvokeOperation<GiftCardInfoServerResult> SaveGiftCard(GiftCardKind cardType, GiftCardInfo cardInfo, Action<InvokeOperation<GiftCardInfoServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "cardType", cardType },
                { "cardInfo", cardInfo }
            };
            ValidateMethod("SaveGiftCard", vParameters);
            return InvokeOperation<GiftCardInfoServerResult>("SaveGiftCard", typeof(GiftCardInfoServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<GiftCardInfoServerResult> SaveGiftCard(GiftCardKind cardType, GiftCardInfo cardInfo)
        {
            return SaveGiftCard(cardType, cardInfo, null, null);
        }

        /// <summary>
        /// pProblemType and pSenderType are enum values and are sent as values; pBody is sent as
        /// given, with no length or empty check in this method.
        /// </summary>
        public InvokeOperation<ReportProblemServerResult> SendMail(string pBody, ProblemType pProblemType, SenderType pSenderType, Action<InvokeOperation<ReportProblemServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pBody", pBody },
                { "pProblemType", pProblemType },
                { "pSenderType", pSenderType }
            };
            ValidateMethod("SendMail", vParameters);
            return InvokeOperation<ReportProblemServerResult>("SendMail", typeof(ReportProblemServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<ReportProblemServerResult> SendMail(string pBody, ProblemType pProblemType, SenderType pSenderType)
        {
            return SendMail(pBody, pProblemType, pSenderType, null, null);
        }

        /// <summary>
        /// The capacity list for one show is sent whole; an empty list is not skipped here and
        /// still produces a request.
        /// </summary>
        public InvokeOperation<SetCapacitiesServerResult> SetCapacities(int pShowId, List<Capacity> pCapacities, Action<InvokeOperation<SetCapacitiesServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pShowId", pShowId },
                { "pCapacities", pCapacities }
            };
            ValidateMethod("SetCapacities", vParameters);
            return InvokeOperation<SetCapacitiesServerResult>("SetCapacities", typeof(SetCapacitiesServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<SetCapacitiesServerResult> SetCapacities(int pShowId, List<Capacity> pCapacities)
        {
            return SetCapacities(pShowId, pCapacities, null, null);
        }

        /// <summary>
        /// A null or empty pNote is not filtered out here, so it is sent as is and its meaning is
        /// left to the called operation.
        /// </summary>
        public InvokeOperation<OrderUpdateNoteServerResult> SetOrderNote(int pOrderId, string pNote, Action<InvokeOperation<OrderUpdateNoteServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pOrderId", pOrderId },
                { "pNote", pNote }
            };
            ValidateMethod("SetOrderNote", vParameters);
            return InvokeOperation<OrderUpdateNoteServerResult>("SetOrderNote", typeof(OrderUpdateNoteServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<OrderUpdateNoteServerResult> SetOrderNote(int pOrderId, string pNote)
        {
            return SetOrderNote(pOrderId, pNote, null, null);
        }

        /// <summary>
        /// pOrderIds is stored in the dictionary as the sequence itself, not a copy, so a lazily
        /// built query is enumerated only when validation or serialization walks it, not when this
        /// method is called.
        /// </summary>
        public InvokeOperation<SetOrdersPaidServerResult> SetOrdersToPaid(IEnumerable<int> pOrderIds, Action<InvokeOperation<SetOrdersPaidServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pOrderIds", pOrderIds }
            };
            ValidateMethod("SetOrdersToPaid", vParameters);
            return InvokeOperation<SetOrdersPaidServerResult>("SetOrdersToPaid", typeof(SetOrdersPaidServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<SetOrdersPaidServerResult> SetOrdersToPaid(IEnumerable<int> pOrderIds)
        {
            return SetOrdersToPaid(pOrderIds, null, null);
        }

        /// <summary>
        /// The request pairs one order id with a list of OrderDetail entries and the
        /// TicketSetStatusType to apply; the list is sent as passed, without checking that its
        /// entries belong to pOrderId.
        /// </summary>
        public InvokeOperation<TicketsUpdateServerResult> TicketsSetUpdateStatus(int pOrderId, List<OrderDetail> pIncludedOrderDetails, TicketSetStatusType pTicketSetStatusType, Action<InvokeOperation<TicketsUpdateServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pOrderId", pOrderId },
                { "pIncludedOrderDetails", pIncludedOrderDetails },
                { "pTicketSetStatusType", pTicketSetStatusType }
            };
            ValidateMethod("TicketsSetUpdateStatus", vParameters);
            return InvokeOperation<TicketsUpdateServerResult>("TicketsSetUpdateStatus", typeof(TicketsUpdateServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<TicketsUpdateServerResult> TicketsSetUpdateStatus(int pOrderId, List<OrderDetail> pIncludedOrderDetails, TicketSetStatusType pTicketSetStatusType)
        {
            return TicketsSetUpdateStatus(pOrderId, pIncludedOrderDetails, pTicketSetStatusType, null, null);
        }

        /// <summary>
        /// All three ids are ints with no local checks, so 0 or negative values pass through
        /// ValidateMethod unless a declared rule stops them.
        /// </summary>
        public InvokeOperation<UnlockSeatsServerResult> UnlockSeats(int pOrderId, int pActiveShowId, int pActiveRankId, Action<InvokeOperation<UnlockSeatsServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pOrderId", pOrderId },
                { "pActiveShowId", pActiveShowId },
                { "pActiveRankId", pActiveRankId }
            };
            ValidateMethod("UnlockSeats", vParameters);
            return InvokeOperation<UnlockSeatsServerResult>("UnlockSeats", typeof(UnlockSeatsServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<UnlockSeatsServerResult> UnlockSeats(int pOrderId, int pActiveShowId, int pActiveRankId)
        {
            return UnlockSeats(pOrderId, pActiveShowId, pActiveRankId, null, null);
        }

        /// <summary>
        /// Compared with UnlockSeats, this call takes the order and a show but no rank id.
        /// </summary>
        public InvokeOperation<UnReserveSeatsServerResult> UnReserveSeats(int pOrderId, int pShowId, Action<InvokeOperation<UnReserveSeatsServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pOrderId", pOrderId },
                { "pShowId", pShowId }
            };
            ValidateMethod("UnReserveSeats", vParameters);
            return InvokeOperation<UnReserveSeatsServerResult>("UnReserveSeats", typeof(UnReserveSeatsServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<UnReserveSeatsServerResult> UnReserveSeats(int pOrderId, int pShowId)
        {
            return UnReserveSeats(pOrderId, pShowId, null, null);
        }

        /// <summary>
        /// The Passes object is sent as a single argument of an invoke operation, not through
        /// SubmitChanges, so its changes are not tracked or submitted by this context.
        /// </summary>
        public InvokeOperation<UpdatePassServerResult> UpdatePass(Passes pPass, Action<InvokeOperation<UpdatePassServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pPass", pPass }
            };
            ValidateMethod("UpdatePass", vParameters);
            return InvokeOperation<UpdatePassServerResult>("UpdatePass", typeof(UpdatePassServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<UpdatePassServerResult> UpdatePass(Passes pPass)
        {
            return UpdatePass(pPass, null, null);
        }

        /// <summary>
        /// The typeof argument tells the base class which type the returned value is converted to;
        /// it must stay in step with the generic result type of the operation.
        /// </summary>
        public InvokeOperation<UpdateSerieDiscountServerResult> UpdateSerieDiscount(int pOrderId, int pSerieId, Action<InvokeOperation<UpdateSerieDiscountServerResult>> callback, object userState)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>
            {
                { "pOrderId", pOrderId },
                { "pSerieId", pSerieId }
            };
            ValidateMethod("UpdateSerieDiscount", vParameters);
            return InvokeOperation<UpdateSerieDiscountServerResult>("UpdateSerieDiscount", typeof(UpdateSerieDiscountServerResult), vParameters, true, callback, userState);
        }

        public InvokeOperation<UpdateSerieDiscountServerResult> UpdateSerieDiscount(int pOrderId, int pSerieId)
        {
            // As with every short overload in this class, the callback and user state are null, so
            // completion and errors must be observed on the returned operation.
            return UpdateSerieDiscount(pOrderId, pSerieId, null, null);
        }
    }
}
