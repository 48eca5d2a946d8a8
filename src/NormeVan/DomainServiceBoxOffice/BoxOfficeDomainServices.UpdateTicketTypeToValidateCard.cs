/*
 * Exposes client-side entry points for three server operations on the 'BoxOfficeDomainServices'
 * DomainService: changing an order item's ticket type and prices, updating a visitor, and
 * validating a gift card. Each operation comes as a pair of overloads that pack the arguments into
 * a name-keyed dictionary, validate them locally through ValidateMethod and then start an
 * asynchronous invoke marked as having side effects. The returned InvokeOperation holds the typed
 * server result once the call completes. The entity container registers a single entity set that
 * permits no changes.
 */
namespace NormeVan.DomainServiceBoxOffice {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// Represents the generated DomainContext that exposes the query methods, and associated load methods,
    /// that enable querying the DomainService named 'BoxOfficeDomainServices'. When working with
    /// RIA Services, this type should be used instead of directly accessing the service implementation.
    /// </summary>
    public sealed partial class BoxOfficeDomainServices : DomainContext {
        #region Invoke Methods
        
        /// <summary>
        /// Callback overload: the callback receives the finished InvokeOperation, and userState is
        /// passed through unchanged so the caller can match replies to requests. The keys added
        /// below must match the server method's parameter names exactly, because values are matched
        /// to parameters by name.
        /// </summary>
        public InvokeOperation<OrderItemUpdateTicketTypeServerResult> UpdateTicketType(int pOrderId, int pOrderItemId, int pTicketTypeId, decimal pSalePrice, decimal pBookingPrice, DallaNex.SharedLogic.Services.ExternalType pExternalType, string pExternalRef1, string pExternalRef2, bool pIsTicket, Action<InvokeOperation<OrderItemUpdateTicketTypeServerResult>> callback, object userState) {
            Dictionary<string, object> parameterValues = new Dictionary<string, object>();
            parameterValues.Add("pOrderId", pOrderId);
            parameterValues.Add("pOrderItemId", pOrderItemId);
            parameterValues.Add("pTicketTypeId", pTicketTypeId);
            parameterValues.Add("pSalePrice", pSalePrice);
            parameterValues.Add("pBookingPrice", pBookingPrice);
            parameterValues.Add("pExternalType", pExternalType);
            parameterValues.Add("pExternalRef1", pExternalRef1);
            parameterValues.Add("pExternalRef2", pExternalRef2);
            parameterValues.Add("pIsTicket", pIsTicket);
            // Runs client-side validation on the collected arguments before anything is sent, so
            // invalid values stop the call here instead of on the server.
            this.ValidateMethod("UpdateTicketType", parameterValues);
            // The generic InvokeOperation overload returns a typed operation directly;
            // hasSideEffects is true because the call changes order data on the server.
            return this.InvokeOperation<OrderItemUpdateTicketTypeServerResult>("UpdateTicketType", typeof(OrderItemUpdateTicketTypeServerResult), parameterValues, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Same dictionary and validation as the callback overload, but with no callback or user
        /// state; callers observe completion through the returned operation itself.
        /// </summary>
        public InvokeOperation<OrderItemUpdateTicketTypeServerResult> UpdateTicketType(int pOrderId, int pOrderItemId, int pTicketTypeId, decimal pSalePrice, decimal pBookingPrice, DallaNex.SharedLogic.Services.ExternalType pExternalType, string pExternalRef1, string pExternalRef2, bool pIsTicket) {
            Dictionary<string, object> parameterValues = new Dictionary<string, object>();
            parameterValues.Add("pOrderId", pOrderId);
            parameterValues.Add("pOrderItemId", pOrderItemId);
            parameterValues.Add("pTicketTypeId", pTicketTypeId);
            parameterValues.Add("pSalePrice", pSalePrice);
            parameterValues.Add("pBookingPrice", pBookingPrice);
            parameterValues.Add("pExternalType", pExternalType);
            parameterValues.Add("pExternalRef1", pExternalRef1);
            parameterValues.Add("pExternalRef2", pExternalRef2);
            parameterValues.Add("pIsTicket", pIsTicket);
            this.ValidateMethod("UpdateTicketType", parameterValues);
            // The non-generic InvokeOperation returns the base operation type, so the cast
            // restores the typed result; it succeeds because the requested result type matches the
            // generic argument.
            return ((InvokeOperation<OrderItemUpdateTicketTypeServerResult>)(this.InvokeOperation("UpdateTicketType", typeof(OrderItemUpdateTicketTypeServerResult), parameterValues, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Sends the whole Visitor object as a single parameter, which is serialized with the
        /// request; the callback and userState behave as in UpdateTicketType.
        /// </summary>
        public InvokeOperation<UpdateVisitorServerResult> UpdateVisitor(Visitor pVisitor, Action<InvokeOperation<UpdateVisitorServerResult>> callback, object userState) {
            Dictionary<string, object> parameterValues = new Dictionary<string, object>();
            parameterValues.Add("pVisitor", pVisitor);
            this.ValidateMethod("UpdateVisitor", parameterValues);
            return this.InvokeOperation<UpdateVisitorServerResult>("UpdateVisitor", typeof(UpdateVisitorServerResult), parameterValues, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Overload without callback; the result is read from the returned operation once it
        /// completes.
        /// </summary>
        public InvokeOperation<UpdateVisitorServerResult> UpdateVisitor(Visitor pVisitor) {
            Dictionary<string, object> parameterValues = new Dictionary<string, object>();
            parameterValues.Add("pVisitor", pVisitor);
            this.ValidateMethod("UpdateVisitor", parameterValues);
            return ((InvokeOperation<UpdateVisitorServerResult>)(this.InvokeOperation("UpdateVisitor", typeof(UpdateVisitorServerResult), parameterValues, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Sends the card kind, card details, extras list and free-form string array to the server,
        /// which returns a ValidateGiftCardServerResult. The call is marked as having side effects,
        /// so it is not treated as a read-only query.
        /// </summary>
        public InvokeOperation<ValidateGiftCardServerResult> ValidateCard(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, DallaNex.SharedLogic.GiftCards.GiftCardInfo card, System.Collections.Generic.List<DallaNex.SharedLogic.GiftCards.Extras> pExtras, string[] paramStrings, Action<InvokeOperation<ValidateGiftCardServerResult>> callback, object userState) {
            Dictionary<string, object> parameterValues = new Dictionary<string, object>();
            parameterValues.Add("cardType", cardType);
            parameterValues.Add("card", card);
            parameterValues.Add("pExtras", pExtras);
            // The string array is passed as given; its length and meaning are set by the server
            // method, not checked here.
            parameterValues.Add("paramStrings", paramStrings);
            this.ValidateMethod("ValidateCard", parameterValues);
            return this.InvokeOperation<ValidateGiftCardServerResult>("ValidateCard", typeof(ValidateGiftCardServerResult), parameterValues, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Overload without callback; the parameter names and validation are the same as in the
        /// callback version.
        /// </summary>
        public InvokeOperation<ValidateGiftCardServerResult> ValidateCard(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, DallaNex.SharedLogic.GiftCards.GiftCardInfo card, System.Collections.Generic.List<DallaNex.SharedLogic.GiftCards.Extras> pExtras, string[] paramStrings) {
            Dictionary<string, object> parameterValues = new Dictionary<string, object>();
            parameterValues.Add("cardType", cardType);
            parameterValues.Add("card", card);
            parameterValues.Add("pExtras", pExtras);
            parameterValues.Add("paramStrings", paramStrings);
            this.ValidateMethod("ValidateCard", parameterValues);
            return ((InvokeOperation<ValidateGiftCardServerResult>)(this.InvokeOperation("ValidateCard", typeof(ValidateGiftCardServerResult), parameterValues, /* hasSideEffects */ true, null, null)));
        }
        #endregion

        #region Entity Container
        
        /// <summary>
        /// The DomainContext calls this to obtain the container that holds the entity sets it
        /// tracks.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new BoxOfficeDomainServicesEntityContainer();
        }
        
        /// <summary>
        /// Container for the source entity data for BoxOfficeDomainServices.
        /// </summary>
        internal sealed class BoxOfficeDomainServicesEntityContainer : EntityContainer {
            public BoxOfficeDomainServicesEntityContainer() {
                // EntitySetOperations.None means entities in this set cannot be added, edited or
                // removed through this context.
                this.CreateEntitySet<_Dummy>(EntitySetOperations.None);
            }
        }
        #endregion
    }
}
