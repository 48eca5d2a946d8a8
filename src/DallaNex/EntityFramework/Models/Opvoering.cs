/*
 * Carries one Opvoering record on the client as a WCF RIA Services ComplexObject, shaped as a data
 * contract so data-contract serialization can move it between client and service. Every property
 * follows one pattern: the getter returns a private backing field, and the setter returns early
 * when the new value equals the stored one. Otherwise it calls RaiseDataMemberChanging,
 * ValidateProperty, assigns the field, then calls RaiseDataMemberChanged, each with the property's
 * name as a string. The class keeps no state beyond these fields and has no logic linking one
 * field to another. So the four object-valued properties and their matching Id properties are set
 * independently of each other.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace DallaNex.EntityFramework.Models
{
    /// <summary>
    /// Serialization matches incoming data against this namespace together with each DataMember
    /// name, so it has to stay identical to the namespace the service uses for this type. Changing
    /// it on one side only leaves the members unmatched. The class is sealed, so new members cannot
    /// come from a subclass and have to be added here.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Opvoering : ComplexObject
    {
        #region Primitive Properties

        /// <summary>
        /// No DataMember in this class sets Order or Name. The wire name is therefore the property
        /// name, and members are ordered by name rather than by their position in the file: moving
        /// a property changes nothing on the wire, but renaming one changes its element name.
        /// Because the attribute sits on the property, deserialization writes through the setter,
        /// so the same change steps also run when an instance is read in.
        /// </summary>
        [DataMember]
        public bool? Actief
        {
            // Returns the backing field as it is, with no lazy loading or default substitution, so
            // an Actief that was never set reads as null rather than false.
            get
            {
                return this._actief;
            }
            // Every setter in this class uses these same four steps in this same order. The notes
            // on this setter apply to all of them; the later notes only add what differs for each
            // type.
            set
            {
                // For bool? the != operator is lifted. Null against null is equal, so setting null
                // on a fresh instance does nothing, while null against false is unequal and runs
                // the full sequence. The early exit keeps repeated identical assignments from
                // producing notifications or running validation.
                if (this._actief != value)
                {
                    // This runs while the field still holds the old value, so whatever the base
                    // class does on this notification sees the state before the change. Moving it
                    // after the assignment would hand it the new value instead.
                    this.RaiseDataMemberChanging("Actief");
                    // Validation gets the proposed value as an argument because the field has not
                    // been written yet. If this call throws, the assignment and the changed
                    // notification below are skipped and the old value stays in place.
                    this.ValidateProperty("Actief", value);
                    // The field is written before the changed notification, so anything that reads
                    // Actief in response to that notification gets the new value.
                    this._actief = value;
                    // All three calls pass the property name as a literal string, and that string
                    // is their only link to the property. Renaming the property therefore means
                    // renaming all three strings with it.
                    this.RaiseDataMemberChanged("Actief");
                }
            }
        }
        /// <summary>
        /// Starts as null. No code in the class assigns this field except the setter above, so
        /// every change to Actief made here passes through the notify-validate-notify sequence.
        /// </summary>
        private bool? _actief;

        /// <summary>
        /// Afgelast and Actief are stored separately, with no rule tying them together. Both can be
        /// true, both false, or either can be null at the same time.
        /// </summary>
        [DataMember]
        public bool? Afgelast
        {
            get
            {
                return this._afgelast;
            }
            set
            {
                if (this._afgelast != value)
                {
                    this.RaiseDataMemberChanging("Afgelast");
                    this.ValidateProperty("Afgelast", value);
                    this._afgelast = value;
                    this.RaiseDataMemberChanged("Afgelast");
                }
            }
        }
        private bool? _afgelast;

        /// <summary>
        /// BasisTekstVervangen does not touch any KorteTekst or LangeTekst field; setting it to
        /// true leaves those texts exactly as they were.
        /// </summary>
        [DataMember]
        public bool? BasisTekstVervangen
        {
            get
            {
                return this._basisTekstVervangen;
            }
            set
            {
                if (this._basisTekstVervangen != value)
                {
                    this.RaiseDataMemberChanging("BasisTekstVervangen");
                    this.ValidateProperty("BasisTekstVervangen", value);
                    this._basisTekstVervangen = value;
                    this.RaiseDataMemberChanged("BasisTekstVervangen");
                }
            }
        }
        private bool? _basisTekstVervangen;

        /// <summary>
        /// AutoGenerateField = false keeps controls that build their fields from metadata, such as
        /// a DataGrid or DataForm, from showing this object-valued property. Assigning a
        /// Capaciteitenschema does not update CapaciteitenschemaId, and assigning the id neither
        /// loads nor clears the object. Callers that need the two to agree must set both.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Capaciteitenschema Capaciteitenschema
        {
            get
            {
                return this._capaciteitenschema;
            }
            set
            {
                // For class-typed properties, != uses the type's own equality operator. Without an
                // overload on that type it compares references, so assigning a different instance
                // with identical contents still counts as a change.
                if (this._capaciteitenschema != value)
                {
                    this.RaiseDataMemberChanging("Capaciteitenschema");
                    this.ValidateProperty("Capaciteitenschema", value);
                    this._capaciteitenschema = value;
                    this.RaiseDataMemberChanged("Capaciteitenschema");
                }
            }
        }
        private Capaciteitenschema _capaciteitenschema;

        /// <summary>
        /// An int? treats null and 0 as different values. Setting 0 over null runs the full change
        /// sequence, and setting null back runs it again.
        /// </summary>
        [DataMember]
        public int? CapaciteitenschemaId
        {
            get
            {
                return this._capaciteitenschemaId;
            }
            set
            {
                if (this._capaciteitenschemaId != value)
                {
                    this.RaiseDataMemberChanging("CapaciteitenschemaId");
                    this.ValidateProperty("CapaciteitenschemaId", value);
                    this._capaciteitenschemaId = value;
                    this.RaiseDataMemberChanged("CapaciteitenschemaId");
                }
            }
        }
        private int? _capaciteitenschemaId;

        /// <summary>
        /// The name strings below include the underscore exactly as the property does. A string
        /// spelled differently, such as one without the underscore, would no longer name this
        /// property.
        /// </summary>
        [DataMember]
        public bool? CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                if (this._cf_Removed != value)
                {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        private bool? _cf_Removed;

        /// <summary>
        /// String != compares content with an ordinal, case-sensitive test. Assigning an equal
        /// string built elsewhere does nothing, while "Abc" over "abc" is a change. Null and the
        /// empty string also differ: setting "" over null raises the notifications even though
        /// neither holds text.
        /// </summary>
        [DataMember]
        public string ConfirmationEmailTextTaal1
        {
            get
            {
                return this._confirmationEmailTextTaal1;
            }
            set
            {
                if (this._confirmationEmailTextTaal1 != value)
                {
                    this.RaiseDataMemberChanging("ConfirmationEmailTextTaal1");
                    this.ValidateProperty("ConfirmationEmailTextTaal1", value);
                    this._confirmationEmailTextTaal1 = value;
                    this.RaiseDataMemberChanged("ConfirmationEmailTextTaal1");
                }
            }
        }
        private string _confirmationEmailTextTaal1;

        /// <summary>
        /// The five ConfirmationEmailText slots are independent fields. Nothing here copies Taal1
        /// into an empty slot or falls back to it when another slot is null.
        /// </summary>
        [DataMember]
        public string ConfirmationEmailTextTaal2
        {
            get
            {
                return this._confirmationEmailTextTaal2;
            }
            set
            {
                if (this._confirmationEmailTextTaal2 != value)
                {
                    this.RaiseDataMemberChanging("ConfirmationEmailTextTaal2");
                    this.ValidateProperty("ConfirmationEmailTextTaal2", value);
                    this._confirmationEmailTextTaal2 = value;
                    this.RaiseDataMemberChanged("ConfirmationEmailTextTaal2");
                }
            }
        }
        private string _confirmationEmailTextTaal2;

        [DataMember]
        public string ConfirmationEmailTextTaal3
        {
            get
            {
                return this._confirmationEmailTextTaal3;
            }
            set
            {
                if (this._confirmationEmailTextTaal3 != value)
                {
                    this.RaiseDataMemberChanging("ConfirmationEmailTextTaal3");
                    this.ValidateProperty("ConfirmationEmailTextTaal3", value);
                    this._confirmationEmailTextTaal3 = value;
                    this.RaiseDataMemberChanged("ConfirmationEmailTextTaal3");
                }
            }
        }
        private string _confirmationEmailTextTaal3;

        [DataMember]
        public string ConfirmationEmailTextTaal4
        {
            get
            {
                return this._confirmationEmailTextTaal4;
            }
            set
            {
                if (this._confirmationEmailTextTaal4 != value)
                {
                    this.RaiseDataMemberChanging("ConfirmationEmailTextTaal4");
                    this.ValidateProperty("ConfirmationEmailTextTaal4", value);
                    this._confirmationEmailTextTaal4 = value;
                    this.RaiseDataMemberChanged("ConfirmationEmailTextTaal4");
                }
            }
        }
        private string _confirmationEmailTextTaal4;

        /// <summary>
        /// Text is stored exactly as assigned, with no trimming and no length check in this class.
        /// A value with leading or trailing spaces therefore differs from its trimmed form and
        /// counts as a change.
        /// </summary>
        [DataMember]
        public string ConfirmationEmailTextTaal5
        {
            get
            {
                return this._confirmationEmailTextTaal5;
            }
            set
            {
                if (this._confirmationEmailTextTaal5 != value)
                {
                    this.RaiseDataMemberChanging("ConfirmationEmailTextTaal5");
                    this.ValidateProperty("ConfirmationEmailTextTaal5", value);
                    this._confirmationEmailTextTaal5 = value;
                    this.RaiseDataMemberChanged("ConfirmationEmailTextTaal5");
                }
            }
        }
        private string _confirmationEmailTextTaal5;

        /// <summary>
        /// Customkey and ExactCustomKey are two separate fields whose names differ in the case of
        /// the K. Each setter passes its own property's exact spelling, so copying one block to
        /// make another means adjusting every string in it.
        /// </summary>
        [DataMember]
        public string Customkey
        {
            get
            {
                return this._customkey;
            }
            set
            {
                if (this._customkey != value)
                {
                    this.RaiseDataMemberChanging("Customkey");
                    this.ValidateProperty("Customkey", value);
                    this._customkey = value;
                    this.RaiseDataMemberChanged("Customkey");
                }
            }
        }
        private string _customkey;

        /// <summary>
        /// DateTime? equality compares only the tick count, not DateTimeKind. A Utc value and an
        /// Unspecified value with the same ticks are equal, so assigning one over the other raises
        /// nothing and the stored Kind stays the old one. Two values that differ by a single tick
        /// do count as a change.
        /// </summary>
        [DataMember]
        public DateTime? DatumOpvoering
        {
            get
            {
                return this._datumOpvoering;
            }
            set
            {
                if (this._datumOpvoering != value)
                {
                    this.RaiseDataMemberChanging("DatumOpvoering");
                    this.ValidateProperty("DatumOpvoering", value);
                    this._datumOpvoering = value;
                    this.RaiseDataMemberChanged("DatumOpvoering");
                }
            }
        }
        private DateTime? _datumOpvoering;

        /// <summary>
        /// No order between DatumVoorverkoop and DatumOpvoering is checked here; each setter
        /// validates only its own value.
        /// </summary>
        [DataMember]
        public DateTime? DatumVoorverkoop
        {
            get
            {
                return this._datumVoorverkoop;
            }
            set
            {
                if (this._datumVoorverkoop != value)
                {
                    this.RaiseDataMemberChanging("DatumVoorverkoop");
                    this.ValidateProperty("DatumVoorverkoop", value);
                    this._datumVoorverkoop = value;
                    this.RaiseDataMemberChanged("DatumVoorverkoop");
                }
            }
        }
        private DateTime? _datumVoorverkoop;

        /// <summary>
        /// EnglishTicketTemplateId and TicketTemplateId are separate nullable ids. Setting one
        /// leaves the other unchanged, and a null in either stays distinct from 0.
        /// </summary>
        [DataMember]
        public int? EnglishTicketTemplateId
        {
            get
            {
                return this._englishTicketTemplateId;
            }
            set
            {
                if (this._englishTicketTemplateId != value)
                {
                    this.RaiseDataMemberChanging("EnglishTicketTemplateId");
                    this.ValidateProperty("EnglishTicketTemplateId", value);
                    this._englishTicketTemplateId = value;
                    this.RaiseDataMemberChanged("EnglishTicketTemplateId");
                }
            }
        }
        private int? _englishTicketTemplateId;

        /// <summary>
        /// Like the other object-valued properties, Event is hidden from generated fields and kept
        /// apart from its id. Replacing the Event object leaves EventId at whatever it held.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Event Event
        {
            get
            {
                return this._event;
            }
            set
            {
                if (this._event != value)
                {
                    this.RaiseDataMemberChanging("Event");
                    this.ValidateProperty("Event", value);
                    this._event = value;
                    this.RaiseDataMemberChanged("Event");
                }
            }
        }
        private Event _event;

        /// <summary>
        /// EventId is a non-nullable int, so a fresh instance holds 0 and cannot represent a
        /// missing event. Assigning 0 to a fresh instance equals the stored value and raises
        /// nothing, while assigning 5 raises each notification once.
        /// </summary>
        [DataMember]
        public int EventId
        {
            get
            {
                return this._eventId;
            }
            set
            {
                if (this._eventId != value)
                {
                    this.RaiseDataMemberChanging("EventId");
                    this.ValidateProperty("EventId", value);
                    this._eventId = value;
                    this.RaiseDataMemberChanged("EventId");
                }
            }
        }
        private int _eventId;

        /// <summary>
        /// ExactCustomKey, ExactGrootboekrekening, ExactKostendragercode, ExactKostenplaatscode and
        /// ExactProjectCode are five plain strings with no shared logic. Each can be set, cleared
        /// to null or left empty without affecting the others.
        /// </summary>
        [DataMember]
        public string ExactCustomKey
        {
            get
            {
                return this._exactCustomKey;
            }
            set
            {
                if (this._exactCustomKey != value)
                {
                    this.RaiseDataMemberChanging("ExactCustomKey");
                    this.ValidateProperty("ExactCustomKey", value);
                    this._exactCustomKey = value;
                    this.RaiseDataMemberChanged("ExactCustomKey");
                }
            }
        }
        private string _exactCustomKey;

        [DataMember]
        public string ExactGrootboekrekening
        {
            get
            {
                return this._exactGrootboekrekening;
            }
            set
            {
                if (this._exactGrootboekrekening != value)
                {
                    this.RaiseDataMemberChanging("ExactGrootboekrekening");
                    this.ValidateProperty("ExactGrootboekrekening", value);
                    this._exactGrootboekrekening = value;
                    this.RaiseDataMemberChanged("ExactGrootboekrekening");
                }
            }
        }
        private string _exactGrootboekrekening;

        [DataMember]
        public string ExactKostendragercode
        {
            get
            {
                return this._exactKostendragercode;
            }
            set
            {
                if (this._exactKostendragercode != value)
                {
                    this.RaiseDataMemberChanging("ExactKostendragercode");
                    this.ValidateProperty("ExactKostendragercode", value);
                    this._exactKostendragercode = value;
                    this.RaiseDataMemberChanged("ExactKostendragercode");
                }
            }
        }
        private string _exactKostendragercode;

        [DataMember]
        public string ExactKostenplaatscode
        {
            get
            {
                return this._exactKostenplaatscode;
            }
            set
            {
                if (this._exactKostenplaatscode != value)
                {
                    this.RaiseDataMemberChanging("ExactKostenplaatscode");
                    this.ValidateProperty("ExactKostenplaatscode", value);
                    this._exactKostenplaatscode = value;
                    this.RaiseDataMemberChanged("ExactKostenplaatscode");
                }
            }
        }
        private string _exactKostenplaatscode;

        [DataMember]
        public string ExactProjectCode
        {
            get
            {
                return this._exactProjectCode;
            }
            set
            {
                if (this._exactProjectCode != value)
                {
                    this.RaiseDataMemberChanging("ExactProjectCode");
                    this.ValidateProperty("ExactProjectCode", value);
                    this._exactProjectCode = value;
                    this.RaiseDataMemberChanged("ExactProjectCode");
                }
            }
        }
        private string _exactProjectCode;

        /// <summary>
        /// ExcludeForExclusiveSales is a plain bool, so it starts false and setting false on a
        /// fresh instance does nothing. Unlike the bool? properties, it cannot hold a null state.
        /// </summary>
        [DataMember]
        public bool ExcludeForExclusiveSales
        {
            get
            {
                return this._excludeForExclusiveSales;
            }
            set
            {
                if (this._excludeForExclusiveSales != value)
                {
                    this.RaiseDataMemberChanging("ExcludeForExclusiveSales");
                    this.ValidateProperty("ExcludeForExclusiveSales", value);
                    this._excludeForExclusiveSales = value;
                    this.RaiseDataMemberChanged("ExcludeForExclusiveSales");
                }
            }
        }
        private bool _excludeForExclusiveSales;

        /// <summary>
        /// ExtraPrintLine is stored verbatim. A value containing line breaks is kept as one string,
        /// because nothing here splits or limits it.
        /// </summary>
        [DataMember]
        public string ExtraPrintLine
        {
            get
            {
                return this._extraPrintLine;
            }
            set
            {
                if (this._extraPrintLine != value)
                {
                    this.RaiseDataMemberChanging("ExtraPrintLine");
                    this.ValidateProperty("ExtraPrintLine", value);
                    this._extraPrintLine = value;
                    this.RaiseDataMemberChanged("ExtraPrintLine");
                }
            }
        }
        private string _extraPrintLine;

        /// <summary>
        /// FestivalId has no object-valued partner property. That sets it apart from EventId,
        /// CapaciteitenschemaId, MemberGroupId and PrijzenschemaId, which each sit beside an object
        /// property.
        /// </summary>
        [DataMember]
        public int? FestivalId
        {
            get
            {
                return this._festivalId;
            }
            set
            {
                if (this._festivalId != value)
                {
                    this.RaiseDataMemberChanging("FestivalId");
                    this.ValidateProperty("FestivalId", value);
                    this._festivalId = value;
                    this.RaiseDataMemberChanged("FestivalId");
                }
            }
        }
        private int? _festivalId;

        /// <summary>
        /// HasExceptionalRemittance and Remittance are not linked. Setting the flag to false does
        /// not clear Remittance, and storing a Remittance value does not set the flag.
        /// </summary>
        [DataMember]
        public bool? HasExceptionalRemittance
        {
            get
            {
                return this._hasExceptionalRemittance;
            }
            set
            {
                if (this._hasExceptionalRemittance != value)
                {
                    this.RaiseDataMemberChanging("HasExceptionalRemittance");
                    this.ValidateProperty("HasExceptionalRemittance", value);
                    this._hasExceptionalRemittance = value;
                    this.RaiseDataMemberChanged("HasExceptionalRemittance");
                }
            }
        }
        private bool? _hasExceptionalRemittance;

        /// <summary>
        /// HasInsurance, HasWaitingList and InArchive are non-nullable bools that start false.
        /// Neighbouring flags such as HasNoDate are bool? and start null, so code reading these
        /// flags must handle both shapes.
        /// </summary>
        [DataMember]
        public bool HasInsurance
        {
            get
            {
                return this._hasInsurance;
            }
            set
            {
                if (this._hasInsurance != value)
                {
                    this.RaiseDataMemberChanging("HasInsurance");
                    this.ValidateProperty("HasInsurance", value);
                    this._hasInsurance = value;
                    this.RaiseDataMemberChanged("HasInsurance");
                }
            }
        }
        private bool _hasInsurance;

        /// <summary>
        /// HasNoDate does not clear DatumOpvoering or cause it to be ignored here; a true flag and
        /// a stored date can exist side by side.
        /// </summary>
        [DataMember]
        public bool? HasNoDate
        {
            get
            {
                return this._hasNoDate;
            }
            set
            {
                if (this._hasNoDate != value)
                {
                    this.RaiseDataMemberChanging("HasNoDate");
                    this.ValidateProperty("HasNoDate", value);
                    this._hasNoDate = value;
                    this.RaiseDataMemberChanged("HasNoDate");
                }
            }
        }
        private bool? _hasNoDate;

        [DataMember]
        public bool HasWaitingList
        {
            get
            {
                return this._hasWaitingList;
            }
            set
            {
                if (this._hasWaitingList != value)
                {
                    this.RaiseDataMemberChanging("HasWaitingList");
                    this.ValidateProperty("HasWaitingList", value);
                    this._hasWaitingList = value;
                    this.RaiseDataMemberChanged("HasWaitingList");
                }
            }
        }
        private bool _hasWaitingList;

        /// <summary>
        /// Id is writable like every other member and goes through the same change sequence.
        /// Nothing in this class stops it from changing after it has been set, and a fresh instance
        /// reports 0.
        /// </summary>
        [DataMember]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        private int _id;

        [DataMember]
        public bool InArchive
        {
            get
            {
                return this._inArchive;
            }
            set
            {
                if (this._inArchive != value)
                {
                    this.RaiseDataMemberChanging("InArchive");
                    this.ValidateProperty("InArchive", value);
                    this._inArchive = value;
                    this.RaiseDataMemberChanged("InArchive");
                }
            }
        }
        private bool _inArchive;

        /// <summary>
        /// InEuropeCinema, InMaccsBox and IsCinevilleShow are separate bool? flags, and any
        /// combination of true, false and null is accepted.
        /// </summary>
        [DataMember]
        public bool? InEuropeCinema
        {
            get
            {
                return this._inEuropeCinema;
            }
            set
            {
                if (this._inEuropeCinema != value)
                {
                    this.RaiseDataMemberChanging("InEuropeCinema");
                    this.ValidateProperty("InEuropeCinema", value);
                    this._inEuropeCinema = value;
                    this.RaiseDataMemberChanged("InEuropeCinema");
                }
            }
        }
        private bool? _inEuropeCinema;

        [DataMember]
        public bool? InMaccsBox
        {
            get
            {
                return this._inMaccsBox;
            }
            set
            {
                if (this._inMaccsBox != value)
                {
                    this.RaiseDataMemberChanging("InMaccsBox");
                    this.ValidateProperty("InMaccsBox", value);
                    this._inMaccsBox = value;
                    this.RaiseDataMemberChanged("InMaccsBox");
                }
            }
        }
        private bool? _inMaccsBox;

        /// <summary>
        /// InternetTicketLayoutId and TicketLayoutId are independent. A null here does not mean
        /// TicketLayoutId is used in its place, because no such fallback exists in this class.
        /// </summary>
        [DataMember]
        public int? InternetTicketLayoutId
        {
            get
            {
                return this._internetTicketLayoutId;
            }
            set
            {
                if (this._internetTicketLayoutId != value)
                {
                    this.RaiseDataMemberChanging("InternetTicketLayoutId");
                    this.ValidateProperty("InternetTicketLayoutId", value);
                    this._internetTicketLayoutId = value;
                    this.RaiseDataMemberChanged("InternetTicketLayoutId");
                }
            }
        }
        private int? _internetTicketLayoutId;

        [DataMember]
        public bool? IsCinevilleShow
        {
            get
            {
                return this._isCinevilleShow;
            }
            set
            {
                if (this._isCinevilleShow != value)
                {
                    this.RaiseDataMemberChanging("IsCinevilleShow");
                    this.ValidateProperty("IsCinevilleShow", value);
                    this._isCinevilleShow = value;
                    this.RaiseDataMemberChanged("IsCinevilleShow");
                }
            }
        }
        private bool? _isCinevilleShow;

        /// <summary>
        /// IsExpected, IsGratis, IsKinderfilm and IsRescheduled each follow the bool? rules: null
        /// equals null, and any move between null, false and true runs the change sequence once.
        /// </summary>
        [DataMember]
        public bool? IsExpected
        {
            get
            {
                return this._isExpected;
            }
            set
            {
                if (this._isExpected != value)
                {
                    this.RaiseDataMemberChanging("IsExpected");
                    this.ValidateProperty("IsExpected", value);
                    this._isExpected = value;
                    this.RaiseDataMemberChanged("IsExpected");
                }
            }
        }
        private bool? _isExpected;

        [DataMember]
        public bool? IsGratis
        {
            get
            {
                return this._isGratis;
            }
            set
            {
                if (this._isGratis != value)
                {
                    this.RaiseDataMemberChanging("IsGratis");
                    this.ValidateProperty("IsGratis", value);
                    this._isGratis = value;
                    this.RaiseDataMemberChanged("IsGratis");
                }
            }
        }
        private bool? _isGratis;

        [DataMember]
        public bool? IsKinderfilm
        {
            get
            {
                return this._isKinderfilm;
            }
            set
            {
                if (this._isKinderfilm != value)
                {
                    this.RaiseDataMemberChanging("IsKinderfilm");
                    this.ValidateProperty("IsKinderfilm", value);
                    this._isKinderfilm = value;
                    this.RaiseDataMemberChanged("IsKinderfilm");
                }
            }
        }
        private bool? _isKinderfilm;

        /// <summary>
        /// IsRescheduled is not set automatically when a date or time property changes; it changes
        /// only when it is assigned directly.
        /// </summary>
        [DataMember]
        public bool? IsRescheduled
        {
            get
            {
                return this._isRescheduled;
            }
            set
            {
                if (this._isRescheduled != value)
                {
                    this.RaiseDataMemberChanging("IsRescheduled");
                    this.ValidateProperty("IsRescheduled", value);
                    this._isRescheduled = value;
                    this.RaiseDataMemberChanged("IsRescheduled");
                }
            }
        }
        private bool? _isRescheduled;

        /// <summary>
        /// The KorteTekst slots Taal1 to Taal5 are five independent strings with no fallback
        /// between them, like the LangeTekst slots below. Each slot is compared and notified on its
        /// own.
        /// </summary>
        [DataMember]
        public string KorteTekstTaal1
        {
            get
            {
                return this._korteTekstTaal1;
            }
            set
            {
                if (this._korteTekstTaal1 != value)
                {
                    this.RaiseDataMemberChanging("KorteTekstTaal1");
                    this.ValidateProperty("KorteTekstTaal1", value);
                    this._korteTekstTaal1 = value;
                    this.RaiseDataMemberChanged("KorteTekstTaal1");
                }
            }
        }
        private string _korteTekstTaal1;

        [DataMember]
        public string KorteTekstTaal2
        {
            get
            {
                return this._korteTekstTaal2;
            }
            set
            {
                if (this._korteTekstTaal2 != value)
                {
                    this.RaiseDataMemberChanging("KorteTekstTaal2");
                    this.ValidateProperty("KorteTekstTaal2", value);
                    this._korteTekstTaal2 = value;
                    this.RaiseDataMemberChanged("KorteTekstTaal2");
                }
            }
        }
        private string _korteTekstTaal2;

        [DataMember]
        public string KorteTekstTaal3
        {
            get
            {
                return this._korteTekstTaal3;
            }
            set
            {
                if (this._korteTekstTaal3 != value)
                {
                    this.RaiseDataMemberChanging("KorteTekstTaal3");
                    this.ValidateProperty("KorteTekstTaal3", value);
                    this._korteTekstTaal3 = value;
                    this.RaiseDataMemberChanged("KorteTekstTaal3");
                }
            }
        }
        private string _korteTekstTaal3;

        [DataMember]
        public string KorteTekstTaal4
        {
            get
            {
                return this._korteTekstTaal4;
            }
            set
            {
                if (this._korteTekstTaal4 != value)
                {
                    this.RaiseDataMemberChanging("KorteTekstTaal4");
                    this.ValidateProperty("KorteTekstTaal4", value);
                    this._korteTekstTaal4 = value;
                    this.RaiseDataMemberChanged("KorteTekstTaal4");
                }
            }
        }
        private string _korteTekstTaal4;

        [DataMember]
        public string KorteTekstTaal5
        {
            get
            {
                return this._korteTekstTaal5;
            }
            set
            {
                if (this._korteTekstTaal5 != value)
                {
                    this.RaiseDataMemberChanging("KorteTekstTaal5");
                    this.ValidateProperty("KorteTekstTaal5", value);
                    this._korteTekstTaal5 = value;
                    this.RaiseDataMemberChanged("KorteTekstTaal5");
                }
            }
        }
        private string _korteTekstTaal5;

        /// <summary>
        /// A LangeTekst slot and the KorteTekst slot with the same number are not derived from each
        /// other, so updating one leaves the other as it was.
        /// </summary>
        [DataMember]
        public string LangeTekstTaal1
        {
            get
            {
                return this._langeTekstTaal1;
            }
            set
            {
                if (this._langeTekstTaal1 != value)
                {
                    this.RaiseDataMemberChanging("LangeTekstTaal1");
                    this.ValidateProperty("LangeTekstTaal1", value);
                    this._langeTekstTaal1 = value;
                    this.RaiseDataMemberChanged("LangeTekstTaal1");
                }
            }
        }
        private string _langeTekstTaal1;

        [DataMember]
        public string LangeTekstTaal2
        {
            get
            {
                return this._langeTekstTaal2;
            }
            set
            {
                if (this._langeTekstTaal2 != value)
                {
                    this.RaiseDataMemberChanging("LangeTekstTaal2");
                    this.ValidateProperty("LangeTekstTaal2", value);
                    this._langeTekstTaal2 = value;
                    this.RaiseDataMemberChanged("LangeTekstTaal2");
                }
            }
        }
        private string _langeTekstTaal2;

        [DataMember]
        public string LangeTekstTaal3
        {
            get
            {
                return this._langeTekstTaal3;
            }
            set
            {
                if (this._langeTekstTaal3 != value)
                {
                    this.RaiseDataMemberChanging("LangeTekstTaal3");
                    this.ValidateProperty("LangeTekstTaal3", value);
                    this._langeTekstTaal3 = value;
                    this.RaiseDataMemberChanged("LangeTekstTaal3");
                }
            }
        }
        private string _langeTekstTaal3;

        [DataMember]
        public string LangeTekstTaal4
        {
            get
            {
                return this._langeTekstTaal4;
            }
            set
            {
                if (this._langeTekstTaal4 != value)
                {
                    this.RaiseDataMemberChanging("LangeTekstTaal4");
                    this.ValidateProperty("LangeTekstTaal4", value);
                    this._langeTekstTaal4 = value;
                    this.RaiseDataMemberChanged("LangeTekstTaal4");
                }
            }
        }
        private string _langeTekstTaal4;

        [DataMember]
        public string LangeTekstTaal5
        {
            get
            {
                return this._langeTekstTaal5;
            }
            set
            {
                if (this._langeTekstTaal5 != value)
                {
                    this.RaiseDataMemberChanging("LangeTekstTaal5");
                    this.ValidateProperty("LangeTekstTaal5", value);
                    this._langeTekstTaal5 = value;
                    this.RaiseDataMemberChanged("LangeTekstTaal5");
                }
            }
        }
        private string _langeTekstTaal5;

        /// <summary>
        /// LengthAfterShow, LengthPreShow and Pauze are bare int? values with no range attribute
        /// declared on them. This class neither adds them to TijdStart or TijdEind nor checks them
        /// against each other.
        /// </summary>
        [DataMember]
        public int? LengthAfterShow
        {
            get
            {
                return this._lengthAfterShow;
            }
            set
            {
                if (this._lengthAfterShow != value)
                {
                    this.RaiseDataMemberChanging("LengthAfterShow");
                    this.ValidateProperty("LengthAfterShow", value);
                    this._lengthAfterShow = value;
                    this.RaiseDataMemberChanged("LengthAfterShow");
                }
            }
        }
        private int? _lengthAfterShow;

        [DataMember]
        public int? LengthPreShow
        {
            get
            {
                return this._lengthPreShow;
            }
            set
            {
                if (this._lengthPreShow != value)
                {
                    this.RaiseDataMemberChanging("LengthPreShow");
                    this.ValidateProperty("LengthPreShow", value);
                    this._lengthPreShow = value;
                    this.RaiseDataMemberChanged("LengthPreShow");
                }
            }
        }
        private int? _lengthPreShow;

        /// <summary>
        /// MaccsboxNoPeriod and MaccsboxShowCode are stored as given, and InMaccsBox is not set or
        /// cleared when either of them changes.
        /// </summary>
        [DataMember]
        public int? MaccsboxNoPeriod
        {
            get
            {
                return this._maccsboxNoPeriod;
            }
            set
            {
                if (this._maccsboxNoPeriod != value)
                {
                    this.RaiseDataMemberChanging("MaccsboxNoPeriod");
                    this.ValidateProperty("MaccsboxNoPeriod", value);
                    this._maccsboxNoPeriod = value;
                    this.RaiseDataMemberChanged("MaccsboxNoPeriod");
                }
            }
        }
        private int? _maccsboxNoPeriod;

        [DataMember]
        public int? MaccsboxShowCode
        {
            get
            {
                return this._maccsboxShowCode;
            }
            set
            {
                if (this._maccsboxShowCode != value)
                {
                    this.RaiseDataMemberChanging("MaccsboxShowCode");
                    this.ValidateProperty("MaccsboxShowCode", value);
                    this._maccsboxShowCode = value;
                    this.RaiseDataMemberChanged("MaccsboxShowCode");
                }
            }
        }
        private int? _maccsboxShowCode;

        /// <summary>
        /// MemberGroup is the object counterpart of MemberGroupId. Like the other three object
        /// properties, it is hidden from generated fields and never synchronised with its id here.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public MemberGroup MemberGroup
        {
            get
            {
                return this._memberGroup;
            }
            set
            {
                if (this._memberGroup != value)
                {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        private MemberGroup _memberGroup;

        [DataMember]
        public int? MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                if (this._memberGroupId != value)
                {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        private int? _memberGroupId;

        /// <summary>
        /// Memo text, Memofile bytes and MemoFileExtension are three separate members. Setting the
        /// file does not set the extension, so a reader that needs both must check each one.
        /// </summary>
        [DataMember]
        public string Memo
        {
            get
            {
                return this._memo;
            }
            set
            {
                if (this._memo != value)
                {
                    this.RaiseDataMemberChanging("Memo");
                    this.ValidateProperty("Memo", value);
                    this._memo = value;
                    this.RaiseDataMemberChanged("Memo");
                }
            }
        }
        private string _memo;

        /// <summary>
        /// For byte[], the != test compares references, not contents. Assigning a new array with
        /// the same bytes as the stored one runs the full change sequence, while changing bytes
        /// inside the stored array raises nothing. The getter returns the stored array itself, so
        /// edits made through it skip both notifications and validation.
        /// </summary>
        [DataMember]
        public byte[] Memofile
        {
            get
            {
                return this._memofile;
            }
            set
            {
                if (this._memofile != value)
                {
                    this.RaiseDataMemberChanging("Memofile");
                    this.ValidateProperty("Memofile", value);
                    this._memofile = value;
                    this.RaiseDataMemberChanged("Memofile");
                }
            }
        }
        private byte[] _memofile;

        [DataMember]
        public string MemoFileExtension
        {
            get
            {
                return this._memoFileExtension;
            }
            set
            {
                if (this._memoFileExtension != value)
                {
                    this.RaiseDataMemberChanging("MemoFileExtension");
                    this.ValidateProperty("MemoFileExtension", value);
                    this._memoFileExtension = value;
                    this.RaiseDataMemberChanged("MemoFileExtension");
                }
            }
        }
        private string _memoFileExtension;

        /// <summary>
        /// MinimumAge is a string, so the comparison is textual: "12" over "012" counts as a
        /// change. No numeric parsing or range check happens in this class.
        /// </summary>
        [DataMember]
        public string MinimumAge
        {
            get
            {
                return this._minimumAge;
            }
            set
            {
                if (this._minimumAge != value)
                {
                    this.RaiseDataMemberChanging("MinimumAge");
                    this.ValidateProperty("MinimumAge", value);
                    this._minimumAge = value;
                    this.RaiseDataMemberChanged("MinimumAge");
                }
            }
        }
        private string _minimumAge;

        [DataMember]
        public int? Pauze
        {
            get
            {
                return this._pauze;
            }
            set
            {
                if (this._pauze != value)
                {
                    this.RaiseDataMemberChanging("Pauze");
                    this.ValidateProperty("Pauze", value);
                    this._pauze = value;
                    this.RaiseDataMemberChanged("Pauze");
                }
            }
        }
        private int? _pauze;

        /// <summary>
        /// Prijzenschema follows the same rules as the other object-valued properties: it is hidden
        /// from generated fields and not kept in step with PrijzenschemaId.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Prijzenschema Prijzenschema
        {
            get
            {
                return this._prijzenschema;
            }
            set
            {
                if (this._prijzenschema != value)
                {
                    this.RaiseDataMemberChanging("Prijzenschema");
                    this.ValidateProperty("Prijzenschema", value);
                    this._prijzenschema = value;
                    this.RaiseDataMemberChanged("Prijzenschema");
                }
            }
        }
        private Prijzenschema _prijzenschema;

        [DataMember]
        public int? PrijzenschemaId
        {
            get
            {
                return this._prijzenschemaId;
            }
            set
            {
                if (this._prijzenschemaId != value)
                {
                    this.RaiseDataMemberChanging("PrijzenschemaId");
                    this.ValidateProperty("PrijzenschemaId", value);
                    this._prijzenschemaId = value;
                    this.RaiseDataMemberChanged("PrijzenschemaId");
                }
            }
        }
        private int? _prijzenschemaId;

        /// <summary>
        /// Decimal equality is numeric and ignores scale. With 1.0 stored, assigning 1.00 is equal,
        /// so nothing is raised and the stored value keeps one decimal place. Null against 0 is
        /// unequal, so clearing a 0 to null is a change.
        /// </summary>
        [DataMember]
        public decimal? Remittance
        {
            get
            {
                return this._remittance;
            }
            set
            {
                if (this._remittance != value)
                {
                    this.RaiseDataMemberChanging("Remittance");
                    this.ValidateProperty("Remittance", value);
                    this._remittance = value;
                    this.RaiseDataMemberChanged("Remittance");
                }
            }
        }
        private decimal? _remittance;

        /// <summary>
        /// ScanCountForeignTickets and ScanCountPeopleExit are plain settable values with no
        /// increment method. A caller adding one must read, add and assign, and each assignment
        /// runs the change sequence once.
        /// </summary>
        [DataMember]
        public int? ScanCountForeignTickets
        {
            get
            {
                return this._scanCountForeignTickets;
            }
            set
            {
                if (this._scanCountForeignTickets != value)
                {
                    this.RaiseDataMemberChanging("ScanCountForeignTickets");
                    this.ValidateProperty("ScanCountForeignTickets", value);
                    this._scanCountForeignTickets = value;
                    this.RaiseDataMemberChanged("ScanCountForeignTickets");
                }
            }
        }
        private int? _scanCountForeignTickets;

        [DataMember]
        public int? ScanCountPeopleExit
        {
            get
            {
                return this._scanCountPeopleExit;
            }
            set
            {
                if (this._scanCountPeopleExit != value)
                {
                    this.RaiseDataMemberChanging("ScanCountPeopleExit");
                    this.ValidateProperty("ScanCountPeopleExit", value);
                    this._scanCountPeopleExit = value;
                    this.RaiseDataMemberChanged("ScanCountPeopleExit");
                }
            }
        }
        private int? _scanCountPeopleExit;

        /// <summary>
        /// ScannerSlide and WebSeatmapMode are non-nullable ints stored as raw numbers. No enum or
        /// range limits the values accepted here, and both start at 0.
        /// </summary>
        [DataMember]
        public int ScannerSlide
        {
            get
            {
                return this._scannerSlide;
            }
            set
            {
                if (this._scannerSlide != value)
                {
                    this.RaiseDataMemberChanging("ScannerSlide");
                    this.ValidateProperty("ScannerSlide", value);
                    this._scannerSlide = value;
                    this.RaiseDataMemberChanged("ScannerSlide");
                }
            }
        }
        private int _scannerSlide;

        /// <summary>
        /// ShowGraphicSeatmap is not linked to WebSeatmapMode; either can change without affecting
        /// the other.
        /// </summary>
        [DataMember]
        public bool ShowGraphicSeatmap
        {
            get
            {
                return this._showGraphicSeatmap;
            }
            set
            {
                if (this._showGraphicSeatmap != value)
                {
                    this.RaiseDataMemberChanging("ShowGraphicSeatmap");
                    this.ValidateProperty("ShowGraphicSeatmap", value);
                    this._showGraphicSeatmap = value;
                    this.RaiseDataMemberChanged("ShowGraphicSeatmap");
                }
            }
        }
        private bool _showGraphicSeatmap;

        /// <summary>
        /// TicketLayoutId and TicketTemplateId are separate nullable ids, and nothing here ties a
        /// layout to a template.
        /// </summary>
        [DataMember]
        public int? TicketLayoutId
        {
            get
            {
                return this._ticketLayoutId;
            }
            set
            {
                if (this._ticketLayoutId != value)
                {
                    this.RaiseDataMemberChanging("TicketLayoutId");
                    this.ValidateProperty("TicketLayoutId", value);
                    this._ticketLayoutId = value;
                    this.RaiseDataMemberChanged("TicketLayoutId");
                }
            }
        }
        private int? _ticketLayoutId;

        [DataMember]
        public int? TicketTemplateId
        {
            get
            {
                return this._ticketTemplateId;
            }
            set
            {
                if (this._ticketTemplateId != value)
                {
                    this.RaiseDataMemberChanging("TicketTemplateId");
                    this.ValidateProperty("TicketTemplateId", value);
                    this._ticketTemplateId = value;
                    this.RaiseDataMemberChanged("TicketTemplateId");
                }
            }
        }
        private int? _ticketTemplateId;

        /// <summary>
        /// The Tijd properties use the same tick-only DateTime comparison as DatumOpvoering. No
        /// order among TijdDeurOpen, TijdDeurGesloten, TijdStart and TijdEind is enforced: TijdEind
        /// can be given a value earlier than TijdStart and is stored as given.
        /// </summary>
        [DataMember]
        public DateTime? TijdDeurGesloten
        {
            get
            {
                return this._tijdDeurGesloten;
            }
            set
            {
                if (this._tijdDeurGesloten != value)
                {
                    this.RaiseDataMemberChanging("TijdDeurGesloten");
                    this.ValidateProperty("TijdDeurGesloten", value);
                    this._tijdDeurGesloten = value;
                    this.RaiseDataMemberChanged("TijdDeurGesloten");
                }
            }
        }
        private DateTime? _tijdDeurGesloten;

        [DataMember]
        public DateTime? TijdDeurOpen
        {
            get
            {
                return this._tijdDeurOpen;
            }
            set
            {
                if (this._tijdDeurOpen != value)
                {
                    this.RaiseDataMemberChanging("TijdDeurOpen");
                    this.ValidateProperty("TijdDeurOpen", value);
                    this._tijdDeurOpen = value;
                    this.RaiseDataMemberChanged("TijdDeurOpen");
                }
            }
        }
        private DateTime? _tijdDeurOpen;

        [DataMember]
        public DateTime? TijdEind
        {
            get
            {
                return this._tijdEind;
            }
            set
            {
                if (this._tijdEind != value)
                {
                    this.RaiseDataMemberChanging("TijdEind");
                    this.ValidateProperty("TijdEind", value);
                    this._tijdEind = value;
                    this.RaiseDataMemberChanged("TijdEind");
                }
            }
        }
        private DateTime? _tijdEind;

        /// <summary>
        /// TijdEindeVerkoop1 and TijdEindeVerkoop2 are two independent values, with no derived
        /// relation to each other or to WebSalesEndOverride.
        /// </summary>
        [DataMember]
        public DateTime? TijdEindeVerkoop1
        {
            get
            {
                return this._tijdEindeVerkoop1;
            }
            set
            {
                if (this._tijdEindeVerkoop1 != value)
                {
                    this.RaiseDataMemberChanging("TijdEindeVerkoop1");
                    this.ValidateProperty("TijdEindeVerkoop1", value);
                    this._tijdEindeVerkoop1 = value;
                    this.RaiseDataMemberChanged("TijdEindeVerkoop1");
                }
            }
        }
        private DateTime? _tijdEindeVerkoop1;

        [DataMember]
        public DateTime? TijdEindeVerkoop2
        {
            get
            {
                return this._tijdEindeVerkoop2;
            }
            set
            {
                if (this._tijdEindeVerkoop2 != value)
                {
                    this.RaiseDataMemberChanging("TijdEindeVerkoop2");
                    this.ValidateProperty("TijdEindeVerkoop2", value);
                    this._tijdEindeVerkoop2 = value;
                    this.RaiseDataMemberChanged("TijdEindeVerkoop2");
                }
            }
        }
        private DateTime? _tijdEindeVerkoop2;

        [DataMember]
        public DateTime? TijdStart
        {
            get
            {
                return this._tijdStart;
            }
            set
            {
                if (this._tijdStart != value)
                {
                    this.RaiseDataMemberChanging("TijdStart");
                    this.ValidateProperty("TijdStart", value);
                    this._tijdStart = value;
                    this.RaiseDataMemberChanged("TijdStart");
                }
            }
        }
        private DateTime? _tijdStart;

        /// <summary>
        /// No setter in this class refreshes TimeDateStamp. Changing another property leaves it at
        /// its previous value, and it changes only when assigned directly.
        /// </summary>
        [DataMember]
        public DateTime? TimeDateStamp
        {
            get
            {
                return this._timeDateStamp;
            }
            set
            {
                if (this._timeDateStamp != value)
                {
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                }
            }
        }
        private DateTime? _timeDateStamp;

        /// <summary>
        /// TimeSlotId is a bare nullable id with no object property beside it, and null and 0 are
        /// distinct values.
        /// </summary>
        [DataMember]
        public int? TimeSlotId
        {
            get
            {
                return this._timeSlotId;
            }
            set
            {
                if (this._timeSlotId != value)
                {
                    this.RaiseDataMemberChanging("TimeSlotId");
                    this.ValidateProperty("TimeSlotId", value);
                    this._timeSlotId = value;
                    this.RaiseDataMemberChanged("TimeSlotId");
                }
            }
        }
        private int? _timeSlotId;

        /// <summary>
        /// ToonInAgenda and WebTicketVerkoop are bool? flags with the same three-state behaviour as
        /// Actief. A null here is stored and serialized as null, not turned into false.
        /// </summary>
        [DataMember]
        public bool? ToonInAgenda
        {
            get
            {
                return this._toonInAgenda;
            }
            set
            {
                if (this._toonInAgenda != value)
                {
                    this.RaiseDataMemberChanging("ToonInAgenda");
                    this.ValidateProperty("ToonInAgenda", value);
                    this._toonInAgenda = value;
                    this.RaiseDataMemberChanged("ToonInAgenda");
                }
            }
        }
        private bool? _toonInAgenda;

        /// <summary>
        /// WebSalesEndOverride is an int? that is stored as given; this class does not combine it
        /// with TijdEindeVerkoop1 or any other time.
        /// </summary>
        [DataMember]
        public int? WebSalesEndOverride
        {
            get
            {
                return this._webSalesEndOverride;
            }
            set
            {
                if (this._webSalesEndOverride != value)
                {
                    this.RaiseDataMemberChanging("WebSalesEndOverride");
                    this.ValidateProperty("WebSalesEndOverride", value);
                    this._webSalesEndOverride = value;
                    this.RaiseDataMemberChanged("WebSalesEndOverride");
                }
            }
        }
        private int? _webSalesEndOverride;

        [DataMember]
        public int WebSeatmapMode
        {
            get
            {
                return this._webSeatmapMode;
            }
            set
            {
                if (this._webSeatmapMode != value)
                {
                    this.RaiseDataMemberChanging("WebSeatmapMode");
                    this.ValidateProperty("WebSeatmapMode", value);
                    this._webSeatmapMode = value;
                    this.RaiseDataMemberChanged("WebSeatmapMode");
                }
            }
        }
        private int _webSeatmapMode;

        [DataMember]
        public bool? WebTicketVerkoop
        {
            get
            {
                return this._webTicketVerkoop;
            }
            set
            {
                if (this._webTicketVerkoop != value)
                {
                    this.RaiseDataMemberChanging("WebTicketVerkoop");
                    this.ValidateProperty("WebTicketVerkoop", value);
                    this._webTicketVerkoop = value;
                    this.RaiseDataMemberChanged("WebTicketVerkoop");
                }
            }
        }
        private bool? _webTicketVerkoop;

        /// <summary>
        /// ZaalplattegrondId comes last in the file, but members added after it would still
        /// serialize in name order, not in file order.
        /// </summary>
        [DataMember]
        public int? ZaalplattegrondId
        {
            get
            {
                return this._zaalplattegrondId;
            }
            set
            {
                if (this._zaalplattegrondId != value)
                {
                    this.RaiseDataMemberChanging("ZaalplattegrondId");
                    this.ValidateProperty("ZaalplattegrondId", value);
                    this._zaalplattegrondId = value;
                    this.RaiseDataMemberChanged("ZaalplattegrondId");
                }
            }
        }
        /// <summary>
        /// Starts as null. Like every backing field here, the only code in the class that assigns
        /// it is its own setter, which writes it only after the equality check and validation have
        /// passed.
        /// </summary>
        private int? _zaalplattegrondId;


        #endregion
    }
}
