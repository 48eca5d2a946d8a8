/*
 * Holds a group of settings, ids, flags and lists that travel between client and server as one
 * data-contract value, and tells listeners when any marked member changes. Each marked member
 * keeps its value in a private field. Its setter returns early when the new value equals the
 * stored one. Otherwise it sends a changing signal to the base class, validates the value, stores
 * it and sends a changed signal, in that order. So a validation exception leaves the old value in
 * place after the changing signal has already gone out. The unmarked automatic properties skip all
 * of this and are not part of the contract.
 */
namespace NormeVan.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Client representation of the ClientMember entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan.Model")]
    public sealed partial class ClientMember : ComplexObject
    {
        
        /// <summary>
        /// None of the backing fields has an initializer. Until a setter runs, a new object reads 0
        /// for each int and the decimal, false for each bool, null for each string, list and object
        /// reference, and the default DateTime.
        /// </summary>
        private int _automaticReservationProductId;
        
        private int _barRegisterDefaultShowId;
        
        private bool _canDeactivateActiveWallet;
        
        private int _cardCinemaPaymentTypeId;
        
        private int _cardCinemaProductId;
        
        private int _cardCinemaShowId;
        
        private int _cinevilleCardTicketTypeId;
        
        /// <summary>
        /// The order of field declarations has no effect on the serialized form. The contract
        /// members carry no Order, so they are written by property name, and this field can sit
        /// among the flags without changing anything.
        /// </summary>
        private string _prePittedPassWord;
        
        private bool _hasBarRegisterModule;
        
        private bool _hasBlackList;
        
        private bool _hasBoxOfficeLoadRoommapImmediately;
        
        private bool _hasCardCinemaDutch;
        
        private bool _hasCardCinemaIdFreeVersion;
        
        private bool _hasCinevilleCard;
        
        private bool _hasContingenten;
        
        private bool _hasExitAndExternalScanInBoxOffice;
        
        private bool _hasInterSolve;
        
        private bool _hasInvoices;
        
        private bool _hasMatrixInSaleScreen;
        
        private bool _hasPackages;
        
        private bool _hasPassen;
        
        private bool _hasPostalCodeLookup;
        
        private bool _hasPromoCode;
        
        private bool _hasRanks;
        
        private bool _hasReservations;
        
        private bool _hasReservationPopup;
        
        private bool _hasRoommap;
        
        private bool _hasScheduleView;
        
        private bool _hasSeries;
        
        private bool _hasSimpleCapacityAndPrices;
        
        private bool _hasTicketCategories;
        
        private bool _hasVariableProductPricing;
        
        private bool _hasVPNInListInSaleScreen;
        
        private bool _hasWaitingList;
        
        private int _interSolve_MuseaCard_A_TicketTypeId;
        
        private int _interSolve_MuseaCard_B_TicketTypeId;
        
        private int _interSolve_MuseaCard_C_TicketTypeId;
        
        private int _interSolve_MuseaCard_ProductId;
        
        private int _interSolve_MuseaCard_ShowId;
        
        private int _interSolve_Voucher_A_ATTicketTypeId;
        
        private string _interSolve_voucher_A_issuedVoucherId;
        
        private string _interSolve_voucher_A_url;
        
        private int _interSolve_Voucher_B_ATTicketTypeId;
        
        private string _interSolve_voucher_B_issuedVoucherId;
        
        private string _interSolve_voucher_B_url;
        
        private int _interSolve_Voucher_C_ATTicketTypeId;
        
        private string _interSolve_voucher_C_issuedVoucherId;
        
        private string _interSolve_voucher_C_url;
        
        private int _interSolve_Voucher_D_ATTicketTypeId;
        
        private string _interSolve_voucher_D_issuedVoucherId;
        
        private string _interSolve_voucher_D_url;
        
        private int _interSolve_Voucher_E_ATTicketTypeId;
        
        private string _interSolve_voucher_E_issuedVoucherId;
        
        private string _interSolve_voucher_E_url;
        
        private int _interSolve_Voucher_F_ATTicketTypeId;
        
        private string _interSolve_voucher_F_issuedVoucherId;
        
        private string _interSolve_voucher_F_url;
        
        private int _interSolve_Voucher_G_ATTicketTypeId;
        
        private string _interSolve_voucher_G_issuedVoucherId;
        
        private string _interSolve_voucher_G_url;
        
        private int _interSolve_Voucher_H_ATTicketTypeId;
        
        private string _interSolve_voucher_H_issuedVoucherId;
        
        private string _interSolve_voucher_H_url;
        
        private int _interSolve_Voucher_I_ATTicketTypeId;
        
        private string _interSolve_voucher_I_issuedVoucherId;
        
        private string _interSolve_voucher_I_url;
        
        private int _interSolve_Voucher_J_ATTicketTypeId;
        
        private string _interSolve_voucher_J_issuedVoucherId;
        
        private string _interSolve_voucher_J_url;
        
        private int _interSolve_Voucher_K_ATTicketTypeId;
        
        private string _interSolve_voucher_K_issuedVoucherId;
        
        private string _interSolve_voucher_K_url;
        
        private int _interSolve_Voucher_L_ATTicketTypeId;
        
        private string _interSolve_voucher_L_issuedVoucherId;
        
        private string _interSolve_voucher_L_url;
        
        private int _interSolve_Voucher_M_ATTicketTypeId;
        
        private string _interSolve_voucher_M_issuedVoucherId;
        
        private string _interSolve_voucher_M_url;
        
        private bool _isCinema;
        
        private bool _isCinevilleOnlyUser;
        
        private decimal _kasStartAmount;
        
        /// <summary>
        /// Holds the list instance it was given, not a copy. A caller that keeps a reference to
        /// that list can add or remove items later without going through the setter and without
        /// raising any signal.
        /// </summary>
        private List<LocalATServer> _localServers;
        
        private BoxOfficeClient _loggedInBoxOffice;
        
        private bool _markPrintedTicketsAsScanned;
        
        private bool _mixedHorecaPrintsOnlyProductsNoTickets;
        
        private string _name;

        private string _paymentProviderName;

        private List<DallaNex.SharedLogic.GiftCards.PaymentTicketWalletType> _paymentTicketWalletTypes;

        private System.DateTime _endTimeOfPlayDay;

        private bool _hasActiveScanDeur;

        private bool _hasActiveScanKassa;

        private bool _hasActiveWallet;

        private bool _unCheckPrintCheckbox;

        private bool _useNewGenderField;
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// The field defaults are already in place when OnCreated runs, so an implementation of it
        /// sees a blank object. Any assignment it makes goes through the setters and raises change
        /// signals like any later assignment. If no other partial declaration supplies a body, the
        /// call does nothing and the object keeps its defaults.
        /// </summary>
        public ClientMember()
        {
            // OnCreated is the only step in the constructor, so no field is set here, and an
            // instance starts with nothing but the defaults.
            this.OnCreated();
        }

        /// <summary>
        /// Without an explicit Name, the contract name of this member is the property name exactly,
        /// case included. Renaming the property therefore changes what is written and read, and the
        /// other side stops matching it. Without an Order, members are written alphabetically by
        /// that name, so moving properties around in this file does not change the serialized form.
        /// </summary>
        [DataMember()]
        public int AutomaticReservationProductId
        {
            // The getters here return the backing field with no computation. Reading a member
            // never raises a signal, never runs validation and costs only a field load.
            get
            {
                return this._automaticReservationProductId;
            }
            // Every setter with a data member marking repeats these same four steps on its own
            // copy of the code. An edit to the order or to the guard in one member has no effect
            // on the others and must be repeated in each one by hand.
            set
            {
                // The guard skips everything when the value is unchanged. For an int this is plain
                // numeric equality. On a new object, assigning 0 raises and validates nothing,
                // while assigning 42 raises one changing and one changed signal.
                if ((this._automaticReservationProductId != value))
                {
                    // The changing signal goes out before validation and before the store, so the
                    // base class still sees the old value when it hears of the edit. If the
                    // validation call below throws, this signal has been sent but the field is not
                    // written, and no changed signal follows.
                    this.RaiseDataMemberChanging("AutomaticReservationProductId");
                    // ValidateProperty takes the member name and the new value as an untyped
                    // object. The name must match the property exactly, or the rules declared on
                    // that property are not found. No validation attribute appears on this
                    // property here.
                    this.ValidateProperty("AutomaticReservationProductId", value);
                    this._automaticReservationProductId = value;
                    // The changed signal is sent only after the field holds the new value. A
                    // handler that reads the property back gets the update, not the old value.
                    this.RaiseDataMemberChanged("AutomaticReservationProductId");
                }
            }
        }

        /// <summary>
        /// As with each int id here, the class does not tell an id that was never set from one set
        /// to 0. Both read 0, and neither raises a signal on a new object.
        /// </summary>
        [DataMember()]
        public int BarRegisterDefaultShowId
        {
            get
            {
                return this._barRegisterDefaultShowId;
            }
            set
            {
                if ((this._barRegisterDefaultShowId != value))
                {
                    this.RaiseDataMemberChanging("BarRegisterDefaultShowId");
                    this.ValidateProperty("BarRegisterDefaultShowId", value);
                    this._barRegisterDefaultShowId = value;
                    this.RaiseDataMemberChanged("BarRegisterDefaultShowId");
                }
            }
        }

        /// <summary>
        /// A bool member raises signals only when its value flips. Assigning true to a new object
        /// raises one changing and one changed pair, and assigning true again raises nothing.
        /// </summary>
        [DataMember()]
        public bool CanDeactivateActiveWallet
        {
            get
            {
                return this._canDeactivateActiveWallet;
            }
            set
            {
                if ((this._canDeactivateActiveWallet != value))
                {
                    this.RaiseDataMemberChanging("CanDeactivateActiveWallet");
                    this.ValidateProperty("CanDeactivateActiveWallet", value);
                    this._canDeactivateActiveWallet = value;
                    this.RaiseDataMemberChanged("CanDeactivateActiveWallet");
                }
            }
        }

        /// <summary>
        /// The three string literals in this setter are hand-written copies of the property name.
        /// If one is edited without the others, the signals or the validation would name a
        /// different member than the field actually written, and bindings to this property would no
        /// longer be told of changes.
        /// </summary>
        [DataMember()]
        public int CardCinemaPaymentTypeId
        {
            get
            {
                return this._cardCinemaPaymentTypeId;
            }
            set
            {
                if ((this._cardCinemaPaymentTypeId != value))
                {
                    this.RaiseDataMemberChanging("CardCinemaPaymentTypeId");
                    this.ValidateProperty("CardCinemaPaymentTypeId", value);
                    this._cardCinemaPaymentTypeId = value;
                    this.RaiseDataMemberChanged("CardCinemaPaymentTypeId");
                }
            }
        }

        /// <summary>
        /// No rule here ties this product id to the payment type id above or the show id below.
        /// Each of the three can be set alone and in any order, and each assignment raises its own
        /// pair of signals.
        /// </summary>
        [DataMember()]
        public int CardCinemaProductId
        {
            get
            {
                return this._cardCinemaProductId;
            }
            set
            {
                if ((this._cardCinemaProductId != value))
                {
                    this.RaiseDataMemberChanging("CardCinemaProductId");
                    this.ValidateProperty("CardCinemaProductId", value);
                    this._cardCinemaProductId = value;
                    this.RaiseDataMemberChanged("CardCinemaProductId");
                }
            }
        }

        /// <summary>
        /// Traced through the guard: on a new object, setting 12, then 12 again, then 7 gives two
        /// signal pairs. One is for 12, none is for the repeated 12, and one is for 7.
        /// </summary>
        [DataMember()]
        public int CardCinemaShowId
        {
            get
            {
                return this._cardCinemaShowId;
            }
            set
            {
                if ((this._cardCinemaShowId != value))
                {
                    this.RaiseDataMemberChanging("CardCinemaShowId");
                    this.ValidateProperty("CardCinemaShowId", value);
                    this._cardCinemaShowId = value;
                    this.RaiseDataMemberChanged("CardCinemaShowId");
                }
            }
        }

        /// <summary>
        /// Negative values pass the guard like any other int. No range attribute appears on this
        /// property, so nothing in this class stops an id such as -1 from being stored.
        /// </summary>
        [DataMember()]
        public int CinevilleCardTicketTypeId
        {
            get
            {
                return this._cinevilleCardTicketTypeId;
            }
            set
            {
                if ((this._cinevilleCardTicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("CinevilleCardTicketTypeId");
                    this.ValidateProperty("CinevilleCardTicketTypeId", value);
                    this._cinevilleCardTicketTypeId = value;
                    this.RaiseDataMemberChanged("CinevilleCardTicketTypeId");
                }
            }
        }

        /// <summary>
        /// A new object holds the default DateTime, so the first assignment of any other moment
        /// passes the guard and raises the signals.
        /// </summary>
        [DataMember()]
        public System.DateTime EndTimeOfPlayDay
        {
            get
            {
                return this._endTimeOfPlayDay;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. Assigning a value with
                // the same ticks but a different Kind, such as Utc over Local, counts as no
                // change: nothing is signalled and the stored Kind is kept.
                if ((this._endTimeOfPlayDay != value))
                {
                    this.RaiseDataMemberChanging("EndTimeOfPlayDay");
                    this.ValidateProperty("EndTimeOfPlayDay", value);
                    this._endTimeOfPlayDay = value;
                    this.RaiseDataMemberChanged("EndTimeOfPlayDay");
                }
            }
        }

        /// <summary>
        /// On a new object this reads false. Assigning false is swallowed by the guard, so only
        /// true produces the first signal pair.
        /// </summary>
        [DataMember()]
        public bool HasActiveScanDeur
        {
            get
            {
                return this._hasActiveScanDeur;
            }
            set
            {
                if ((this._hasActiveScanDeur != value))
                {
                    this.RaiseDataMemberChanging("HasActiveScanDeur");
                    this.ValidateProperty("HasActiveScanDeur", value);
                    this._hasActiveScanDeur = value;
                    this.RaiseDataMemberChanged("HasActiveScanDeur");
                }
            }
        }

        /// <summary>
        /// Each flag has its own field and its own signals. Setting this one never touches the
        /// similarly named scan flag above, and the two can hold any combination.
        /// </summary>
        [DataMember()]
        public bool HasActiveScanKassa
        {
            get
            {
                return this._hasActiveScanKassa;
            }
            set
            {
                if ((this._hasActiveScanKassa != value))
                {
                    this.RaiseDataMemberChanging("HasActiveScanKassa");
                    this.ValidateProperty("HasActiveScanKassa", value);
                    this._hasActiveScanKassa = value;
                    this.RaiseDataMemberChanged("HasActiveScanKassa");
                }
            }
        }

        /// <summary>
        /// Nothing here keeps this flag consistent with CanDeactivateActiveWallet. Each one is
        /// stored and signalled on its own, so a caller can set either one first.
        /// </summary>
        [DataMember()]
        public bool HasActiveWallet
        {
            get
            {
                return this._hasActiveWallet;
            }
            set
            {
                if ((this._hasActiveWallet != value))
                {
                    this.RaiseDataMemberChanging("HasActiveWallet");
                    this.ValidateProperty("HasActiveWallet", value);
                    this._hasActiveWallet = value;
                    this.RaiseDataMemberChanged("HasActiveWallet");
                }
            }
        }

        /// <summary>
        /// Switching this flag off leaves BarRegisterDefaultShowId as it was. No setter in this
        /// class clears or resets a related id when a flag changes.
        /// </summary>
        [DataMember()]
        public bool HasBarRegisterModule
        {
            get
            {
                return this._hasBarRegisterModule;
            }
            set
            {
                if ((this._hasBarRegisterModule != value))
                {
                    this.RaiseDataMemberChanging("HasBarRegisterModule");
                    this.ValidateProperty("HasBarRegisterModule", value);
                    this._hasBarRegisterModule = value;
                    this.RaiseDataMemberChanged("HasBarRegisterModule");
                }
            }
        }
        
        [DataMember()]
        public bool HasBlackList
        {
            get
            {
                return this._hasBlackList;
            }
            set
            {
                if ((this._hasBlackList != value))
                {
                    this.RaiseDataMemberChanging("HasBlackList");
                    this.ValidateProperty("HasBlackList", value);
                    this._hasBlackList = value;
                    this.RaiseDataMemberChanged("HasBlackList");
                }
            }
        }
        
        /// <summary>
        /// The new bool is boxed only when it reaches ValidateProperty, which takes an untyped
        /// value. Because the guard compares the plain bools first, a repeated assignment does no
        /// boxing at all.
        /// </summary>
        [DataMember()]
        public bool HasBoxOfficeLoadRoommapImmediately
        {
            get
            {
                return this._hasBoxOfficeLoadRoommapImmediately;
            }
            set
            {
                if ((this._hasBoxOfficeLoadRoommapImmediately != value))
                {
                    this.RaiseDataMemberChanging("HasBoxOfficeLoadRoommapImmediately");
                    this.ValidateProperty("HasBoxOfficeLoadRoommapImmediately", value);
                    this._hasBoxOfficeLoadRoommapImmediately = value;
                    this.RaiseDataMemberChanged("HasBoxOfficeLoadRoommapImmediately");
                }
            }
        }
        
        /// <summary>
        /// This flag and HasCardCinemaIdFreeVersion below are separate members. Setting both in
        /// sequence gives two signal pairs, in the order the assignments run, with no combined
        /// notification.
        /// </summary>
        [DataMember()]
        public bool HasCardCinemaDutch
        {
            get
            {
                return this._hasCardCinemaDutch;
            }
            set
            {
                if ((this._hasCardCinemaDutch != value))
                {
                    this.RaiseDataMemberChanging("HasCardCinemaDutch");
                    this.ValidateProperty("HasCardCinemaDutch", value);
                    this._hasCardCinemaDutch = value;
                    this.RaiseDataMemberChanged("HasCardCinemaDutch");
                }
            }
        }
        
        [DataMember()]
        public bool HasCardCinemaIdFreeVersion
        {
            get
            {
                return this._hasCardCinemaIdFreeVersion;
            }
            set
            {
                if ((this._hasCardCinemaIdFreeVersion != value))
                {
                    this.RaiseDataMemberChanging("HasCardCinemaIdFreeVersion");
                    this.ValidateProperty("HasCardCinemaIdFreeVersion", value);
                    this._hasCardCinemaIdFreeVersion = value;
                    this.RaiseDataMemberChanged("HasCardCinemaIdFreeVersion");
                }
            }
        }
        
        /// <summary>
        /// This flag is stored apart from the card ticket type id above and the only-user flag
        /// further down. Turning it off resets neither of them, and turning it on does not check
        /// that a ticket type id was set.
        /// </summary>
        [DataMember()]
        public bool HasCinevilleCard
        {
            get
            {
                return this._hasCinevilleCard;
            }
            set
            {
                if ((this._hasCinevilleCard != value))
                {
                    this.RaiseDataMemberChanging("HasCinevilleCard");
                    this.ValidateProperty("HasCinevilleCard", value);
                    this._hasCinevilleCard = value;
                    this.RaiseDataMemberChanged("HasCinevilleCard");
                }
            }
        }
        
        [DataMember()]
        public bool HasContingenten
        {
            get
            {
                return this._hasContingenten;
            }
            set
            {
                if ((this._hasContingenten != value))
                {
                    this.RaiseDataMemberChanging("HasContingenten");
                    this.ValidateProperty("HasContingenten", value);
                    this._hasContingenten = value;
                    this.RaiseDataMemberChanged("HasContingenten");
                }
            }
        }
        
        [DataMember()]
        public bool HasExitAndExternalScanInBoxOffice
        {
            get
            {
                return this._hasExitAndExternalScanInBoxOffice;
            }
            set
            {
                if ((this._hasExitAndExternalScanInBoxOffice != value))
                {
                    this.RaiseDataMemberChanging("HasExitAndExternalScanInBoxOffice");
                    this.ValidateProperty("HasExitAndExternalScanInBoxOffice", value);
                    this._hasExitAndExternalScanInBoxOffice = value;
                    this.RaiseDataMemberChanged("HasExitAndExternalScanInBoxOffice");
                }
            }
        }
        
        /// <summary>
        /// Toggling this flag does not clear, check or fill any of the MuseaCard or lettered
        /// voucher members below. Those keep whatever values they hold, whatever this flag says.
        /// </summary>
        [DataMember()]
        public bool HasInterSolve
        {
            get
            {
                return this._hasInterSolve;
            }
            set
            {
                if ((this._hasInterSolve != value))
                {
                    this.RaiseDataMemberChanging("HasInterSolve");
                    this.ValidateProperty("HasInterSolve", value);
                    this._hasInterSolve = value;
                    this.RaiseDataMemberChanged("HasInterSolve");
                }
            }
        }
        
        [DataMember()]
        public bool HasInvoices
        {
            get
            {
                return this._hasInvoices;
            }
            set
            {
                if ((this._hasInvoices != value))
                {
                    this.RaiseDataMemberChanging("HasInvoices");
                    this.ValidateProperty("HasInvoices", value);
                    this._hasInvoices = value;
                    this.RaiseDataMemberChanged("HasInvoices");
                }
            }
        }
        
        [DataMember()]
        public bool HasMatrixInSaleScreen
        {
            get
            {
                return this._hasMatrixInSaleScreen;
            }
            set
            {
                if ((this._hasMatrixInSaleScreen != value))
                {
                    this.RaiseDataMemberChanging("HasMatrixInSaleScreen");
                    this.ValidateProperty("HasMatrixInSaleScreen", value);
                    this._hasMatrixInSaleScreen = value;
                    this.RaiseDataMemberChanged("HasMatrixInSaleScreen");
                }
            }
        }
        
        [DataMember()]
        public bool HasPackages
        {
            get
            {
                return this._hasPackages;
            }
            set
            {
                if ((this._hasPackages != value))
                {
                    this.RaiseDataMemberChanging("HasPackages");
                    this.ValidateProperty("HasPackages", value);
                    this._hasPackages = value;
                    this.RaiseDataMemberChanged("HasPackages");
                }
            }
        }
        
        [DataMember()]
        public bool HasPassen
        {
            get
            {
                return this._hasPassen;
            }
            set
            {
                if ((this._hasPassen != value))
                {
                    this.RaiseDataMemberChanging("HasPassen");
                    this.ValidateProperty("HasPassen", value);
                    this._hasPassen = value;
                    this.RaiseDataMemberChanged("HasPassen");
                }
            }
        }
        
        [DataMember()]
        public bool HasPostalCodeLookup
        {
            get
            {
                return this._hasPostalCodeLookup;
            }
            set
            {
                if ((this._hasPostalCodeLookup != value))
                {
                    this.RaiseDataMemberChanging("HasPostalCodeLookup");
                    this.ValidateProperty("HasPostalCodeLookup", value);
                    this._hasPostalCodeLookup = value;
                    this.RaiseDataMemberChanged("HasPostalCodeLookup");
                }
            }
        }
        
        [DataMember()]
        public bool HasPromoCode
        {
            get
            {
                return this._hasPromoCode;
            }
            set
            {
                if ((this._hasPromoCode != value))
                {
                    this.RaiseDataMemberChanging("HasPromoCode");
                    this.ValidateProperty("HasPromoCode", value);
                    this._hasPromoCode = value;
                    this.RaiseDataMemberChanged("HasPromoCode");
                }
            }
        }
        
        [DataMember()]
        public bool HasRanks
        {
            get
            {
                return this._hasRanks;
            }
            set
            {
                if ((this._hasRanks != value))
                {
                    this.RaiseDataMemberChanging("HasRanks");
                    this.ValidateProperty("HasRanks", value);
                    this._hasRanks = value;
                    this.RaiseDataMemberChanged("HasRanks");
                }
            }
        }
        
        /// <summary>
        /// Setting this flag and HasReservationPopup in one pass still raises a separate changing
        /// and changed pair for each member. A listener that needs both updated has to wait for the
        /// second changed signal.
        /// </summary>
        [DataMember()]
        public bool HasReservations
        {
            get
            {
                return this._hasReservations;
            }
            set
            {
                if ((this._hasReservations != value))
                {
                    this.RaiseDataMemberChanging("HasReservations");
                    this.ValidateProperty("HasReservations", value);
                    this._hasReservations = value;
                    this.RaiseDataMemberChanged("HasReservations");
                }
            }
        }

        [DataMember()]
        public bool HasReservationPopup
        {
            get
            {
                return this._hasReservationPopup;
            }
            set
            {
                if ((this._hasReservationPopup != value))
                {
                    this.RaiseDataMemberChanging("HasReservationPopup");
                    this.ValidateProperty("HasReservationPopup", value);
                    this._hasReservationPopup = value;
                    this.RaiseDataMemberChanged("HasReservationPopup");
                }
            }
        }

        /// <summary>
        /// Nothing here makes HasBoxOfficeLoadRoommapImmediately depend on this flag. Either one
        /// can be true while the other is false.
        /// </summary>
        [DataMember()]
        public bool HasRoommap
        {
            get
            {
                return this._hasRoommap;
            }
            set
            {
                if ((this._hasRoommap != value))
                {
                    this.RaiseDataMemberChanging("HasRoommap");
                    this.ValidateProperty("HasRoommap", value);
                    this._hasRoommap = value;
                    this.RaiseDataMemberChanged("HasRoommap");
                }
            }
        }
        
        [DataMember()]
        public bool HasScheduleView
        {
            get
            {
                return this._hasScheduleView;
            }
            set
            {
                if ((this._hasScheduleView != value))
                {
                    this.RaiseDataMemberChanging("HasScheduleView");
                    this.ValidateProperty("HasScheduleView", value);
                    this._hasScheduleView = value;
                    this.RaiseDataMemberChanged("HasScheduleView");
                }
            }
        }
        
        [DataMember()]
        public bool HasSeries
        {
            get
            {
                return this._hasSeries;
            }
            set
            {
                if ((this._hasSeries != value))
                {
                    this.RaiseDataMemberChanging("HasSeries");
                    this.ValidateProperty("HasSeries", value);
                    this._hasSeries = value;
                    this.RaiseDataMemberChanged("HasSeries");
                }
            }
        }
        
        [DataMember()]
        public bool HasSimpleCapacityAndPrices
        {
            get
            {
                return this._hasSimpleCapacityAndPrices;
            }
            set
            {
                if ((this._hasSimpleCapacityAndPrices != value))
                {
                    this.RaiseDataMemberChanging("HasSimpleCapacityAndPrices");
                    this.ValidateProperty("HasSimpleCapacityAndPrices", value);
                    this._hasSimpleCapacityAndPrices = value;
                    this.RaiseDataMemberChanged("HasSimpleCapacityAndPrices");
                }
            }
        }
        
        [DataMember()]
        public bool HasTicketCategories
        {
            get
            {
                return this._hasTicketCategories;
            }
            set
            {
                if ((this._hasTicketCategories != value))
                {
                    this.RaiseDataMemberChanging("HasTicketCategories");
                    this.ValidateProperty("HasTicketCategories", value);
                    this._hasTicketCategories = value;
                    this.RaiseDataMemberChanged("HasTicketCategories");
                }
            }
        }
        
        [DataMember()]
        public bool HasVariableProductPricing
        {
            get
            {
                return this._hasVariableProductPricing;
            }
            set
            {
                if ((this._hasVariableProductPricing != value))
                {
                    this.RaiseDataMemberChanging("HasVariableProductPricing");
                    this.ValidateProperty("HasVariableProductPricing", value);
                    this._hasVariableProductPricing = value;
                    this.RaiseDataMemberChanged("HasVariableProductPricing");
                }
            }
        }
        
        [DataMember()]
        public bool HasVPNInListInSaleScreen
        {
            get
            {
                return this._hasVPNInListInSaleScreen;
            }
            set
            {
                if ((this._hasVPNInListInSaleScreen != value))
                {
                    this.RaiseDataMemberChanging("HasVPNInListInSaleScreen");
                    this.ValidateProperty("HasVPNInListInSaleScreen", value);
                    this._hasVPNInListInSaleScreen = value;
                    this.RaiseDataMemberChanged("HasVPNInListInSaleScreen");
                }
            }
        }
        
        [DataMember()]
        public bool HasWaitingList
        {
            get
            {
                return this._hasWaitingList;
            }
            set
            {
                if ((this._hasWaitingList != value))
                {
                    this.RaiseDataMemberChanging("HasWaitingList");
                    this.ValidateProperty("HasWaitingList", value);
                    this._hasWaitingList = value;
                    this.RaiseDataMemberChanged("HasWaitingList");
                }
            }
        }
        
        /// <summary>
        /// The A, B and C MuseaCard ticket type ids are three unrelated ints with separate fields.
        /// There is no access by letter, so code that picks one by letter has to name the property
        /// directly.
        /// </summary>
        [DataMember()]
        public int InterSolve_MuseaCard_A_TicketTypeId
        {
            get
            {
                return this._interSolve_MuseaCard_A_TicketTypeId;
            }
            set
            {
                if ((this._interSolve_MuseaCard_A_TicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_MuseaCard_A_TicketTypeId");
                    this.ValidateProperty("InterSolve_MuseaCard_A_TicketTypeId", value);
                    this._interSolve_MuseaCard_A_TicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_MuseaCard_A_TicketTypeId");
                }
            }
        }

        [DataMember()]
        public int InterSolve_MuseaCard_B_TicketTypeId
        {
            get
            {
                return this._interSolve_MuseaCard_B_TicketTypeId;
            }
            set
            {
                if ((this._interSolve_MuseaCard_B_TicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_MuseaCard_B_TicketTypeId");
                    this.ValidateProperty("InterSolve_MuseaCard_B_TicketTypeId", value);
                    this._interSolve_MuseaCard_B_TicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_MuseaCard_B_TicketTypeId");
                }
            }
        }

        [DataMember()]
        public int InterSolve_MuseaCard_C_TicketTypeId
        {
            get
            {
                return this._interSolve_MuseaCard_C_TicketTypeId;
            }
            set
            {
                if ((this._interSolve_MuseaCard_C_TicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_MuseaCard_C_TicketTypeId");
                    this.ValidateProperty("InterSolve_MuseaCard_C_TicketTypeId", value);
                    this._interSolve_MuseaCard_C_TicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_MuseaCard_C_TicketTypeId");
                }
            }
        }
        
        /// <summary>
        /// Like the show id below, this product id is stored without any check that it matches the
        /// ticket type ids above.
        /// </summary>
        [DataMember()]
        public int InterSolve_MuseaCard_ProductId
        {
            get
            {
                return this._interSolve_MuseaCard_ProductId;
            }
            set
            {
                if ((this._interSolve_MuseaCard_ProductId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_MuseaCard_ProductId");
                    this.ValidateProperty("InterSolve_MuseaCard_ProductId", value);
                    this._interSolve_MuseaCard_ProductId = value;
                    this.RaiseDataMemberChanged("InterSolve_MuseaCard_ProductId");
                }
            }
        }
        
        [DataMember()]
        public int InterSolve_MuseaCard_ShowId
        {
            get
            {
                return this._interSolve_MuseaCard_ShowId;
            }
            set
            {
                if ((this._interSolve_MuseaCard_ShowId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_MuseaCard_ShowId");
                    this.ValidateProperty("InterSolve_MuseaCard_ShowId", value);
                    this._interSolve_MuseaCard_ShowId = value;
                    this.RaiseDataMemberChanged("InterSolve_MuseaCard_ShowId");
                }
            }
        }
        
        /// <summary>
        /// Letters A to M each get three members, so thirteen letters give thirty-nine members in
        /// all. Each letter has an int ticket type id spelled with a capital V and two strings
        /// spelled with a lower-case v. Contract names are case-sensitive, so these spellings must
        /// stay exactly as they are for the other side to match them.
        /// </summary>
        [DataMember()]
        public int InterSolve_Voucher_A_ATTicketTypeId
        {
            get
            {
                return this._interSolve_Voucher_A_ATTicketTypeId;
            }
            set
            {
                if ((this._interSolve_Voucher_A_ATTicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_Voucher_A_ATTicketTypeId");
                    this.ValidateProperty("InterSolve_Voucher_A_ATTicketTypeId", value);
                    this._interSolve_Voucher_A_ATTicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_Voucher_A_ATTicketTypeId");
                }
            }
        }
        
        /// <summary>
        /// String equality in the guard is ordinal and case-sensitive. With abc stored, assigning
        /// ABC counts as a change and raises the signals, while assigning another string that reads
        /// abc does not.
        /// </summary>
        [DataMember()]
        public string InterSolve_voucher_A_issuedVoucherId
        {
            get
            {
                return this._interSolve_voucher_A_issuedVoucherId;
            }
            set
            {
                if ((this._interSolve_voucher_A_issuedVoucherId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_A_issuedVoucherId");
                    this.ValidateProperty("InterSolve_voucher_A_issuedVoucherId", value);
                    this._interSolve_voucher_A_issuedVoucherId = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_A_issuedVoucherId");
                }
            }
        }
        
        /// <summary>
        /// The url is kept exactly as assigned; the setter neither parses nor normalizes it. Two
        /// spellings of the same address, such as with and without a trailing slash, count as
        /// different values.
        /// </summary>
        [DataMember()]
        public string InterSolve_voucher_A_url
        {
            get
            {
                return this._interSolve_voucher_A_url;
            }
            set
            {
                if ((this._interSolve_voucher_A_url != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_A_url");
                    this.ValidateProperty("InterSolve_voucher_A_url", value);
                    this._interSolve_voucher_A_url = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_A_url");
                }
            }
        }
        
        /// <summary>
        /// Letter B repeats letter A's pattern with its own fields. Setting one letter's ticket
        /// type id leaves that letter's voucher id and url unchanged, and every other letter's
        /// members too.
        /// </summary>
        [DataMember()]
        public int InterSolve_Voucher_B_ATTicketTypeId
        {
            get
            {
                return this._interSolve_Voucher_B_ATTicketTypeId;
            }
            set
            {
                if ((this._interSolve_Voucher_B_ATTicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_Voucher_B_ATTicketTypeId");
                    this.ValidateProperty("InterSolve_Voucher_B_ATTicketTypeId", value);
                    this._interSolve_Voucher_B_ATTicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_Voucher_B_ATTicketTypeId");
                }
            }
        }
        
        /// <summary>
        /// Assigning null over a stored string counts as a change and raises the signals. The
        /// getter then returns null, so code that reads it has to handle null itself.
        /// </summary>
        [DataMember()]
        public string InterSolve_voucher_B_issuedVoucherId
        {
            get
            {
                return this._interSolve_voucher_B_issuedVoucherId;
            }
            set
            {
                if ((this._interSolve_voucher_B_issuedVoucherId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_B_issuedVoucherId");
                    this.ValidateProperty("InterSolve_voucher_B_issuedVoucherId", value);
                    this._interSolve_voucher_B_issuedVoucherId = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_B_issuedVoucherId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_B_url
        {
            get
            {
                return this._interSolve_voucher_B_url;
            }
            set
            {
                if ((this._interSolve_voucher_B_url != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_B_url");
                    this.ValidateProperty("InterSolve_voucher_B_url", value);
                    this._interSolve_voucher_B_url = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_B_url");
                }
            }
        }
        
        [DataMember()]
        public int InterSolve_Voucher_C_ATTicketTypeId
        {
            get
            {
                return this._interSolve_Voucher_C_ATTicketTypeId;
            }
            set
            {
                if ((this._interSolve_Voucher_C_ATTicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_Voucher_C_ATTicketTypeId");
                    this.ValidateProperty("InterSolve_Voucher_C_ATTicketTypeId", value);
                    this._interSolve_Voucher_C_ATTicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_Voucher_C_ATTicketTypeId");
                }
            }
        }

        [DataMember()]
        public string InterSolve_voucher_C_issuedVoucherId
        {
            get
            {
                return this._interSolve_voucher_C_issuedVoucherId;
            }
            set
            {
                if ((this._interSolve_voucher_C_issuedVoucherId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_C_issuedVoucherId");
                    this.ValidateProperty("InterSolve_voucher_C_issuedVoucherId", value);
                    this._interSolve_voucher_C_issuedVoucherId = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_C_issuedVoucherId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_C_url
        {
            get
            {
                return this._interSolve_voucher_C_url;
            }
            set
            {
                if ((this._interSolve_voucher_C_url != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_C_url");
                    this.ValidateProperty("InterSolve_voucher_C_url", value);
                    this._interSolve_voucher_C_url = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_C_url");
                }
            }
        }
        
        [DataMember()]
        public int InterSolve_Voucher_D_ATTicketTypeId
        {
            get
            {
                return this._interSolve_Voucher_D_ATTicketTypeId;
            }
            set
            {
                if ((this._interSolve_Voucher_D_ATTicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_Voucher_D_ATTicketTypeId");
                    this.ValidateProperty("InterSolve_Voucher_D_ATTicketTypeId", value);
                    this._interSolve_Voucher_D_ATTicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_Voucher_D_ATTicketTypeId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_D_issuedVoucherId
        {
            get
            {
                return this._interSolve_voucher_D_issuedVoucherId;
            }
            set
            {
                if ((this._interSolve_voucher_D_issuedVoucherId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_D_issuedVoucherId");
                    this.ValidateProperty("InterSolve_voucher_D_issuedVoucherId", value);
                    this._interSolve_voucher_D_issuedVoucherId = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_D_issuedVoucherId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_D_url
        {
            get
            {
                return this._interSolve_voucher_D_url;
            }
            set
            {
                if ((this._interSolve_voucher_D_url != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_D_url");
                    this.ValidateProperty("InterSolve_voucher_D_url", value);
                    this._interSolve_voucher_D_url = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_D_url");
                }
            }
        }
        
        [DataMember()]
        public int InterSolve_Voucher_E_ATTicketTypeId
        {
            get
            {
                return this._interSolve_Voucher_E_ATTicketTypeId;
            }
            set
            {
                if ((this._interSolve_Voucher_E_ATTicketTypeId != value))
                {
                    // Filling letter E's three members one after another raises three changing and
                    // three changed signals, one pair per member, in the order of the assignments.
                    // There is no single notification for a whole letter.
                    this.RaiseDataMemberChanging("InterSolve_Voucher_E_ATTicketTypeId");
                    this.ValidateProperty("InterSolve_Voucher_E_ATTicketTypeId", value);
                    this._interSolve_Voucher_E_ATTicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_Voucher_E_ATTicketTypeId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_E_issuedVoucherId
        {
            get
            {
                return this._interSolve_voucher_E_issuedVoucherId;
            }
            set
            {
                if ((this._interSolve_voucher_E_issuedVoucherId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_E_issuedVoucherId");
                    this.ValidateProperty("InterSolve_voucher_E_issuedVoucherId", value);
                    this._interSolve_voucher_E_issuedVoucherId = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_E_issuedVoucherId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_E_url
        {
            get
            {
                return this._interSolve_voucher_E_url;
            }
            set
            {
                if ((this._interSolve_voucher_E_url != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_E_url");
                    this.ValidateProperty("InterSolve_voucher_E_url", value);
                    this._interSolve_voucher_E_url = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_E_url");
                }
            }
        }
        
        [DataMember()]
        public int InterSolve_Voucher_F_ATTicketTypeId
        {
            get
            {
                return this._interSolve_Voucher_F_ATTicketTypeId;
            }
            set
            {
                if ((this._interSolve_Voucher_F_ATTicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_Voucher_F_ATTicketTypeId");
                    this.ValidateProperty("InterSolve_Voucher_F_ATTicketTypeId", value);
                    this._interSolve_Voucher_F_ATTicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_Voucher_F_ATTicketTypeId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_F_issuedVoucherId
        {
            get
            {
                return this._interSolve_voucher_F_issuedVoucherId;
            }
            set
            {
                if ((this._interSolve_voucher_F_issuedVoucherId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_F_issuedVoucherId");
                    this.ValidateProperty("InterSolve_voucher_F_issuedVoucherId", value);
                    this._interSolve_voucher_F_issuedVoucherId = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_F_issuedVoucherId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_F_url
        {
            get
            {
                return this._interSolve_voucher_F_url;
            }
            set
            {
                if ((this._interSolve_voucher_F_url != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_F_url");
                    this.ValidateProperty("InterSolve_voucher_F_url", value);
                    this._interSolve_voucher_F_url = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_F_url");
                }
            }
        }
        
        [DataMember()]
        public int InterSolve_Voucher_G_ATTicketTypeId
        {
            get
            {
                return this._interSolve_Voucher_G_ATTicketTypeId;
            }
            set
            {
                if ((this._interSolve_Voucher_G_ATTicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_Voucher_G_ATTicketTypeId");
                    this.ValidateProperty("InterSolve_Voucher_G_ATTicketTypeId", value);
                    this._interSolve_Voucher_G_ATTicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_Voucher_G_ATTicketTypeId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_G_issuedVoucherId
        {
            get
            {
                return this._interSolve_voucher_G_issuedVoucherId;
            }
            set
            {
                // The voucher id is kept as text, so ids that look numeric are compared character
                // by character. For example, 007 and 7 are different values, and switching between
                // them raises the signals.
                if ((this._interSolve_voucher_G_issuedVoucherId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_G_issuedVoucherId");
                    this.ValidateProperty("InterSolve_voucher_G_issuedVoucherId", value);
                    this._interSolve_voucher_G_issuedVoucherId = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_G_issuedVoucherId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_G_url
        {
            get
            {
                return this._interSolve_voucher_G_url;
            }
            set
            {
                if ((this._interSolve_voucher_G_url != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_G_url");
                    this.ValidateProperty("InterSolve_voucher_G_url", value);
                    this._interSolve_voucher_G_url = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_G_url");
                }
            }
        }
        
        [DataMember()]
        public int InterSolve_Voucher_H_ATTicketTypeId
        {
            get
            {
                return this._interSolve_Voucher_H_ATTicketTypeId;
            }
            set
            {
                if ((this._interSolve_Voucher_H_ATTicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_Voucher_H_ATTicketTypeId");
                    this.ValidateProperty("InterSolve_Voucher_H_ATTicketTypeId", value);
                    this._interSolve_Voucher_H_ATTicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_Voucher_H_ATTicketTypeId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_H_issuedVoucherId
        {
            get
            {
                return this._interSolve_voucher_H_issuedVoucherId;
            }
            set
            {
                if ((this._interSolve_voucher_H_issuedVoucherId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_H_issuedVoucherId");
                    this.ValidateProperty("InterSolve_voucher_H_issuedVoucherId", value);
                    this._interSolve_voucher_H_issuedVoucherId = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_H_issuedVoucherId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_H_url
        {
            get
            {
                return this._interSolve_voucher_H_url;
            }
            set
            {
                if ((this._interSolve_voucher_H_url != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_H_url");
                    this.ValidateProperty("InterSolve_voucher_H_url", value);
                    this._interSolve_voucher_H_url = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_H_url");
                }
            }
        }
        
        [DataMember()]
        public int InterSolve_Voucher_I_ATTicketTypeId
        {
            get
            {
                return this._interSolve_Voucher_I_ATTicketTypeId;
            }
            set
            {
                if ((this._interSolve_Voucher_I_ATTicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_Voucher_I_ATTicketTypeId");
                    this.ValidateProperty("InterSolve_Voucher_I_ATTicketTypeId", value);
                    this._interSolve_Voucher_I_ATTicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_Voucher_I_ATTicketTypeId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_I_issuedVoucherId
        {
            get
            {
                return this._interSolve_voucher_I_issuedVoucherId;
            }
            set
            {
                if ((this._interSolve_voucher_I_issuedVoucherId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_I_issuedVoucherId");
                    this.ValidateProperty("InterSolve_voucher_I_issuedVoucherId", value);
                    this._interSolve_voucher_I_issuedVoucherId = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_I_issuedVoucherId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_I_url
        {
            get
            {
                return this._interSolve_voucher_I_url;
            }
            set
            {
                if ((this._interSolve_voucher_I_url != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_I_url");
                    this.ValidateProperty("InterSolve_voucher_I_url", value);
                    this._interSolve_voucher_I_url = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_I_url");
                }
            }
        }
        
        [DataMember()]
        public int InterSolve_Voucher_J_ATTicketTypeId
        {
            get
            {
                return this._interSolve_Voucher_J_ATTicketTypeId;
            }
            set
            {
                if ((this._interSolve_Voucher_J_ATTicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_Voucher_J_ATTicketTypeId");
                    this.ValidateProperty("InterSolve_Voucher_J_ATTicketTypeId", value);
                    this._interSolve_Voucher_J_ATTicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_Voucher_J_ATTicketTypeId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_J_issuedVoucherId
        {
            get
            {
                return this._interSolve_voucher_J_issuedVoucherId;
            }
            set
            {
                if ((this._interSolve_voucher_J_issuedVoucherId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_J_issuedVoucherId");
                    this.ValidateProperty("InterSolve_voucher_J_issuedVoucherId", value);
                    this._interSolve_voucher_J_issuedVoucherId = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_J_issuedVoucherId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_J_url
        {
            get
            {
                return this._interSolve_voucher_J_url;
            }
            set
            {
                if ((this._interSolve_voucher_J_url != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_J_url");
                    this.ValidateProperty("InterSolve_voucher_J_url", value);
                    this._interSolve_voucher_J_url = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_J_url");
                }
            }
        }

        [DataMember()]
        public int InterSolve_Voucher_K_ATTicketTypeId
        {
            get
            {
                return this._interSolve_Voucher_K_ATTicketTypeId;
            }
            set
            {
                if ((this._interSolve_Voucher_K_ATTicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_Voucher_K_ATTicketTypeId");
                    this.ValidateProperty("InterSolve_Voucher_K_ATTicketTypeId", value);
                    this._interSolve_Voucher_K_ATTicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_Voucher_K_ATTicketTypeId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_K_issuedVoucherId
        {
            get
            {
                return this._interSolve_voucher_K_issuedVoucherId;
            }
            set
            {
                if ((this._interSolve_voucher_K_issuedVoucherId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_K_issuedVoucherId");
                    this.ValidateProperty("InterSolve_voucher_K_issuedVoucherId", value);
                    this._interSolve_voucher_K_issuedVoucherId = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_K_issuedVoucherId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_K_url
        {
            get
            {
                return this._interSolve_voucher_K_url;
            }
            set
            {
                if ((this._interSolve_voucher_K_url != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_K_url");
                    this.ValidateProperty("InterSolve_voucher_K_url", value);
                    this._interSolve_voucher_K_url = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_K_url");
                }
            }
        }
        
        [DataMember()]
        public int InterSolve_Voucher_L_ATTicketTypeId
        {
            get
            {
                return this._interSolve_Voucher_L_ATTicketTypeId;
            }
            set
            {
                if ((this._interSolve_Voucher_L_ATTicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_Voucher_L_ATTicketTypeId");
                    this.ValidateProperty("InterSolve_Voucher_L_ATTicketTypeId", value);
                    this._interSolve_Voucher_L_ATTicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_Voucher_L_ATTicketTypeId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_L_issuedVoucherId
        {
            get
            {
                return this._interSolve_voucher_L_issuedVoucherId;
            }
            set
            {
                if ((this._interSolve_voucher_L_issuedVoucherId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_L_issuedVoucherId");
                    this.ValidateProperty("InterSolve_voucher_L_issuedVoucherId", value);
                    this._interSolve_voucher_L_issuedVoucherId = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_L_issuedVoucherId");
                }
            }
        }

        [DataMember()]
        public string InterSolve_voucher_L_url
        {
            get
            {
                return this._interSolve_voucher_L_url;
            }
            set
            {
                if ((this._interSolve_voucher_L_url != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_L_url");
                    this.ValidateProperty("InterSolve_voucher_L_url", value);
                    this._interSolve_voucher_L_url = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_L_url");
                }
            }
        }

        /// <summary>
        /// Letter M closes the run of lettered trios. Another letter would need a new field and
        /// property trio that follows this pattern, with matching names on the other side.
        /// </summary>
        [DataMember()]
        public int InterSolve_Voucher_M_ATTicketTypeId
        {
            get
            {
                return this._interSolve_Voucher_M_ATTicketTypeId;
            }
            set
            {
                if ((this._interSolve_Voucher_M_ATTicketTypeId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_Voucher_M_ATTicketTypeId");
                    this.ValidateProperty("InterSolve_Voucher_M_ATTicketTypeId", value);
                    this._interSolve_Voucher_M_ATTicketTypeId = value;
                    this.RaiseDataMemberChanged("InterSolve_Voucher_M_ATTicketTypeId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_M_issuedVoucherId
        {
            get
            {
                return this._interSolve_voucher_M_issuedVoucherId;
            }
            set
            {
                if ((this._interSolve_voucher_M_issuedVoucherId != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_M_issuedVoucherId");
                    this.ValidateProperty("InterSolve_voucher_M_issuedVoucherId", value);
                    this._interSolve_voucher_M_issuedVoucherId = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_M_issuedVoucherId");
                }
            }
        }
        
        [DataMember()]
        public string InterSolve_voucher_M_url
        {
            get
            {
                return this._interSolve_voucher_M_url;
            }
            set
            {
                if ((this._interSolve_voucher_M_url != value))
                {
                    this.RaiseDataMemberChanging("InterSolve_voucher_M_url");
                    this.ValidateProperty("InterSolve_voucher_M_url", value);
                    this._interSolve_voucher_M_url = value;
                    this.RaiseDataMemberChanged("InterSolve_voucher_M_url");
                }
            }
        }
        
        /// <summary>
        /// The data member marking keeps the default EmitDefaultValue, so a false value is still
        /// written when serializing. The other side receives an explicit false rather than an
        /// absent member.
        /// </summary>
        [DataMember()]
        public bool IsCinema
        {
            get
            {
                return this._isCinema;
            }
            set
            {
                if ((this._isCinema != value))
                {
                    this.RaiseDataMemberChanging("IsCinema");
                    this.ValidateProperty("IsCinema", value);
                    this._isCinema = value;
                    this.RaiseDataMemberChanged("IsCinema");
                }
            }
        }
        
        /// <summary>
        /// Setting this flag changes neither IsCinema nor any other member, because the class
        /// computes nothing from combinations of flags.
        /// </summary>
        [DataMember()]
        public bool IsCinevilleOnlyUser
        {
            get
            {
                return this._isCinevilleOnlyUser;
            }
            set
            {
                if ((this._isCinevilleOnlyUser != value))
                {
                    this.RaiseDataMemberChanging("IsCinevilleOnlyUser");
                    this.ValidateProperty("IsCinevilleOnlyUser", value);
                    this._isCinevilleOnlyUser = value;
                    this.RaiseDataMemberChanged("IsCinevilleOnlyUser");
                }
            }
        }
        
        /// <summary>
        /// Stores a decimal amount as assigned, including its scale, which matters for how the
        /// guard below treats equal amounts.
        /// </summary>
        [DataMember()]
        public decimal KasStartAmount
        {
            get
            {
                return this._kasStartAmount;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 10.0 stored, assigning 10.00 is
                // skipped, and the field keeps 10.0, which still prints with one decimal place.
                if ((this._kasStartAmount != value))
                {
                    this.RaiseDataMemberChanging("KasStartAmount");
                    this.ValidateProperty("KasStartAmount", value);
                    this._kasStartAmount = value;
                    this.RaiseDataMemberChanged("KasStartAmount");
                }
            }
        }
        
        /// <summary>
        /// Display with AutoGenerateField set to false stops auto-generating forms and grids from
        /// building a field for this member. The member is still serialized, because its data
        /// member marking stays.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public List<LocalATServer> LocalServers
        {
            get
            {
                return this._localServers;
            }
            set
            {
                // For a List, the inequality compares references. Adding items to the held list
                // never reaches this setter, while assigning a new list with the same items raises
                // both signals because it is a different instance.
                if ((this._localServers != value))
                {
                    this.RaiseDataMemberChanging("LocalServers");
                    this.ValidateProperty("LocalServers", value);
                    this._localServers = value;
                    this.RaiseDataMemberChanged("LocalServers");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public BoxOfficeClient LoggedInBoxOffice
        {
            get
            {
                return this._loggedInBoxOffice;
            }
            set
            {
                if ((this._loggedInBoxOffice != value))
                {
                    this.RaiseDataMemberChanging("LoggedInBoxOffice");
                    this.ValidateProperty("LoggedInBoxOffice", value);
                    this._loggedInBoxOffice = value;
                    this.RaiseDataMemberChanged("LoggedInBoxOffice");
                }
            }
        }
        
        /// <summary>
        /// Reading this flag has no side effect, and the class itself does nothing with its value.
        /// </summary>
        [DataMember()]
        public bool MarkPrintedTicketsAsScanned
        {
            get
            {
                return this._markPrintedTicketsAsScanned;
            }
            set
            {
                if ((this._markPrintedTicketsAsScanned != value))
                {
                    this.RaiseDataMemberChanging("MarkPrintedTicketsAsScanned");
                    this.ValidateProperty("MarkPrintedTicketsAsScanned", value);
                    this._markPrintedTicketsAsScanned = value;
                    this.RaiseDataMemberChanged("MarkPrintedTicketsAsScanned");
                }
            }
        }
        
        [DataMember()]
        public bool MixedHorecaPrintsOnlyProductsNoTickets
        {
            get
            {
                return this._mixedHorecaPrintsOnlyProductsNoTickets;
            }
            set
            {
                if ((this._mixedHorecaPrintsOnlyProductsNoTickets != value))
                {
                    this.RaiseDataMemberChanging("MixedHorecaPrintsOnlyProductsNoTickets");
                    this.ValidateProperty("MixedHorecaPrintsOnlyProductsNoTickets", value);
                    this._mixedHorecaPrintsOnlyProductsNoTickets = value;
                    this.RaiseDataMemberChanged("MixedHorecaPrintsOnlyProductsNoTickets");
                }
            }
        }

        /// <summary>
        /// An automatic property with no data member marking, so it is left out of the serialized
        /// form and starts null. Assigning it raises no signal and runs no validation, so bindings
        /// to it are not told of new values.
        /// </summary>
        public List<TimeSlot> TimeSlots { get; set; }
        
        /// <summary>
        /// Name uses the same guard as the other strings. Assigning the same text again, even as a
        /// different string instance, raises nothing, because string equality compares content.
        /// </summary>
        [DataMember()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        [DataMember()]
        public string PaymentProviderName
        {
            get
            {
                return this._paymentProviderName;
            }
            set
            {
                if ((this._paymentProviderName != value))
                {
                    this.RaiseDataMemberChanging("PaymentProviderName");
                    this.ValidateProperty("PaymentProviderName", value);
                    this._paymentProviderName = value;
                    this.RaiseDataMemberChanged("PaymentProviderName");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public List<DallaNex.SharedLogic.GiftCards.PaymentTicketWalletType> PaymentTicketWalletTypes
        {
            get
            {
                return this._paymentTicketWalletTypes;
            }
            set
            {
                if ((this._paymentTicketWalletTypes != value))
                {
                    this.RaiseDataMemberChanging("PaymentTicketWalletTypes");
                    this.ValidateProperty("PaymentTicketWalletTypes", value);
                    this._paymentTicketWalletTypes = value;
                    this.RaiseDataMemberChanged("PaymentTicketWalletTypes");
                }
            }
        }

        /// <summary>
        /// Marked as a data member like the rest, so its text is written into the serialized form
        /// along with the other settings. Its setter applies the same guard and signals as any
        /// other string.
        /// </summary>
        [DataMember()]
        public string PrePittedPassWord
        {
            get
            {
                return this._prePittedPassWord;
            }
            set
            {
                if ((this._prePittedPassWord != value))
                {
                    this.RaiseDataMemberChanging("PrePittedPassWord");
                    this.ValidateProperty("PrePittedPassWord", value);
                    this._prePittedPassWord = value;
                    this.RaiseDataMemberChanged("PrePittedPassWord");
                }
            }
        }

        [DataMember()]
        public bool UnCheckPrintCheckbox
        {
            get
            {
                return this._unCheckPrintCheckbox;
            }
            set
            {
                if ((this._unCheckPrintCheckbox != value))
                {
                    this.RaiseDataMemberChanging("UnCheckPrintCheckbox");
                    this.ValidateProperty("UnCheckPrintCheckbox", value);
                    this._unCheckPrintCheckbox = value;
                    this.RaiseDataMemberChanged("UnCheckPrintCheckbox");
                }
            }
        }

        [DataMember()]
        public bool UseNewGenderField
        {
            get
            {
                return this._useNewGenderField;
            }
            set
            {
                if ((this._useNewGenderField != value))
                {
                    this.RaiseDataMemberChanging("UseNewGenderField");
                    this.ValidateProperty("UseNewGenderField", value);
                    this._useNewGenderField = value;
                    this.RaiseDataMemberChanged("UseNewGenderField");
                }
            }
        }

        /// <summary>
        /// Works like TimeSlots: it is not a data member, so it is neither serialized nor
        /// signalled, and it stays null until assigned.
        /// </summary>
        public List<LocationOnCapacityScheme> LocationsForCurrentMember
        {
            get;
            set;
        }

        /// <summary>
        /// This list and VisitorInterests below follow the same unsignalled, unserialized pattern.
        /// A caller that replaces either list has to refresh any bound view itself.
        /// </summary>
        public List<VisitorCharacteristic> VisitorCharacteristics
        {
            get;
            set;
        }

        public List<VisitorInterest> VisitorInterests
        {
            get;
            set;
        }

        /// <summary>
        /// Declared next to its property rather than with the other fields, which makes no
        /// difference. Like the other string fields, it starts null, and its property is written
        /// alphabetically among the others by name.
        /// </summary>
        private string _visitorTabs;
        [DataMember()]
        public string VisitorTabs
        {
            get
            {
                return this._visitorTabs;
            }
            set
            {
                if ((this._visitorTabs != value))
                {
                    this.RaiseDataMemberChanging("VisitorTabs");
                    this.ValidateProperty("VisitorTabs", value);
                    this._visitorTabs = value;
                    this.RaiseDataMemberChanged("VisitorTabs");
                }
            }
        }

        public void LoadPropsForMatrix()
        {
        }
    }
}
