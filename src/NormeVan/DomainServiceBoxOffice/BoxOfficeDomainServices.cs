#pragma warning disable 1591

namespace NormeVan.DomainServiceBoxOffice
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using BoxOffice.Model;
    using NormeVan.Model;
    using DallaNex.BL.Enums;
using DallaNex.SharedLogic.Services;
using DallaNex.SharedLogic.GiftCards;

    /// <summary>
    /// This base context can be used to simplify working with DomainService data.
    /// This context should be inherited then extended by adding query methods and convenience
    /// properties for the custom DomainService methods and EntityQueries.
    /// </summary>
    public sealed partial class BoxOfficeDomainServices : DomainContext
    {
        /// <summary>
        /// Extensibility method called by all constructors allowing derived types to be
        /// properly initialized.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BoxOfficeDomainServices"/> class.
        /// </summary>
        public BoxOfficeDomainServices() : 
                this((new WebDomainClient<BoxOfficeDomainServices.IBoxOfficeDomainServicesContract>(new System.Uri("NormeVan-DomainServiceBoxOffice-BoxOfficeDomainServices.svc", System.UriKind.Relative))))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BoxOfficeDomainServices"/> class.
        /// </summary>
        public BoxOfficeDomainServices(System.Uri serviceUri) : 
                this((new WebDomainClient<BoxOfficeDomainServices.IBoxOfficeDomainServicesContract>(serviceUri)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BoxOfficeDomainServices"/> class.
        /// </summary>
        public BoxOfficeDomainServices(DomainClient domainClient) : 
                base(domainClient)
        {
            // The other constructors chain here, so OnCreated runs exactly once per instance and
            // always after the base context holds its DomainClient. OnCreated reads that client
            // through this.DomainClient, so the order matters.
            this.OnCreated();
        }
        
        /// <summary>
        /// Typed view of the context's entity container for _Dummy entities. Entities loaded
        /// through GetDummyQuery end up in this set once the load completes.
        /// </summary>
        public EntitySet<_Dummy> _Dummies
        {
            // The getter does no caching of its own and asks the container on every access.
            get
            {
                // GetEntitySet returns the set the container keeps for this entity type, so
                // repeated reads reach the same tracked entities rather than a copy of the
                // results.
                return this.EntityContainer.GetEntitySet<_Dummy>();
            }
        }

		/// <summary>
		/// Runs at construction and reconfigures the underlying communication channel before any
		/// request can be sent. It shares the cookie container, fixes the send timeout and, when a
		/// LAN connection is reported, points the endpoint at a LAN server. A DomainClient without
		/// a ChannelFactory property makes construction fail here.
		/// </summary>
		partial void OnCreated()
		{
			// The shared helper is given this context before the channel is touched. What it
			// shares is decided inside the helper, not here.
			ClientHttpAuthenticationUtility.ShareCookieContainer(this);

			// TimeSpan(0, 5, 0) is zero hours, five minutes and zero seconds, so a request may
			// take up to five minutes to send before the binding gives up.
			TimeSpan sendTimeout = new TimeSpan(0, 5, 0);
			// ChannelFactory is read by reflection on the runtime type of the client, so this
			// works for any DomainClient type that exposes a property with exactly that name.
			System.Reflection.PropertyInfo channelProperty = this.DomainClient.GetType().GetProperty("ChannelFactory");
			// A client passed to the third constructor that lacks the property ends here. The
			// exception then escapes the constructor and no instance is returned.
			if (channelProperty == null)
			{
				// The message names the missing property so the cause shows up directly in the
				// exception text.
				throw new System.InvalidOperationException("There is no 'ChannelFactory' property on the DomainClient.");
			}

			// GetValue is called with a null index array because ChannelFactory is read as a
			// plain, non-indexed property.
			System.ServiceModel.ChannelFactory channelFactory = (System.ServiceModel.ChannelFactory)channelProperty.GetValue(this.DomainClient, null);
			// The timeout is set on the endpoint binding shared by all operations of this context,
			// so it applies to every call made through it, not only to one method.
			channelFactory.Endpoint.Binding.SendTimeout = sendTimeout;

			//Neuer LAN-Server
			string lanAdress = string.Empty;
			// Helper.IsConnectedToLan decides whether the endpoint is replaced. When it returns
			// false, the endpoint stays at the address the DomainClient was built with.
			if (Helper.IsConnectedToLan(out lanAdress))
			{
				if (!lanAdress.ToLower().StartsWith("http://"))
					lanAdress = "http://" + lanAdress;
				if (lanAdress.EndsWith("/"))
					lanAdress = lanAdress.Remove(lanAdress.Length - 1, 1);

				// The endpoint address is built from the normalized LAN address plus a fixed
				// application and service path that ends in the binary endpoint. The service file
				// name matches the one in the default constructor's relative URI.
				channelFactory.Endpoint.Address = new System.ServiceModel.EndpointAddress(lanAdress + "/MelraVia/ClientBin/NormeVan-DomainServiceBoxOffice-BoxOfficeDomainServices.svc/binary");
			}
		}

        /// <summary>
        /// Builds a composable entity query for the server query named GetDummy and starts no
        /// network traffic by itself. Callers hand the returned query to Load, and the loaded
        /// entities go to _Dummies.
        /// </summary>
        public EntityQuery<_Dummy> GetDummyQuery(int pDummyId)
        {
            // Validation runs under the client method name GetDummyQuery, while the query below
            // uses the server name GetDummy. Both strings must match their counterparts for the
            // call to resolve.
            this.ValidateMethod("GetDummyQuery", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pDummyId", 
                    pDummyId
                }
            });
            // The flags mark the query as having no side effects and as composable. A caller can
            // therefore add LINQ operators such as Where or OrderBy to it before loading, and
            // these are sent along with the query.
            return base.CreateQuery<_Dummy>("GetDummy", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pDummyId", 
                    pDummyId
                }
            }, false, true);
        }
        
        /// <summary>
        /// Callback form of the gift card activation call. The callback receives the finished
        /// operation, and userState comes back on that operation so the caller can match results to
        /// requests. The method returns at once, and Value holds the GiftCardInfoServerResult only
        /// after completion.
        /// </summary>
        public InvokeOperation<GiftCardInfoServerResult> ActivateGiftCard(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string orderId, System.Action<InvokeOperation<GiftCardInfoServerResult>> callback, object userState)
        {
            // The dictionary keys are the parameter names of the server operation. Renaming a key
            // without changing the server side breaks validation and the call.
            this.ValidateMethod("ActivateGiftCard", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "orderId", 
                    orderId
                }
            });
            // The true argument marks the call as having side effects, which RIA Services sends as
            // a POST. The callback and userState are forwarded unchanged, and either may be null.
            return this.InvokeOperation<GiftCardInfoServerResult>("ActivateGiftCard", typeof(GiftCardInfoServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "orderId", 
                    orderId
                }
            }, true, callback, userState);
        }
        
        /// <summary>
        /// Same call as the overload above, but without a callback. Callers either attach to the
        /// returned operation's Completed event or poll its state. Arguments are forwarded as
        /// given, and a null cardIdentifier or orderId reaches validation unchanged.
        /// </summary>
        public InvokeOperation<GiftCardInfoServerResult> ActivateGiftCard(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string orderId)
        {
            // Validation runs before the request is built. An exception thrown here means no
            // operation is started and nothing is returned.
            this.ValidateMethod("ActivateGiftCard", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "orderId", 
                    orderId
                }
            });
            // The non-generic base method is given the result type, and the cast turns its result
            // into the typed operation that callers of this overload expect. Null callback and
            // state mean completion is seen only through the returned object.
            return ((InvokeOperation<GiftCardInfoServerResult>)(this.InvokeOperation("ActivateGiftCard", typeof(GiftCardInfoServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "orderId", 
                    orderId
                }
            }, true, null, null)));
        }
        
        /// <summary>
        /// Adds an order item on the server and returns its OrderItemAddServerResult through the
        /// callback. pSeatsIdCsv is a single string and PromoCodes an enumerable, and both are
        /// passed as they are without any parsing or copying here.
        /// </summary>
        public InvokeOperation<OrderItemAddServerResult> AddOrderItem(BoxOffice.Model.OrderItem pOrderItem, BoxOfficeMode pBoxOfficeMode, int pVisitorId, string pSeatsIdCsv, int pPaymentType, IEnumerable<PromoCodeModel> PromoCodes, System.Action<InvokeOperation<OrderItemAddServerResult>> callback, object userState)
        {
            // All six arguments, including the model object and the promo code sequence, are
            // checked as one set. Validation works on the same values that are sent afterwards.
            this.ValidateMethod("AddOrderItem", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pOrderItem", 
                    pOrderItem
                },
                {
                    "pBoxOfficeMode", 
                    pBoxOfficeMode
                },
                {
                    "pVisitorId", 
                    pVisitorId
                },
                {
                    "pSeatsIdCsv", 
                    pSeatsIdCsv
                },
                {
                    "pPaymentType", 
                    pPaymentType
                },
                {
                    "PromoCodes", 
                    PromoCodes
                }
            });
            // The dictionary is built a second time with the same six keys. Adding a parameter
            // therefore means changing both dictionaries and the server operation, or the
            // validated set and the sent set drift apart.
            return this.InvokeOperation<OrderItemAddServerResult>("AddOrderItem", typeof(OrderItemAddServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pOrderItem", 
                    pOrderItem
                },
                {
                    "pBoxOfficeMode", 
                    pBoxOfficeMode
                },
                {
                    "pVisitorId", 
                    pVisitorId
                },
                {
                    "pSeatsIdCsv", 
                    pSeatsIdCsv
                },
                {
                    "pPaymentType", 
                    pPaymentType
                },
                {
                    "PromoCodes", 
                    PromoCodes
                }
            }, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of AddOrderItem. A failed call whose error is not marked as handled
        /// is rethrown by the framework when the operation completes, so callers of this overload
        /// should observe the operation's error state.
        /// </summary>
        public InvokeOperation<OrderItemAddServerResult> AddOrderItem(BoxOffice.Model.OrderItem pOrderItem, BoxOfficeMode pBoxOfficeMode, int pVisitorId, string pSeatsIdCsv, int pPaymentType, IEnumerable<PromoCodeModel> PromoCodes)
        {
            // Because PromoCodes is an IEnumerable, a lazily evaluated sequence is enumerated no
            // earlier than when validation or sending reads it. An empty sequence is valid input
            // and is sent as such.
            this.ValidateMethod("AddOrderItem", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pOrderItem", 
                    pOrderItem
                },
                {
                    "pBoxOfficeMode", 
                    pBoxOfficeMode
                },
                {
                    "pVisitorId", 
                    pVisitorId
                },
                {
                    "pSeatsIdCsv", 
                    pSeatsIdCsv
                },
                {
                    "pPaymentType", 
                    pPaymentType
                },
                {
                    "PromoCodes", 
                    PromoCodes
                }
            });
            // The cast depends on the base returning an operation typed for
            // OrderItemAddServerResult. Changing the typeof argument without the generic type
            // would make this cast fail at runtime.
            return ((InvokeOperation<OrderItemAddServerResult>)(this.InvokeOperation("AddOrderItem", typeof(OrderItemAddServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pOrderItem", 
                    pOrderItem
                },
                {
                    "pBoxOfficeMode", 
                    pBoxOfficeMode
                },
                {
                    "pVisitorId", 
                    pVisitorId
                },
                {
                    "pSeatsIdCsv", 
                    pSeatsIdCsv
                },
                {
                    "pPaymentType", 
                    pPaymentType
                },
                {
                    "PromoCodes", 
                    PromoCodes
                }
            }, true, null, null)));
        }
        
        /// <summary>
        /// Runs the server's after-login load with a single flag and delivers an
        /// AfterLoginLoadServerResult to the callback. The flag is only forwarded; what it changes
        /// is decided on the server.
        /// </summary>
        public InvokeOperation<AfterLoginLoadServerResult> AfterLogin(bool pHasPasses, System.Action<InvokeOperation<AfterLoginLoadServerResult>> callback, object userState)
        {
            // A bool cannot be null, so validation here only fails through rules declared for the
            // server operation.
            this.ValidateMethod("AfterLogin", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pHasPasses", 
                    pHasPasses
                }
            });
            // The call is sent as having side effects even though it loads data, which is why it
            // uses the invoke path rather than a query.
            return this.InvokeOperation<AfterLoginLoadServerResult>("AfterLogin", typeof(AfterLoginLoadServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pHasPasses", 
                    pHasPasses
                }
            }, true, callback, userState);
        }
        
        /// <summary>
        /// Form without a callback. It returns the pending operation immediately, and its Value
        /// stays at the default until the server answers.
        /// </summary>
        public InvokeOperation<AfterLoginLoadServerResult> AfterLogin(bool pHasPasses)
        {
            // Same single-entry validation as the callback overload, under the same operation
            // name.
            this.ValidateMethod("AfterLogin", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pHasPasses", 
                    pHasPasses
                }
            });
            // With null callback and null userState, nothing is notified except through the
            // returned operation's own events and properties.
            return ((InvokeOperation<AfterLoginLoadServerResult>)(this.InvokeOperation("AfterLogin", typeof(AfterLoginLoadServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pHasPasses", 
                    pHasPasses
                }
            }, true, null, null)));
        }
        
        /// <summary>
        /// Sends a list of seat models together with show, rank and capacity group ids and a
        /// blocking mode to the server. The parameter is named pSeatIds but carries whole Seat
        /// objects, and the key below must keep that exact name.
        /// </summary>
        public InvokeOperation<BlockadeSeatmapSeatsServerResult> BlockadeSeatmapSeats(System.Collections.Generic.List<NormeVan.Model.Seat> pSeatIds, int pShowId, int pRankId, int pCapacityGroupId, SeatingblockingMode pSeatingblockingMode, System.Action<InvokeOperation<BlockadeSeatmapSeatsServerResult>> callback, object userState)
        {
            // An empty seat list passes through this method unchanged. Any rule against it belongs
            // to validation or to the server.
            this.ValidateMethod("BlockadeSeatmapSeats", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pSeatIds", 
                    pSeatIds
                },
                {
                    "pShowId", 
                    pShowId
                },
                {
                    "pRankId", 
                    pRankId
                },
                {
                    "pCapacityGroupId", 
                    pCapacityGroupId
                },
                {
                    "pSeatingblockingMode", 
                    pSeatingblockingMode
                }
            });
            // The list reference is placed in the dictionary directly, so changes made to the list
            // after this call but before serialization could affect what is sent.
            return this.InvokeOperation<BlockadeSeatmapSeatsServerResult>("BlockadeSeatmapSeats", typeof(BlockadeSeatmapSeatsServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pSeatIds", 
                    pSeatIds
                },
                {
                    "pShowId", 
                    pShowId
                },
                {
                    "pRankId", 
                    pRankId
                },
                {
                    "pCapacityGroupId", 
                    pCapacityGroupId
                },
                {
                    "pSeatingblockingMode", 
                    pSeatingblockingMode
                }
            }, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of BlockadeSeatmapSeats with the same five arguments and the same
        /// result type.
        /// </summary>
        public InvokeOperation<BlockadeSeatmapSeatsServerResult> BlockadeSeatmapSeats(System.Collections.Generic.List<NormeVan.Model.Seat> pSeatIds, int pShowId, int pRankId, int pCapacityGroupId, SeatingblockingMode pSeatingblockingMode)
        {
            // The enum pSeatingblockingMode is validated as an ordinary value. An undefined
            // numeric value cast to the enum is not rejected by this method itself.
            this.ValidateMethod("BlockadeSeatmapSeats", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pSeatIds", 
                    pSeatIds
                },
                {
                    "pShowId", 
                    pShowId
                },
                {
                    "pRankId", 
                    pRankId
                },
                {
                    "pCapacityGroupId", 
                    pCapacityGroupId
                },
                {
                    "pSeatingblockingMode", 
                    pSeatingblockingMode
                }
            });
            // The operation name string, not the C# method name, selects the server operation.
            // Both happen to be BlockadeSeatmapSeats here.
            return ((InvokeOperation<BlockadeSeatmapSeatsServerResult>)(this.InvokeOperation("BlockadeSeatmapSeats", typeof(BlockadeSeatmapSeatsServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pSeatIds", 
                    pSeatIds
                },
                {
                    "pShowId", 
                    pShowId
                },
                {
                    "pRankId", 
                    pRankId
                },
                {
                    "pCapacityGroupId", 
                    pCapacityGroupId
                },
                {
                    "pSeatingblockingMode", 
                    pSeatingblockingMode
                }
            }, true, null, null)));
        }
        
        /// <summary>
        /// Books back an order on the server, limited to the order details passed in, and uses the
        /// given payment type and box office id. The result arrives as an OrderBookbackServerResult
        /// in the callback.
        /// </summary>
        public InvokeOperation<OrderBookbackServerResult> BookbackOrder(BoxOfficeMode pBoxOfficeMode, int pOrderId, int pPaymentTypeId, System.Collections.Generic.List<BoxOffice.Model.OrderDetail> pIncludedOrderDetails, int pBookbackBoxOfficeId, System.Action<InvokeOperation<OrderBookbackServerResult>> callback, object userState)
        {
            // Five entries are validated: mode, order id, payment type id, the included detail
            // list and the book-back box office id.
            this.ValidateMethod("BookbackOrder", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pBoxOfficeMode", 
                    pBoxOfficeMode
                },
                {
                    "pOrderId", 
                    pOrderId
                },
                {
                    "pPaymentTypeId", 
                    pPaymentTypeId
                },
                {
                    "pIncludedOrderDetails", 
                    pIncludedOrderDetails
                },
                {
                    "pBookbackBoxOfficeId", 
                    pBookbackBoxOfficeId
                }
            });
            // The detail list travels as part of the request. Passing a subset of an order's
            // details is how the caller restricts what the server books back.
            return this.InvokeOperation<OrderBookbackServerResult>("BookbackOrder", typeof(OrderBookbackServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pBoxOfficeMode", 
                    pBoxOfficeMode
                },
                {
                    "pOrderId", 
                    pOrderId
                },
                {
                    "pPaymentTypeId", 
                    pPaymentTypeId
                },
                {
                    "pIncludedOrderDetails", 
                    pIncludedOrderDetails
                },
                {
                    "pBookbackBoxOfficeId", 
                    pBookbackBoxOfficeId
                }
            }, true, callback, userState);
        }
        
        /// <summary>
        /// Same book-back request without a callback. The caller keeps the returned operation to
        /// learn whether it succeeded.
        /// </summary>
        public InvokeOperation<OrderBookbackServerResult> BookbackOrder(BoxOfficeMode pBoxOfficeMode, int pOrderId, int pPaymentTypeId, System.Collections.Generic.List<BoxOffice.Model.OrderDetail> pIncludedOrderDetails, int pBookbackBoxOfficeId)
        {
            // Integer ids such as 0 or negative values are not rejected here. They reach
            // validation and the server as given.
            this.ValidateMethod("BookbackOrder", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pBoxOfficeMode", 
                    pBoxOfficeMode
                },
                {
                    "pOrderId", 
                    pOrderId
                },
                {
                    "pPaymentTypeId", 
                    pPaymentTypeId
                },
                {
                    "pIncludedOrderDetails", 
                    pIncludedOrderDetails
                },
                {
                    "pBookbackBoxOfficeId", 
                    pBookbackBoxOfficeId
                }
            });
            // The typed cast gives callers the same InvokeOperation<OrderBookbackServerResult> as
            // the callback overload, so both forms can be handled by the same code.
            return ((InvokeOperation<OrderBookbackServerResult>)(this.InvokeOperation("BookbackOrder", typeof(OrderBookbackServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pBoxOfficeMode", 
                    pBoxOfficeMode
                },
                {
                    "pOrderId", 
                    pOrderId
                },
                {
                    "pPaymentTypeId", 
                    pPaymentTypeId
                },
                {
                    "pIncludedOrderDetails", 
                    pIncludedOrderDetails
                },
                {
                    "pBookbackBoxOfficeId", 
                    pBookbackBoxOfficeId
                }
            }, true, null, null)));
        }
        
        /// <summary>
        /// Cancels a gift card purchase for a card kind, card identifier and order id, plus an
        /// extra string array. The callback receives a GiftCardBalanceServerResult.
        /// </summary>
        public InvokeOperation<GiftCardBalanceServerResult> CancelGiftCardPurchase(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string orderId, string[] paramStrings, System.Action<InvokeOperation<GiftCardBalanceServerResult>> callback, object userState)
        {
            // paramStrings is validated as one array value. A null or empty array is forwarded as
            // is, and its contents are not inspected here.
            this.ValidateMethod("CancelGiftCardPurchase", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "orderId", 
                    orderId
                },
                {
                    "paramStrings", 
                    paramStrings
                }
            });
            // Same four keys again for the request. The key paramStrings must match the server
            // parameter name exactly.
            return this.InvokeOperation<GiftCardBalanceServerResult>("CancelGiftCardPurchase", typeof(GiftCardBalanceServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "orderId", 
                    orderId
                },
                {
                    "paramStrings", 
                    paramStrings
                }
            }, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of CancelGiftCardPurchase. It shares the operation name and result
        /// type with the overload above.
        /// </summary>
        public InvokeOperation<GiftCardBalanceServerResult> CancelGiftCardPurchase(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string orderId, string[] paramStrings)
        {
            // Validation failures throw before any request is created, so no partial cancellation
            // can be started from this method.
            this.ValidateMethod("CancelGiftCardPurchase", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "orderId", 
                    orderId
                },
                {
                    "paramStrings", 
                    paramStrings
                }
            });
            // Null callback and state are passed explicitly, which is the only difference from the
            // callback overload.
            return ((InvokeOperation<GiftCardBalanceServerResult>)(this.InvokeOperation("CancelGiftCardPurchase", typeof(GiftCardBalanceServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "orderId", 
                    orderId
                },
                {
                    "paramStrings", 
                    paramStrings
                }
            }, true, null, null)));
        }
        
        /// <summary>
        /// Cancels a gift card visit for a card, identified by show id and visit id, and returns a
        /// GiftCardVisitServerResult. Unlike the integer ids elsewhere in this class, showId and
        /// visitId are strings here and are sent without conversion.
        /// </summary>
        public InvokeOperation<GiftCardVisitServerResult> CancelVisit(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string showId, string visitId, System.Action<InvokeOperation<GiftCardVisitServerResult>> callback, object userState)
        {
            // Four keys are validated: cardType, cardIdentifier, showId and visitId, in the same
            // spelling as the server parameters.
            this.ValidateMethod("CancelVisit", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "showId", 
                    showId
                },
                {
                    "visitId", 
                    visitId
                }
            });
            // The request dictionary mirrors the validated one entry for entry, so both must be
            // edited together.
            return this.InvokeOperation<GiftCardVisitServerResult>("CancelVisit", typeof(GiftCardVisitServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "showId", 
                    showId
                },
                {
                    "visitId", 
                    visitId
                }
            }, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of CancelVisit that returns the pending typed operation.
        /// </summary>
        public InvokeOperation<GiftCardVisitServerResult> CancelVisit(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string showId, string visitId)
        {
            // String ids are not parsed or trimmed here. For example, a visitId of " 42" is sent
            // with its leading space.
            this.ValidateMethod("CancelVisit", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "showId", 
                    showId
                },
                {
                    "visitId", 
                    visitId
                }
            });
            // The cast to InvokeOperation<GiftCardVisitServerResult> keeps this overload's return
            // type aligned with the callback form.
            return ((InvokeOperation<GiftCardVisitServerResult>)(this.InvokeOperation("CancelVisit", typeof(GiftCardVisitServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "showId", 
                    showId
                },
                {
                    "visitId", 
                    visitId
                }
            }, true, null, null)));
        }
        
        /// <summary>
        /// Charges an amount to a gift card for an order and reports the resulting balance as a
        /// GiftCardBalanceServerResult. The amount is a decimal, so for example 12.50 is sent
        /// without binary rounding.
        /// </summary>
        public InvokeOperation<GiftCardBalanceServerResult> ChargeGiftCard(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string orderId, decimal moneyToCharge, System.Action<InvokeOperation<GiftCardBalanceServerResult>> callback, object userState)
        {
            // No range check happens in this method itself. Zero or negative amounts reach
            // validation and the server unchanged.
            this.ValidateMethod("ChargeGiftCard", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "orderId", 
                    orderId
                },
                {
                    "moneyToCharge", 
                    moneyToCharge
                }
            });
            // Sent with side effects, so the framework does not treat it as a cacheable read.
            return this.InvokeOperation<GiftCardBalanceServerResult>("ChargeGiftCard", typeof(GiftCardBalanceServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "orderId", 
                    orderId
                },
                {
                    "moneyToCharge", 
                    moneyToCharge
                }
            }, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of ChargeGiftCard with the same four arguments.
        /// </summary>
        public InvokeOperation<GiftCardBalanceServerResult> ChargeGiftCard(DallaNex.SharedLogic.GiftCards.GiftCardKind cardType, string cardIdentifier, string orderId, decimal moneyToCharge)
        {
            // Same validation set as the callback overload. Keeping the key moneyToCharge
            // identical on both sides is required for the amount to arrive.
            this.ValidateMethod("ChargeGiftCard", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "orderId", 
                    orderId
                },
                {
                    "moneyToCharge", 
                    moneyToCharge
                }
            });
            // Returns immediately. Until completion, the operation's Value holds no balance
            // result.
            return ((InvokeOperation<GiftCardBalanceServerResult>)(this.InvokeOperation("ChargeGiftCard", typeof(GiftCardBalanceServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "cardType", 
                    cardType
                },
                {
                    "cardIdentifier", 
                    cardIdentifier
                },
                {
                    "orderId", 
                    orderId
                },
                {
                    "moneyToCharge", 
                    moneyToCharge
                }
            }, true, null, null)));
        }
        
        /// <summary>
        /// Commits an order with ten arguments: mode, order and visitor ids, four flags, the active
        /// show id, and the lists of included details and payments. The callback receives an
        /// OrderServerResult.
        /// </summary>
        public InvokeOperation<OrderServerResult> CommitOrder(BoxOfficeMode pBoxOfficeMode, int pOrderId, int pVisitorId, bool pNeedHardCopy, bool pNeedAddressHardCopy, bool pSendMail, bool pIsTestOrder, int pActiveShowId, System.Collections.Generic.List<BoxOffice.Model.OrderDetail> pIncludedOrderDetails, System.Collections.Generic.List<NormeVan.Model.OrderPayment> pOrderPayments, System.Action<InvokeOperation<OrderServerResult>> callback, object userState)
        {
            // All ten values are validated together before anything is sent. One failing value
            // stops the whole commit from being started.
            this.ValidateMethod("CommitOrder", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pBoxOfficeMode", 
                    pBoxOfficeMode
                },
                {
                    "pOrderId", 
                    pOrderId
                },
                {
                    "pVisitorId", 
                    pVisitorId
                },
                {
                    "pNeedHardCopy", 
                    pNeedHardCopy
                },
                {
                    "pNeedAddressHardCopy", 
                    pNeedAddressHardCopy
                },
                {
                    "pSendMail", 
                    pSendMail
                },
                {
                    "pIsTestOrder", 
                    pIsTestOrder
                },
                {
                    "pActiveShowId", 
                    pActiveShowId
                },
                {
                    "pIncludedOrderDetails", 
                    pIncludedOrderDetails
                },
                {
                    "pOrderPayments", 
                    pOrderPayments
                }
            });
            // The four booleans travel as separate named entries. Swapping two of them at the call
            // site cannot be detected here, because each is matched only by its key.
            return this.InvokeOperation<OrderServerResult>("CommitOrder", typeof(OrderServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pBoxOfficeMode", 
                    pBoxOfficeMode
                },
                {
                    "pOrderId", 
                    pOrderId
                },
                {
                    "pVisitorId", 
                    pVisitorId
                },
                {
                    "pNeedHardCopy", 
                    pNeedHardCopy
                },
                {
                    "pNeedAddressHardCopy", 
                    pNeedAddressHardCopy
                },
                {
                    "pSendMail", 
                    pSendMail
                },
                {
                    "pIsTestOrder", 
                    pIsTestOrder
                },
                {
                    "pActiveShowId", 
                    pActiveShowId
                },
                {
                    "pIncludedOrderDetails", 
                    pIncludedOrderDetails
                },
                {
                    "pOrderPayments", 
                    pOrderPayments
                }
            }, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of CommitOrder. The two lists are forwarded by reference exactly as
        /// in the callback overload.
        /// </summary>
        public InvokeOperation<OrderServerResult> CommitOrder(BoxOfficeMode pBoxOfficeMode, int pOrderId, int pVisitorId, bool pNeedHardCopy, bool pNeedAddressHardCopy, bool pSendMail, bool pIsTestOrder, int pActiveShowId, System.Collections.Generic.List<BoxOffice.Model.OrderDetail> pIncludedOrderDetails, System.Collections.Generic.List<NormeVan.Model.OrderPayment> pOrderPayments)
        {
            // Empty detail or payment lists are valid input for this method. Whether the server
            // accepts them is decided there.
            this.ValidateMethod("CommitOrder", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pBoxOfficeMode", 
                    pBoxOfficeMode
                },
                {
                    "pOrderId", 
                    pOrderId
                },
                {
                    "pVisitorId", 
                    pVisitorId
                },
                {
                    "pNeedHardCopy", 
                    pNeedHardCopy
                },
                {
                    "pNeedAddressHardCopy", 
                    pNeedAddressHardCopy
                },
                {
                    "pSendMail", 
                    pSendMail
                },
                {
                    "pIsTestOrder", 
                    pIsTestOrder
                },
                {
                    "pActiveShowId", 
                    pActiveShowId
                },
                {
                    "pIncludedOrderDetails", 
                    pIncludedOrderDetails
                },
                {
                    "pOrderPayments", 
                    pOrderPayments
                }
            });
            // Null callback and state are passed, and the result is cast to the typed operation
            // for OrderServerResult.
            return ((InvokeOperation<OrderServerResult>)(this.InvokeOperation("CommitOrder", typeof(OrderServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pBoxOfficeMode", 
                    pBoxOfficeMode
                },
                {
                    "pOrderId", 
                    pOrderId
                },
                {
                    "pVisitorId", 
                    pVisitorId
                },
                {
                    "pNeedHardCopy", 
                    pNeedHardCopy
                },
                {
                    "pNeedAddressHardCopy", 
                    pNeedAddressHardCopy
                },
                {
                    "pSendMail", 
                    pSendMail
                },
                {
                    "pIsTestOrder", 
                    pIsTestOrder
                },
                {
                    "pActiveShowId", 
                    pActiveShowId
                },
                {
                    "pIncludedOrderDetails", 
                    pIncludedOrderDetails
                },
                {
                    "pOrderPayments", 
                    pOrderPayments
                }
            }, true, null, null)));
        }
        
        /// <summary>
        /// Asks the server to delete the not-taken tickets of one kind for a show, identified only
        /// by pShowId. The callback receives a DeleteTransactionsServerResult.
        /// </summary>
        public InvokeOperation<DeleteTransactionsServerResult> DeleteAllNotTakenCinevilleTicketsFromShow(int pShowId, System.Action<InvokeOperation<DeleteTransactionsServerResult>> callback, object userState)
        {
            // Validates the single show id under the full operation name.
            this.ValidateMethod("DeleteAllNotTakenCinevilleTicketsFromShow", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pShowId", 
                    pShowId
                }
            });
            // The operation is marked as having side effects, which fits a delete and makes the
            // framework send it as a POST.
            return this.InvokeOperation<DeleteTransactionsServerResult>("DeleteAllNotTakenCinevilleTicketsFromShow", typeof(DeleteTransactionsServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pShowId", 
                    pShowId
                }
            }, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the same deletion for one show.
        /// </summary>
        public InvokeOperation<DeleteTransactionsServerResult> DeleteAllNotTakenCinevilleTicketsFromShow(int pShowId)
        {
            // Same single-key validation as the callback overload.
            this.ValidateMethod("DeleteAllNotTakenCinevilleTicketsFromShow", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pShowId", 
                    pShowId
                }
            });
            // The cast yields InvokeOperation<DeleteTransactionsServerResult>, the same result
            // type the reservation deletion below uses.
            return ((InvokeOperation<DeleteTransactionsServerResult>)(this.InvokeOperation("DeleteAllNotTakenCinevilleTicketsFromShow", typeof(DeleteTransactionsServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pShowId", 
                    pShowId
                }
            }, true, null, null)));
        }
        
        /// <summary>
        /// Deletes either reservations or waiting list entries for a show. The choice travels as
        /// pIsReservation, and what true or false selects is decided by the server.
        /// </summary>
        public InvokeOperation<DeleteTransactionsServerResult> DeleteAllReservationsOrWaitingListFromShow(int pShowId, bool pIsReservation, System.Action<InvokeOperation<DeleteTransactionsServerResult>> callback, object userState)
        {
            // Two keys are validated, pShowId and pIsReservation. Both are value types, so neither
            // can be null.
            this.ValidateMethod("DeleteAllReservationsOrWaitingListFromShow", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pShowId", 
                    pShowId
                },
                {
                    "pIsReservation", 
                    pIsReservation
                }
            });
            // The result type is shared with the ticket deletion above, so one handler can process
            // both kinds of deletion results.
            return this.InvokeOperation<DeleteTransactionsServerResult>("DeleteAllReservationsOrWaitingListFromShow", typeof(DeleteTransactionsServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pShowId", 
                    pShowId
                },
                {
                    "pIsReservation", 
                    pIsReservation
                }
            }, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of DeleteAllReservationsOrWaitingListFromShow.
        /// </summary>
        public InvokeOperation<DeleteTransactionsServerResult> DeleteAllReservationsOrWaitingListFromShow(int pShowId, bool pIsReservation)
        {
            // Same two-key validation as the callback overload.
            this.ValidateMethod("DeleteAllReservationsOrWaitingListFromShow", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pShowId", 
                    pShowId
                },
                {
                    "pIsReservation", 
                    pIsReservation
                }
            });
            // Null callback and state are forwarded, and the typed cast is applied to the base
            // result.
            return ((InvokeOperation<DeleteTransactionsServerResult>)(this.InvokeOperation("DeleteAllReservationsOrWaitingListFromShow", typeof(DeleteTransactionsServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pShowId", 
                    pShowId
                },
                {
                    "pIsReservation", 
                    pIsReservation
                }
            }, true, null, null)));
        }
        
        /// <summary>
        /// Deletes the cashbook entry with the given pId. The operation name string is also
        /// DeleteCashbookServerResult, identical to the result type's name, and that string is what
        /// the server resolves.
        /// </summary>
        public InvokeOperation<DeleteCashbookServerResult> DeleteCashbookServerResult(int pId, System.Action<InvokeOperation<DeleteCashbookServerResult>> callback, object userState)
        {
            // Validation uses the same operation name, so renaming the server operation means
            // updating this string and the one below.
            this.ValidateMethod("DeleteCashbookServerResult", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pId", 
                    pId
                }
            });
            // The generic base overload is used with the callback, so no cast is needed in this
            // form.
            return this.InvokeOperation<DeleteCashbookServerResult>("DeleteCashbookServerResult", typeof(DeleteCashbookServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pId", 
                    pId
                }
            }, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the cashbook deletion for one id.
        /// </summary>
        public InvokeOperation<DeleteCashbookServerResult> DeleteCashbookServerResult(int pId)
        {
            // A pId of 0 or less is not rejected by this method and is passed on as given.
            this.ValidateMethod("DeleteCashbookServerResult", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pId", 
                    pId
                }
            });
            // The returned operation must be observed for errors, because no callback is attached.
            return ((InvokeOperation<DeleteCashbookServerResult>)(this.InvokeOperation("DeleteCashbookServerResult", typeof(DeleteCashbookServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pId", 
                    pId
                }
            }, true, null, null)));
        }
        
        /// <summary>
        /// Discards a whole order by id and also sends the selected show id. The callback receives
        /// a DiscardOrderServerResult.
        /// </summary>
        public InvokeOperation<DiscardOrderServerResult> DiscardOrder(int pOrderId, int pSelectedShowId, System.Action<InvokeOperation<DiscardOrderServerResult>> callback, object userState)
        {
            // Two integer keys are validated, pOrderId and pSelectedShowId.
            this.ValidateMethod("DiscardOrder", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pOrderId", 
                    pOrderId
                },
                {
                    "pSelectedShowId", 
                    pSelectedShowId
                }
            });
            // Marked with side effects because it changes server state. The callback and userState
            // are forwarded unchanged.
            return this.InvokeOperation<DiscardOrderServerResult>("DiscardOrder", typeof(DiscardOrderServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pOrderId", 
                    pOrderId
                },
                {
                    "pSelectedShowId", 
                    pSelectedShowId
                }
            }, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of DiscardOrder.
        /// </summary>
        public InvokeOperation<DiscardOrderServerResult> DiscardOrder(int pOrderId, int pSelectedShowId)
        {
            // Same validation set as the callback overload, so both forms reject the same input.
            this.ValidateMethod("DiscardOrder", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pOrderId", 
                    pOrderId
                },
                {
                    "pSelectedShowId", 
                    pSelectedShowId
                }
            });
            // The typed cast gives InvokeOperation<DiscardOrderServerResult> to callers of this
            // overload.
            return ((InvokeOperation<DiscardOrderServerResult>)(this.InvokeOperation("DiscardOrder", typeof(DiscardOrderServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pOrderId", 
                    pOrderId
                },
                {
                    "pSelectedShowId", 
                    pSelectedShowId
                }
            }, true, null, null)));
        }
        
        /// <summary>
        /// Discards individual order details rather than a whole order. The list of details and the
        /// selected show id are sent, and the callback receives an OrderItemDiscardServerResult.
        /// </summary>
        public InvokeOperation<OrderItemDiscardServerResult> DiscardOrderItem(System.Collections.Generic.List<BoxOffice.Model.OrderDetail> pOrderDetails, int pSelectedShowId, System.Action<InvokeOperation<OrderItemDiscardServerResult>> callback, object userState)
        {
            // The detail list is validated as a single value. An empty list passes this method and
            // reaches the server as such.
            this.ValidateMethod("DiscardOrderItem", new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pOrderDetails", 
                    pOrderDetails
                },
                {
                    "pSelectedShowId", 
                    pSelectedShowId
                }
            });
            // The list reference goes into the request dictionary directly, so the caller should
            // not change it until the request has been sent.
            return this.InvokeOperation<OrderItemDiscardServerResult>("DiscardOrderItem", typeof(OrderItemDiscardServerResult), new System.Collections.Generic.Dictionary<string, object>()
            {
                {
                    "pOrderDetails", 
                    pOrderDetails
                },
                {
                    "pSelectedShowId", 
                    pSelectedShowId
                }
            }, true, callback, userState);
        }
    }
}


#pragma warning restore 1591
