namespace NormeVan.DomainServiceBoxOffice
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'BoxOfficeDomainServices' DomainService class, generated from the server.
    /// </summary>
    public sealed partial class BoxOfficeDomainServices : DomainContext
    {
        #region Invoke Methods
        
        /// <summary>
        /// Invokes the specified 'GetPaymentTypes' operation.
        /// </summary>
        /// <param name="pOrderId">The value for the 'pOrderId' parameter of the 'GetPaymentTypes' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetPaymentTypes' operation.</returns>
        public InvokeOperation<GetPaymentTypeServerResult> GetPaymentTypes(int pOrderId)
        {
            // Parameters reach the server by name, so the key must spell the server operation's
            // parameter name exactly. Dictionary keys compare ordinally and case-sensitively, so
            // "pOrderId" and "porderid" would be two different names.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pOrderId", pOrderId);
            // ValidateMethod runs before the request is built. A call that fails validation throws
            // here, synchronously on the caller's thread, and no request for it is sent to the
            // server.
            base.ValidateMethod("GetPaymentTypes", parameters);
            // This overload has no typed callback, so it uses the non-generic InvokeOperation and
            // casts the result. The cast relies on the returned object being the typed operation
            // for the GetPaymentTypeServerResult type passed alongside; the two type arguments
            // must name the same type.
            return ((InvokeOperation<GetPaymentTypeServerResult>)(this.InvokeOperation("GetPaymentTypes", typeof(GetPaymentTypeServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetProductsOnWalletType' operation.
        /// </summary>
        /// <param name="pWalletTypeId">The value for the 'pWalletTypeId' parameter of the 'GetProductsOnWalletType' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetProductsOnWalletType' operation.</returns>
        public InvokeOperation<GetProductsOnWalletTypeServerResult> GetProductsOnWalletType(int pWalletTypeId, Action<InvokeOperation<GetProductsOnWalletTypeServerResult>> callback, object userState)
        {
            // GetProductsOnWalletType sends a single int id. Both overloads build an identical
            // dictionary; only the callback and userState differ.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pWalletTypeId", pWalletTypeId);
            base.ValidateMethod("GetProductsOnWalletType", parameters);
            // The true argument is the hasSideEffects flag, and every operation in this file
            // passes it. callback and userState are handed on unchanged, so the callback receives
            // the same userState object the caller supplied.
            return this.InvokeOperation<GetProductsOnWalletTypeServerResult>("GetProductsOnWalletType", typeof(GetProductsOnWalletTypeServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetProductsOnWalletType' operation.
        /// </summary>
        /// <param name="pWalletTypeId">The value for the 'pWalletTypeId' parameter of the 'GetProductsOnWalletType' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetProductsOnWalletType' operation.</returns>
        public InvokeOperation<GetProductsOnWalletTypeServerResult> GetProductsOnWalletType(int pWalletTypeId)
        {
            // The key "pWalletTypeId" must stay identical to the one used in the callback overload
            // above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pWalletTypeId", pWalletTypeId);
            base.ValidateMethod("GetProductsOnWalletType", parameters);
            // With a null callback and null userState, the caller can only observe completion,
            // errors and the value through the returned operation, for example its Completed event
            // or its IsComplete, HasError and Value properties.
            return ((InvokeOperation<GetProductsOnWalletTypeServerResult>)(this.InvokeOperation("GetProductsOnWalletType", typeof(GetProductsOnWalletTypeServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetPromoCode' operation.
        /// </summary>
        /// <param name="Code">The value for the 'Code' parameter of the 'GetPromoCode' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetPromoCode' operation.</returns>
        public InvokeOperation<GetPromoServerResult> GetPromoCode(string Code, Action<InvokeOperation<GetPromoServerResult>> callback, object userState)
        {
            // Code is a string and may be null. Dictionary accepts null values, so a null code
            // reaches ValidateMethod unchanged. The client makes no empty or whitespace check of
            // its own.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("Code", Code);
            base.ValidateMethod("GetPromoCode", parameters);
            return this.InvokeOperation<GetPromoServerResult>("GetPromoCode", typeof(GetPromoServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetPromoCode' operation.
        /// </summary>
        /// <param name="Code">The value for the 'Code' parameter of the 'GetPromoCode' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetPromoCode' operation.</returns>
        public InvokeOperation<GetPromoServerResult> GetPromoCode(string Code)
        {
            // This overload adds the same single key, "Code". It is the only key in this file that
            // begins with an upper-case letter, and it must keep that exact case.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("Code", Code);
            base.ValidateMethod("GetPromoCode", parameters);
            return ((InvokeOperation<GetPromoServerResult>)(this.InvokeOperation("GetPromoCode", typeof(GetPromoServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetSeats' operation.
        /// </summary>
        /// <param name="pShowId">The value for the 'pShowId' parameter of the 'GetSeats' operation.</param>
        /// <param name="pRankId">The value for the 'pRankId' parameter of the 'GetSeats' operation.</param>
        /// <param name="pSectionId">The value for the 'pSectionId' parameter of the 'GetSeats' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetSeats' operation.</returns>
        public InvokeOperation<GetSeatsServerResult> GetSeats(int pShowId, int pRankId, int pSectionId, Action<InvokeOperation<GetSeatsServerResult>> callback, object userState)
        {
            // Each name is added exactly once. Dictionary.Add throws ArgumentException on a
            // duplicate key, so adding a name twice would make every call to this method fail
            // before validation is reached.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // pShowId, pRankId and pSectionId are all plain ints. Each is boxed into the
            // dictionary as given, with no range check on the client, so zero or negative ids go
            // on to validation unchanged.
            parameters.Add("pShowId", pShowId);
            parameters.Add("pRankId", pRankId);
            parameters.Add("pSectionId", pSectionId);
            base.ValidateMethod("GetSeats", parameters);
            return this.InvokeOperation<GetSeatsServerResult>("GetSeats", typeof(GetSeatsServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetSeats' operation.
        /// </summary>
        /// <param name="pShowId">The value for the 'pShowId' parameter of the 'GetSeats' operation.</param>
        /// <param name="pRankId">The value for the 'pRankId' parameter of the 'GetSeats' operation.</param>
        /// <param name="pSectionId">The value for the 'pSectionId' parameter of the 'GetSeats' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetSeats' operation.</returns>
        public InvokeOperation<GetSeatsServerResult> GetSeats(int pShowId, int pRankId, int pSectionId)
        {
            // This overload must add the same three keys as the callback overload above. A key
            // missing from one of them would be reported only by validation, at run time.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pShowId", pShowId);
            parameters.Add("pRankId", pRankId);
            parameters.Add("pSectionId", pSectionId);
            // Validation runs only after all three values are in the dictionary, so it sees the
            // complete call and not a partial one.
            base.ValidateMethod("GetSeats", parameters);
            return ((InvokeOperation<GetSeatsServerResult>)(this.InvokeOperation("GetSeats", typeof(GetSeatsServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetSeriePossibilities' operation.
        /// </summary>
        /// <param name="pOrderId">The value for the 'pOrderId' parameter of the 'GetSeriePossibilities' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetSeriePossibilities' operation.</returns>
        public InvokeOperation<SeriePossibilitiesServerResult> GetSeriePossibilities(int pOrderId, Action<InvokeOperation<SeriePossibilitiesServerResult>> callback, object userState)
        {
            // GetSeriePossibilities sends only pOrderId. Zero or negative ids are not rejected on
            // the client, only by validation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pOrderId", pOrderId);
            base.ValidateMethod("GetSeriePossibilities", parameters);
            return this.InvokeOperation<SeriePossibilitiesServerResult>("GetSeriePossibilities", typeof(SeriePossibilitiesServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetSeriePossibilities' operation.
        /// </summary>
        /// <param name="pOrderId">The value for the 'pOrderId' parameter of the 'GetSeriePossibilities' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetSeriePossibilities' operation.</returns>
        public InvokeOperation<SeriePossibilitiesServerResult> GetSeriePossibilities(int pOrderId)
        {
            // The key must match both the callback overload and the server parameter name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pOrderId", pOrderId);
            base.ValidateMethod("GetSeriePossibilities", parameters);
            return ((InvokeOperation<SeriePossibilitiesServerResult>)(this.InvokeOperation("GetSeriePossibilities", typeof(SeriePossibilitiesServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetServers' operation.
        /// </summary>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetServers' operation.</returns>
        public InvokeOperation<GetServersServerResult> GetServers(Action<InvokeOperation<GetServersServerResult>> callback, object userState)
        {
            // GetServers has no parameters, so null is passed instead of a dictionary, both to
            // validation and to the invocation. The operation name is still validated.
            base.ValidateMethod("GetServers", null);
            // Without parameters, only the callback and userState differ between this overload and
            // the one below.
            return this.InvokeOperation<GetServersServerResult>("GetServers", typeof(GetServersServerResult), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetServers' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetServers' operation.</returns>
        public InvokeOperation<GetServersServerResult> GetServers()
        {
            // Both calls pass null for the parameters, matching the callback overload. Adding a
            // parameter to the server operation would mean changing both methods, each in two
            // places.
            base.ValidateMethod("GetServers", null);
            return ((InvokeOperation<GetServersServerResult>)(this.InvokeOperation("GetServers", typeof(GetServersServerResult), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetShopProduct' operation.
        /// </summary>
        /// <param name="pBarcode">The value for the 'pBarcode' parameter of the 'GetShopProduct' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetShopProduct' operation.</returns>
        public InvokeOperation<ShopProductServerResult> GetShopProduct(string pBarcode, Action<InvokeOperation<ShopProductServerResult>> callback, object userState)
        {
            // pBarcode is passed as given, without trimming or any format check. Leading or
            // trailing spaces from a scanner or a keyboard stay in the value that is sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pBarcode", pBarcode);
            base.ValidateMethod("GetShopProduct", parameters);
            return this.InvokeOperation<ShopProductServerResult>("GetShopProduct", typeof(ShopProductServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetShopProduct' operation.
        /// </summary>
        /// <param name="pBarcode">The value for the 'pBarcode' parameter of the 'GetShopProduct' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetShopProduct' operation.</returns>
        public InvokeOperation<ShopProductServerResult> GetShopProduct(string pBarcode)
        {
            // Same single key as the callback overload. Any change to its name must be made in
            // both places.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pBarcode", pBarcode);
            base.ValidateMethod("GetShopProduct", parameters);
            return ((InvokeOperation<ShopProductServerResult>)(this.InvokeOperation("GetShopProduct", typeof(ShopProductServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetShopProducts' operation.
        /// </summary>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetShopProducts' operation.</returns>
        public InvokeOperation<ShopProductsServerResult> GetShopProducts(Action<InvokeOperation<ShopProductsServerResult>> callback, object userState)
        {
            // GetShopProducts takes no parameters, so null stands in for the dictionary here as it
            // does for GetServers and KeepAlive.
            base.ValidateMethod("GetShopProducts", null);
            return this.InvokeOperation<ShopProductsServerResult>("GetShopProducts", typeof(ShopProductsServerResult), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetShopProducts' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetShopProducts' operation.</returns>
        public InvokeOperation<ShopProductsServerResult> GetShopProducts()
        {
            base.ValidateMethod("GetShopProducts", null);
            return ((InvokeOperation<ShopProductsServerResult>)(this.InvokeOperation("GetShopProducts", typeof(ShopProductsServerResult), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetShowMemoFile' operation.
        /// </summary>
        /// <param name="pShowId">The value for the 'pShowId' parameter of the 'GetShowMemoFile' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetShowMemoFile' operation.</returns>
        public InvokeOperation<GetShowFileMemoServerResult> GetShowMemoFile(int pShowId, Action<InvokeOperation<GetShowFileMemoServerResult>> callback, object userState)
        {
            // GetShowMemoFile takes only pShowId. The result type is GetShowFileMemoServerResult,
            // whose word order differs from the method name; the type name must be kept as it
            // stands.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pShowId", pShowId);
            base.ValidateMethod("GetShowMemoFile", parameters);
            return this.InvokeOperation<GetShowFileMemoServerResult>("GetShowMemoFile", typeof(GetShowFileMemoServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetShowMemoFile' operation.
        /// </summary>
        /// <param name="pShowId">The value for the 'pShowId' parameter of the 'GetShowMemoFile' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetShowMemoFile' operation.</returns>
        public InvokeOperation<GetShowFileMemoServerResult> GetShowMemoFile(int pShowId)
        {
            // The no-callback form returns the operation at once. Its Value is available only once
            // IsComplete becomes true.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pShowId", pShowId);
            base.ValidateMethod("GetShowMemoFile", parameters);
            return ((InvokeOperation<GetShowFileMemoServerResult>)(this.InvokeOperation("GetShowMemoFile", typeof(GetShowFileMemoServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetShows' operation.
        /// </summary>
        /// <param name="pFromDateTime">The value for the 'pFromDateTime' parameter of the 'GetShows' operation.</param>
        /// <param name="pToDateTime">The value for the 'pToDateTime' parameter of the 'GetShows' operation.</param>
        /// <param name="pShowIds">The value for the 'pShowIds' parameter of the 'GetShows' operation.</param>
        /// <param name="pSerieId">The value for the 'pSerieId' parameter of the 'GetShows' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetShows' operation.</returns>
        public InvokeOperation<GetShowsServerResult> GetShows(System.DateTime pFromDateTime, System.DateTime pToDateTime, System.Collections.Generic.IEnumerable<int> pShowIds, int pSerieId, Action<InvokeOperation<GetShowsServerResult>> callback, object userState)
        {
            // GetShows boxes the two DateTime values as given. Neither is converted to UTC or
            // local time here, so each value keeps its own Kind, and no check is made that
            // pFromDateTime lies before pToDateTime.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pFromDateTime", pFromDateTime);
            parameters.Add("pToDateTime", pToDateTime);
            // pShowIds is stored as the same reference the caller passed. It is neither copied nor
            // enumerated at this point, and a null sequence is passed on as null.
            parameters.Add("pShowIds", pShowIds);
            // pSerieId is added after the sequence. Its position does not matter, because each
            // value is looked up by its key.
            parameters.Add("pSerieId", pSerieId);
            base.ValidateMethod("GetShows", parameters);
            return this.InvokeOperation<GetShowsServerResult>("GetShows", typeof(GetShowsServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetShows' operation.
        /// </summary>
        /// <param name="pFromDateTime">The value for the 'pFromDateTime' parameter of the 'GetShows' operation.</param>
        /// <param name="pToDateTime">The value for the 'pToDateTime' parameter of the 'GetShows' operation.</param>
        /// <param name="pShowIds">The value for the 'pShowIds' parameter of the 'GetShows' operation.</param>
        /// <param name="pSerieId">The value for the 'pSerieId' parameter of the 'GetShows' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetShows' operation.</returns>
        public InvokeOperation<GetShowsServerResult> GetShows(System.DateTime pFromDateTime, System.DateTime pToDateTime, System.Collections.Generic.IEnumerable<int> pShowIds, int pSerieId)
        {
            // The four keys here must match those in the callback overload, and they must match
            // the server's parameter names exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pFromDateTime", pFromDateTime);
            parameters.Add("pToDateTime", pToDateTime);
            parameters.Add("pShowIds", pShowIds);
            parameters.Add("pSerieId", pSerieId);
            // Validation checks the complete set of four values. A missing or misnamed key is
            // reported here, before the server is contacted.
            base.ValidateMethod("GetShows", parameters);
            return ((InvokeOperation<GetShowsServerResult>)(this.InvokeOperation("GetShows", typeof(GetShowsServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetShowStatus' operation.
        /// </summary>
        /// <param name="pShowId">The value for the 'pShowId' parameter of the 'GetShowStatus' operation.</param>
        /// <param name="pHasRanks">The value for the 'pHasRanks' parameter of the 'GetShowStatus' operation.</param>
        /// <param name="pFetchTicketTypes">The value for the 'pFetchTicketTypes' parameter of the 'GetShowStatus' operation.</param>
        /// <param name="pVisitorId">The value for the 'pVisitorId' parameter of the 'GetShowStatus' operation.</param>
        /// <param name="pForcedKenmerkIds">The value for the 'pForcedKenmerkIds' parameter of the 'GetShowStatus' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetShowStatus' operation.</returns>
        public InvokeOperation<ShowStatusServerResult> GetShowStatus(int pShowId, bool pHasRanks, bool pFetchTicketTypes, int pVisitorId, System.Collections.Generic.IEnumerable<int> pForcedKenmerkIds, Action<InvokeOperation<ShowStatusServerResult>> callback, object userState)
        {
            // GetShowStatus sends five values: an id, two flags, a visitor id and a sequence. The
            // bools are boxed as they are, so false is sent as an explicit value and not left out.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pShowId", pShowId);
            parameters.Add("pHasRanks", pHasRanks);
            parameters.Add("pFetchTicketTypes", pFetchTicketTypes);
            parameters.Add("pVisitorId", pVisitorId);
            // pForcedKenmerkIds is passed by reference, like pShowIds in GetShows. It is neither
            // copied nor enumerated here, and null passes through unchanged.
            parameters.Add("pForcedKenmerkIds", pForcedKenmerkIds);
            base.ValidateMethod("GetShowStatus", parameters);
            return this.InvokeOperation<ShowStatusServerResult>("GetShowStatus", typeof(ShowStatusServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetShowStatus' operation.
        /// </summary>
        /// <param name="pShowId">The value for the 'pShowId' parameter of the 'GetShowStatus' operation.</param>
        /// <param name="pHasRanks">The value for the 'pHasRanks' parameter of the 'GetShowStatus' operation.</param>
        /// <param name="pFetchTicketTypes">The value for the 'pFetchTicketTypes' parameter of the 'GetShowStatus' operation.</param>
        /// <param name="pVisitorId">The value for the 'pVisitorId' parameter of the 'GetShowStatus' operation.</param>
        /// <param name="pForcedKenmerkIds">The value for the 'pForcedKenmerkIds' parameter of the 'GetShowStatus' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetShowStatus' operation.</returns>
        public InvokeOperation<ShowStatusServerResult> GetShowStatus(int pShowId, bool pHasRanks, bool pFetchTicketTypes, int pVisitorId, System.Collections.Generic.IEnumerable<int> pForcedKenmerkIds)
        {
            // The keys and their count must stay the same as in the callback overload above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pShowId", pShowId);
            parameters.Add("pHasRanks", pHasRanks);
            parameters.Add("pFetchTicketTypes", pFetchTicketTypes);
            parameters.Add("pVisitorId", pVisitorId);
            parameters.Add("pForcedKenmerkIds", pForcedKenmerkIds);
            // Validation runs on all five values before the request is built. The sequence is
            // passed to validation as the same reference the caller gave.
            base.ValidateMethod("GetShowStatus", parameters);
            return ((InvokeOperation<ShowStatusServerResult>)(this.InvokeOperation("GetShowStatus", typeof(ShowStatusServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetTemporaryPass' operation.
        /// </summary>
        /// <param name="pPasId">The value for the 'pPasId' parameter of the 'GetTemporaryPass' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetTemporaryPass' operation.</returns>
        public InvokeOperation<byte[]> GetTemporaryPass(int pPasId, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The result type is byte[], so when the operation completes, its Value holds the
            // array itself and not a wrapper result object.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pPasId", pPasId);
            base.ValidateMethod("GetTemporaryPass", parameters);
            // typeof(byte[]) and the generic argument must agree. Changing one without the other
            // would make the typed operation mismatch the value it carries.
            return this.InvokeOperation<byte[]>("GetTemporaryPass", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetTemporaryPass' operation.
        /// </summary>
        /// <param name="pPasId">The value for the 'pPasId' parameter of the 'GetTemporaryPass' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetTemporaryPass' operation.</returns>
        public InvokeOperation<byte[]> GetTemporaryPass(int pPasId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pPasId", pPasId);
            base.ValidateMethod("GetTemporaryPass", parameters);
            // As in the other no-callback overloads, the cast to InvokeOperation<byte[]> depends
            // on the same byte[] type being passed alongside.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("GetTemporaryPass", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetTicketsForPrinting' operation.
        /// </summary>
        /// <param name="pOrderId">The value for the 'pOrderId' parameter of the 'GetTicketsForPrinting' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetTicketsForPrinting' operation.</returns>
        public InvokeOperation<GetTicketsForPrintingServerResult> GetTicketsForPrinting(int pOrderId, Action<InvokeOperation<GetTicketsForPrintingServerResult>> callback, object userState)
        {
            // GetTicketsForPrinting takes the order id on its own, like GetPaymentTypes and
            // GetSeriePossibilities. Each of these has its own result type.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pOrderId", pOrderId);
            base.ValidateMethod("GetTicketsForPrinting", parameters);
            return this.InvokeOperation<GetTicketsForPrintingServerResult>("GetTicketsForPrinting", typeof(GetTicketsForPrintingServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetTicketsForPrinting' operation.
        /// </summary>
        /// <param name="pOrderId">The value for the 'pOrderId' parameter of the 'GetTicketsForPrinting' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetTicketsForPrinting' operation.</returns>
        public InvokeOperation<GetTicketsForPrintingServerResult> GetTicketsForPrinting(int pOrderId)
        {
            // Same single key as the callback overload above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pOrderId", pOrderId);
            base.ValidateMethod("GetTicketsForPrinting", parameters);
            return ((InvokeOperation<GetTicketsForPrintingServerResult>)(this.InvokeOperation("GetTicketsForPrinting", typeof(GetTicketsForPrintingServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetTicketTypes' operation.
        /// </summary>
        /// <param name="pShowId">The value for the 'pShowId' parameter of the 'GetTicketTypes' operation.</param>
        /// <param name="pRankId">The value for the 'pRankId' parameter of the 'GetTicketTypes' operation.</param>
        /// <param name="pVisitorId">The value for the 'pVisitorId' parameter of the 'GetTicketTypes' operation.</param>
        /// <param name="pForcedKenmerkIds">The value for the 'pForcedKenmerkIds' parameter of the 'GetTicketTypes' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetTicketTypes' operation.</returns>
        public InvokeOperation<TicketTypesServerResult> GetTicketTypes(int pShowId, int pRankId, int pVisitorId, System.Collections.Generic.IEnumerable<int> pForcedKenmerkIds, Action<InvokeOperation<TicketTypesServerResult>> callback, object userState)
        {
            // GetTicketTypes shares pShowId, pVisitorId and pForcedKenmerkIds with GetShowStatus.
            // The key spellings must stay the same in both places where they are added.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pShowId", pShowId);
            parameters.Add("pRankId", pRankId);
            parameters.Add("pVisitorId", pVisitorId);
            // The sequence is stored without being enumerated. A null or empty sequence is not
            // told apart from any other value at this point.
            parameters.Add("pForcedKenmerkIds", pForcedKenmerkIds);
            base.ValidateMethod("GetTicketTypes", parameters);
            return this.InvokeOperation<TicketTypesServerResult>("GetTicketTypes", typeof(TicketTypesServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetTicketTypes' operation.
        /// </summary>
        /// <param name="pShowId">The value for the 'pShowId' parameter of the 'GetTicketTypes' operation.</param>
        /// <param name="pRankId">The value for the 'pRankId' parameter of the 'GetTicketTypes' operation.</param>
        /// <param name="pVisitorId">The value for the 'pVisitorId' parameter of the 'GetTicketTypes' operation.</param>
        /// <param name="pForcedKenmerkIds">The value for the 'pForcedKenmerkIds' parameter of the 'GetTicketTypes' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetTicketTypes' operation.</returns>
        public InvokeOperation<TicketTypesServerResult> GetTicketTypes(int pShowId, int pRankId, int pVisitorId, System.Collections.Generic.IEnumerable<int> pForcedKenmerkIds)
        {
            // This overload repeats the four keys of the callback overload, in the same form.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pShowId", pShowId);
            parameters.Add("pRankId", pRankId);
            parameters.Add("pVisitorId", pVisitorId);
            parameters.Add("pForcedKenmerkIds", pForcedKenmerkIds);
            base.ValidateMethod("GetTicketTypes", parameters);
            return ((InvokeOperation<TicketTypesServerResult>)(this.InvokeOperation("GetTicketTypes", typeof(TicketTypesServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetVisitor' operation.
        /// </summary>
        /// <param name="pId">The value for the 'pId' parameter of the 'GetVisitor' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetVisitor' operation.</returns>
        public InvokeOperation<GetVisitorServerResult> GetVisitor(int pId, Action<InvokeOperation<GetVisitorServerResult>> callback, object userState)
        {
            // GetVisitor uses the key "pId". This name must match the server parameter exactly,
            // and it differs from the "pVisitorId" key that GetShowStatus and GetTicketTypes use.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pId", pId);
            base.ValidateMethod("GetVisitor", parameters);
            return this.InvokeOperation<GetVisitorServerResult>("GetVisitor", typeof(GetVisitorServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetVisitor' operation.
        /// </summary>
        /// <param name="pId">The value for the 'pId' parameter of the 'GetVisitor' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetVisitor' operation.</returns>
        public InvokeOperation<GetVisitorServerResult> GetVisitor(int pId)
        {
            // Same single key, "pId", as the callback overload above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pId", pId);
            base.ValidateMethod("GetVisitor", parameters);
            return ((InvokeOperation<GetVisitorServerResult>)(this.InvokeOperation("GetVisitor", typeof(GetVisitorServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetVisitorsAndOpenOrders' operation.
        /// </summary>
        /// <param name="pSearchString">The value for the 'pSearchString' parameter of the 'GetVisitorsAndOpenOrders' operation.</param>
        /// <param name="pGetOnlyActualData">The value for the 'pGetOnlyActualData' parameter of the 'GetVisitorsAndOpenOrders' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetVisitorsAndOpenOrders' operation.</returns>
        public InvokeOperation<VisitorsAndOpenOrdersServerResult> GetVisitorsAndOpenOrders(string pSearchString, bool pGetOnlyActualData, Action<InvokeOperation<VisitorsAndOpenOrdersServerResult>> callback, object userState)
        {
            // pSearchString goes as given, so null, empty or whitespace-only searches are sent
            // unchanged. pGetOnlyActualData is boxed and sent even when false.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pSearchString", pSearchString);
            parameters.Add("pGetOnlyActualData", pGetOnlyActualData);
            base.ValidateMethod("GetVisitorsAndOpenOrders", parameters);
            return this.InvokeOperation<VisitorsAndOpenOrdersServerResult>("GetVisitorsAndOpenOrders", typeof(VisitorsAndOpenOrdersServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetVisitorsAndOpenOrders' operation.
        /// </summary>
        /// <param name="pSearchString">The value for the 'pSearchString' parameter of the 'GetVisitorsAndOpenOrders' operation.</param>
        /// <param name="pGetOnlyActualData">The value for the 'pGetOnlyActualData' parameter of the 'GetVisitorsAndOpenOrders' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetVisitorsAndOpenOrders' operation.</returns>
        public InvokeOperation<VisitorsAndOpenOrdersServerResult> GetVisitorsAndOpenOrders(string pSearchString, bool pGetOnlyActualData)
        {
            // Both keys must match the callback overload, and they must match the server's
            // parameter names exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pSearchString", pSearchString);
            parameters.Add("pGetOnlyActualData", pGetOnlyActualData);
            base.ValidateMethod("GetVisitorsAndOpenOrders", parameters);
            return ((InvokeOperation<VisitorsAndOpenOrdersServerResult>)(this.InvokeOperation("GetVisitorsAndOpenOrders", typeof(VisitorsAndOpenOrdersServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'GetVisitorViaPasscode' operation.
        /// </summary>
        /// <param name="pPascode">The value for the 'pPascode' parameter of the 'GetVisitorViaPasscode' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetVisitorViaPasscode' operation.</returns>
        public InvokeOperation<GetVisitorServerResult> GetVisitorViaPasscode(string pPascode, Action<InvokeOperation<GetVisitorServerResult>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key keeps the spelling "pPascode", which differs from the method name's
            // "Passcode". Binding is by this exact string, so correcting the spelling here alone
            // would stop the value from reaching the server parameter.
            parameters.Add("pPascode", pPascode);
            // The result type is the same GetVisitorServerResult that GetVisitor returns. Code
            // handling either lookup can share one completion handler.
            base.ValidateMethod("GetVisitorViaPasscode", parameters);
            return this.InvokeOperation<GetVisitorServerResult>("GetVisitorViaPasscode", typeof(GetVisitorServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'GetVisitorViaPasscode' operation.
        /// </summary>
        /// <param name="pPascode">The value for the 'pPascode' parameter of the 'GetVisitorViaPasscode' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'GetVisitorViaPasscode' operation.</returns>
        public InvokeOperation<GetVisitorServerResult> GetVisitorViaPasscode(string pPascode)
        {
            // Same single key, "pPascode", keeping the same spelling as in the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pPascode", pPascode);
            base.ValidateMethod("GetVisitorViaPasscode", parameters);
            return ((InvokeOperation<GetVisitorServerResult>)(this.InvokeOperation("GetVisitorViaPasscode", typeof(GetVisitorServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'HasPass' operation.
        /// </summary>
        /// <param name="cardIdentifier">The value for the 'cardIdentifier' parameter of the 'HasPass' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'HasPass' operation.</returns>
        public InvokeOperation<GiftCardHasPassServerResult> HasPass(string cardIdentifier, Action<InvokeOperation<GiftCardHasPassServerResult>> callback, object userState)
        {
            // cardIdentifier is passed unchanged, with no trimming or case change. HasPass returns
            // a GiftCardHasPassServerResult and not a plain bool, so callers read the answer from
            // that result.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("cardIdentifier", cardIdentifier);
            base.ValidateMethod("HasPass", parameters);
            return this.InvokeOperation<GiftCardHasPassServerResult>("HasPass", typeof(GiftCardHasPassServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'HasPass' operation.
        /// </summary>
        /// <param name="cardIdentifier">The value for the 'cardIdentifier' parameter of the 'HasPass' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'HasPass' operation.</returns>
        public InvokeOperation<GiftCardHasPassServerResult> HasPass(string cardIdentifier)
        {
            // Same single key, "cardIdentifier", as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("cardIdentifier", cardIdentifier);
            base.ValidateMethod("HasPass", parameters);
            return ((InvokeOperation<GiftCardHasPassServerResult>)(this.InvokeOperation("HasPass", typeof(GiftCardHasPassServerResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'KeepAlive' operation.
        /// </summary>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'KeepAlive' operation.</returns>
        public InvokeOperation<KeepAliveServerResult> KeepAlive(Action<InvokeOperation<KeepAliveServerResult>> callback, object userState)
        {
            // KeepAlive carries no parameters, so null is passed for them. Like every other call
            // in this file it is flagged with side effects and runs asynchronously, so a caller
            // that needs the result must wait for completion.
            base.ValidateMethod("KeepAlive", null);
            return this.InvokeOperation<KeepAliveServerResult>("KeepAlive", typeof(KeepAliveServerResult), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'KeepAlive' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'KeepAlive' operation.</returns>
        public InvokeOperation<KeepAliveServerResult> KeepAlive()
        {
            // The no-callback form returns at once. The request is still in progress when the
            // caller gets the operation back.
            base.ValidateMethod("KeepAlive", null);
            return ((InvokeOperation<KeepAliveServerResult>)(this.InvokeOperation("KeepAlive", typeof(KeepAliveServerResult), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the specified 'LockSeats' operation.
        /// </summary>
        /// <param name="pOrderId">The value for the 'pOrderId' parameter of the 'LockSeats' operation.</param>
        /// <param name="pSeatsIdCsv">The value for the 'pSeatsIdCsv' parameter of the 'LockSeats' operation.</param>
        /// <param name="pActiveShowId">The value for the 'pActiveShowId' parameter of the 'LockSeats' operation.</param>
        /// <param name="pActiveRankId">The value for the 'pActiveRankId' parameter of the 'LockSeats' operation.</param>
        /// <param name="callback">The followup action that is invoked when the operation finishes. This may be null.</param>
        /// <param name="userState">An optional user-defined object that is passed to the method invocation. This object is available to the followup action when it executes.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'LockSeats' operation.</returns>
        public InvokeOperation<LockSeatsServerResult> LockSeats(int pOrderId, string pSeatsIdCsv, int pActiveShowId, int pActiveRankId, Action<InvokeOperation<LockSeatsServerResult>> callback, object userState)
        {
            // LockSeats takes four parameters, which are added under their own names. The order of
            // the Add calls has no effect, because the server matches values by key and not by
            // position.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pOrderId", pOrderId);
            // pSeatsIdCsv is sent as one string. The client neither splits it nor checks its
            // format or the seat ids in it, so the caller must build the list in the form the
            // server expects. An empty or null string is passed on as it is.
            parameters.Add("pSeatsIdCsv", pSeatsIdCsv);
            parameters.Add("pActiveShowId", pActiveShowId);
            parameters.Add("pActiveRankId", pActiveRankId);
            // Validation sees all four values together. A failure on any one of them throws before
            // any seat lock is requested.
            base.ValidateMethod("LockSeats", parameters);
            return this.InvokeOperation<LockSeatsServerResult>("LockSeats", typeof(LockSeatsServerResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the specified 'LockSeats' operation.
        /// </summary>
        /// <param name="pOrderId">The value for the 'pOrderId' parameter of the 'LockSeats' operation.</param>
        /// <param name="pSeatsIdCsv">The value for the 'pSeatsIdCsv' parameter of the 'LockSeats' operation.</param>
        /// <param name="pActiveShowId">The value for the 'pActiveShowId' parameter of the 'LockSeats' operation.</param>
        /// <param name="pActiveRankId">The value for the 'pActiveRankId' parameter of the 'LockSeats' operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> object that represents the asynchronous 'LockSeats' operation.</returns>
        public InvokeOperation<LockSeatsServerResult> LockSeats(int pOrderId, string pSeatsIdCsv, int pActiveShowId, int pActiveRankId)
        {
            // This overload builds the same four entries as the callback overload. The two must
            // stay in step, or the same operation would behave differently depending on which
            // overload a caller picks.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pOrderId", pOrderId);
            parameters.Add("pSeatsIdCsv", pSeatsIdCsv);
            parameters.Add("pActiveShowId", pActiveShowId);
            parameters.Add("pActiveRankId", pActiveRankId);
            base.ValidateMethod("LockSeats", parameters);
            return ((InvokeOperation<LockSeatsServerResult>)(this.InvokeOperation("LockSeats", typeof(LockSeatsServerResult), parameters, true, null, null)));
        }
        #endregion
    }
}
