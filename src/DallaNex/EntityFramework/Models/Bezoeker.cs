using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace DallaNex.EntityFramework.Models
{
    /// <summary>
    /// The serializer matches this contract by name and namespace. The namespace string has to stay
    /// identical to the one the service writes, or incoming data will not map onto this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Bezoeker : ComplexObject
    {
        #region Primitiive eigenschappen
    
        /// <summary>
        /// [DataMember] sits on the property, not the field, so the serializer reads and writes
        /// through this getter and setter. The comparison, validation and events therefore also run
        /// while an instance is filled from service data.
        /// </summary>
        [DataMember]
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Plain int comparison. Assigning 5 when _id already holds 5 skips the whole
                // block, so repeated assignments cost nothing, while going from 0 to 5 runs the
                // full sequence.
                if (_id != value)
                {
                    // Changing is raised while _id still holds the old value, so listeners can
                    // record it before it is overwritten. Moving this call below the assignment
                    // would hand them the new value instead.
                    RaiseDataMemberChanging("Id");
                    // Validation receives the candidate value rather than the field, so any rules
                    // are checked against what is about to be stored, not what was there before.
                    ValidateProperty("Id", value);
                    _id = value;
                    // Changed comes only after the store, so a handler that reads Id from inside
                    // it already sees the new number.
                    RaiseDataMemberChanged("Id");
                }
            }
        }
        /// <summary>
        /// Starts at 0 on a new instance. Setting Id to 0 on a fresh object is therefore not a
        /// change and raises no events.
        /// </summary>
        private int _id;
    
        [DataMember]
        public bool Export
        {
            get
            {
                return _export;
            }
            set
            {
                // A non-nullable bool starts at false, so on a new instance only an assignment of
                // true counts as a change. Assigning false leaves the object silent.
                if (_export != value)
                {
                    RaiseDataMemberChanging("Export");
                    ValidateProperty("Export", value);
                    _export = value;
                    RaiseDataMemberChanged("Export");
                }
            }
        }
        private bool _export;
    
        [DataMember]
        public bool Blacklist
        {
            get
            {
                return _blacklist;
            }
            set
            {
                // Flipping this flag does not touch BlacklistRemark or BlacklistEinddatum. Nothing
                // in this setter sets or clears them.
                if (_blacklist != value)
                {
                    RaiseDataMemberChanging("Blacklist");
                    ValidateProperty("Blacklist", value);
                    _blacklist = value;
                    RaiseDataMemberChanged("Blacklist");
                }
            }
        }
        private bool _blacklist;
    
        [DataMember]
        public bool WithoutAccount
        {
            get
            {
                return _withoutAccount;
            }
            set
            {
                // Each flip yields its own changing/changed pair. For example, false to true and
                // back to false produces two full notification sequences.
                if (_withoutAccount != value)
                {
                    RaiseDataMemberChanging("WithoutAccount");
                    ValidateProperty("WithoutAccount", value);
                    _withoutAccount = value;
                    RaiseDataMemberChanged("WithoutAccount");
                }
            }
        }
        private bool _withoutAccount;
    
        [DataMember]
        public int Gender
        {
            get
            {
                return _gender;
            }
            set
            {
                // No range check happens here. Any int, including negatives, reaches validation
                // and the field, and this member is kept apart from the bool? Geslacht.
                if (_gender != value)
                {
                    RaiseDataMemberChanging("Gender");
                    ValidateProperty("Gender", value);
                    _gender = value;
                    RaiseDataMemberChanged("Gender");
                }
            }
        }
        private int _gender;

        [DataMember]
        public string Achternaam
        {
            get
            {
                return _achternaam;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Changing "abc" to
                // "Abc" counts as a change, and so does switching between null and an empty
                // string.
                if (_achternaam != value)
                {
                    RaiseDataMemberChanging("Achternaam");
                    ValidateProperty("Achternaam", value);
                    _achternaam = value;
                    RaiseDataMemberChanged("Achternaam");
                }
            }
        }
        private string _achternaam;
    
        [DataMember]
        public bool? Actief
        {
            get
            {
                return _actief;
            }
            set
            {
                // Lifted comparison on bool?: null against false is unequal, so moving from no
                // value to false raises events. Null against null is equal and does nothing.
                if (_actief != value)
                {
                    RaiseDataMemberChanging("Actief");
                    ValidateProperty("Actief", value);
                    _actief = value;
                    RaiseDataMemberChanged("Actief");
                }
            }
        }
        private Nullable<bool> _actief;
    
        [DataMember]
        public string BankIdentifierCode
        {
            get
            {
                return _bankIdentifierCode;
            }
            set
            {
                // Stored exactly as given, with no trimming or case folding. " X" and "X" are
                // different values, and switching between them raises events.
                if (_bankIdentifierCode != value)
                {
                    RaiseDataMemberChanging("BankIdentifierCode");
                    ValidateProperty("BankIdentifierCode", value);
                    _bankIdentifierCode = value;
                    RaiseDataMemberChanged("BankIdentifierCode");
                }
            }
        }
        private string _bankIdentifierCode;
    
        [DataMember]
        public int? BetalingsVerzoeken
        {
            get
            {
                return _betalingsVerzoeken;
            }
            set
            {
                // int? allows an absent value. Going from 0 to null is a change, because a null
                // and a number never compare equal under lifted !=.
                if (_betalingsVerzoeken != value)
                {
                    RaiseDataMemberChanging("BetalingsVerzoeken");
                    ValidateProperty("BetalingsVerzoeken", value);
                    _betalingsVerzoeken = value;
                    RaiseDataMemberChanged("BetalingsVerzoeken");
                }
            }
        }
        private Nullable<int> _betalingsVerzoeken;
    
        [DataMember]
        public string BlacklistRemark
        {
            get
            {
                return _blacklistRemark;
            }
            set
            {
                // An empty string stays empty rather than being turned into null, and the two are
                // reported as different values when one replaces the other.
                if (_blacklistRemark != value)
                {
                    RaiseDataMemberChanging("BlacklistRemark");
                    ValidateProperty("BlacklistRemark", value);
                    _blacklistRemark = value;
                    RaiseDataMemberChanged("BlacklistRemark");
                }
            }
        }
        private string _blacklistRemark;
    
        [DataMember]
        public string BurgerServicenummer
        {
            get
            {
                return _burgerServicenummer;
            }
            set
            {
                // Kept as a string, so leading zeros survive. The setter itself checks neither
                // length nor digits.
                if (_burgerServicenummer != value)
                {
                    RaiseDataMemberChanging("BurgerServicenummer");
                    ValidateProperty("BurgerServicenummer", value);
                    _burgerServicenummer = value;
                    RaiseDataMemberChanged("BurgerServicenummer");
                }
            }
        }
        private string _burgerServicenummer;
    
        [DataMember]
        public string EmailAdres
        {
            get
            {
                return _emailAdres;
            }
            set
            {
                // The setter does no format check. Any text reaches the field unless
                // ValidateProperty turns it down.
                if (_emailAdres != value)
                {
                    RaiseDataMemberChanging("EmailAdres");
                    ValidateProperty("EmailAdres", value);
                    _emailAdres = value;
                    RaiseDataMemberChanged("EmailAdres");
                }
            }
        }
        private string _emailAdres;
    
        [DataMember]
        public string Fax
        {
            get
            {
                return _fax;
            }
            set
            {
                // Whitespace counts: going from "1" to "1 " is a change and raises the full event
                // sequence.
                if (_fax != value)
                {
                    RaiseDataMemberChanging("Fax");
                    ValidateProperty("Fax", value);
                    _fax = value;
                    RaiseDataMemberChanged("Fax");
                }
            }
        }
        private string _fax;
    
        [DataMember]
        public string FotoURL
        {
            get
            {
                return _fotoURL;
            }
            set
            {
                // Independent of PhotoId and Afbeelding. Updating this string leaves both of them
                // as they are.
                if (_fotoURL != value)
                {
                    RaiseDataMemberChanging("FotoURL");
                    ValidateProperty("FotoURL", value);
                    _fotoURL = value;
                    RaiseDataMemberChanged("FotoURL");
                }
            }
        }
        private string _fotoURL;
    
        [DataMember]
        public string Functie
        {
            get
            {
                return _functie;
            }
            set
            {
                if (_functie != value)
                {
                    // Changing is raised before validation has run, so it announces an attempted
                    // change whose outcome is not yet known to listeners.
                    RaiseDataMemberChanging("Functie");
                    ValidateProperty("Functie", value);
                    _functie = value;
                    RaiseDataMemberChanged("Functie");
                }
            }
        }
        private string _functie;
    
        [DataMember]
        public System.DateTime? GeboorteDatum
        {
            get
            {
                return _geboorteDatum;
            }
            set
            {
                // DateTime? equality compares ticks only. The same clock value with a different
                // Kind, such as Utc versus Local, counts as unchanged and raises nothing.
                if (_geboorteDatum != value)
                {
                    RaiseDataMemberChanging("GeboorteDatum");
                    ValidateProperty("GeboorteDatum", value);
                    _geboorteDatum = value;
                    RaiseDataMemberChanged("GeboorteDatum");
                }
            }
        }
        private Nullable<System.DateTime> _geboorteDatum;
    
        [DataMember]
        public string GeheimAntwoord
        {
            get
            {
                return _geheimAntwoord;
            }
            set
            {
                // Stored verbatim and not tied to GeheimeVraag. Either one can be set without the
                // other.
                if (_geheimAntwoord != value)
                {
                    RaiseDataMemberChanging("GeheimAntwoord");
                    ValidateProperty("GeheimAntwoord", value);
                    _geheimAntwoord = value;
                    RaiseDataMemberChanged("GeheimAntwoord");
                }
            }
        }
        private string _geheimAntwoord;
    
        [DataMember]
        public string GeheimeVraag
        {
            get
            {
                return _geheimeVraag;
            }
            set
            {
                // Its own notification pair. Changing the question does not reset or re-validate
                // the stored answer.
                if (_geheimeVraag != value)
                {
                    RaiseDataMemberChanging("GeheimeVraag");
                    ValidateProperty("GeheimeVraag", value);
                    _geheimeVraag = value;
                    RaiseDataMemberChanged("GeheimeVraag");
                }
            }
        }
        private string _geheimeVraag;
    
        [DataMember]
        public bool? Geslacht
        {
            get
            {
                return _geslacht;
            }
            set
            {
                // Three states: null, false and true. This is a separate member from the int
                // Gender, and setting one does not update the other.
                if (_geslacht != value)
                {
                    RaiseDataMemberChanging("Geslacht");
                    ValidateProperty("Geslacht", value);
                    _geslacht = value;
                    RaiseDataMemberChanged("Geslacht");
                }
            }
        }
        private Nullable<bool> _geslacht;
    
        [DataMember]
        public bool? Geblokkeerd
        {
            get
            {
                return _geblokkeerd;
            }
            set
            {
                // Null and false are stored and reported as different values, so code that reads
                // this flag has to decide how to treat null itself.
                if (_geblokkeerd != value)
                {
                    RaiseDataMemberChanging("Geblokkeerd");
                    ValidateProperty("Geblokkeerd", value);
                    _geblokkeerd = value;
                    RaiseDataMemberChanged("Geblokkeerd");
                }
            }
        }
        private Nullable<bool> _geblokkeerd;
    
        [DataMember]
        public string HashedWachtwoord
        {
            get
            {
                return _hashedWachtwoord;
            }
            set
            {
                // The string is stored as given; no hashing or transformation happens in this
                // class.
                if (_hashedWachtwoord != value)
                {
                    RaiseDataMemberChanging("HashedWachtwoord");
                    ValidateProperty("HashedWachtwoord", value);
                    _hashedWachtwoord = value;
                    RaiseDataMemberChanged("HashedWachtwoord");
                }
            }
        }
        private string _hashedWachtwoord;
    
        [DataMember]
        public string Huisnummer
        {
            get
            {
                return _huisnummer;
            }
            set
            {
                // A string, so values such as "12a" fit. No numeric parsing takes place.
                if (_huisnummer != value)
                {
                    RaiseDataMemberChanging("Huisnummer");
                    ValidateProperty("Huisnummer", value);
                    _huisnummer = value;
                    RaiseDataMemberChanged("Huisnummer");
                }
            }
        }
        private string _huisnummer;
    
        [DataMember]
        public string Notes
        {
            get
            {
                return _notes;
            }
            set
            {
                // Length is not limited here. Any text, however long, is passed to validation and
                // then stored.
                if (_notes != value)
                {
                    RaiseDataMemberChanging("Notes");
                    ValidateProperty("Notes", value);
                    _notes = value;
                    RaiseDataMemberChanged("Notes");
                }
            }
        }
        private string _notes;
    
        [DataMember]
        public string Opleiding
        {
            get
            {
                return _opleiding;
            }
            set
            {
                // Same compare, notify, validate and store sequence. An equal string assigned
                // again raises nothing.
                if (_opleiding != value)
                {
                    RaiseDataMemberChanging("Opleiding");
                    ValidateProperty("Opleiding", value);
                    _opleiding = value;
                    RaiseDataMemberChanged("Opleiding");
                }
            }
        }
        private string _opleiding;
    
        [DataMember]
        public string Organisatie
        {
            get
            {
                return _organisatie;
            }
            set
            {
                // Plain text member with no link to any related object in this class.
                if (_organisatie != value)
                {
                    RaiseDataMemberChanging("Organisatie");
                    ValidateProperty("Organisatie", value);
                    _organisatie = value;
                    RaiseDataMemberChanged("Organisatie");
                }
            }
        }
        private string _organisatie;
    
        [DataMember]
        public string Postcode
        {
            get
            {
                return _postcode;
            }
            set
            {
                // Spaces and case are not normalised. "1234AB" and "1234 ab" are different values,
                // so switching between them raises events.
                if (_postcode != value)
                {
                    RaiseDataMemberChanging("Postcode");
                    ValidateProperty("Postcode", value);
                    _postcode = value;
                    RaiseDataMemberChanged("Postcode");
                }
            }
        }
        private string _postcode;
    
        [DataMember]
        public string Rekeningnummer
        {
            get
            {
                return _rekeningnummer;
            }
            set
            {
                // Independent of TenNameVan and BankIdentifierCode. Changing it leaves both
                // untouched.
                if (_rekeningnummer != value)
                {
                    RaiseDataMemberChanging("Rekeningnummer");
                    ValidateProperty("Rekeningnummer", value);
                    _rekeningnummer = value;
                    RaiseDataMemberChanged("Rekeningnummer");
                }
            }
        }
        private string _rekeningnummer;
    
        [DataMember]
        public string Salt
        {
            get
            {
                return _salt;
            }
            set
            {
                // Set separately from HashedWachtwoord. Nothing in this class keeps the two in
                // step, so callers assign both.
                if (_salt != value)
                {
                    RaiseDataMemberChanging("Salt");
                    ValidateProperty("Salt", value);
                    _salt = value;
                    RaiseDataMemberChanged("Salt");
                }
            }
        }
        private string _salt;
    
        [DataMember]
        public string Straat
        {
            get
            {
                return _straat;
            }
            set
            {
                // No address parts are combined here. Changing the street leaves Huisnummer,
                // Postcode and Woonplaats as they were.
                if (_straat != value)
                {
                    RaiseDataMemberChanging("Straat");
                    ValidateProperty("Straat", value);
                    _straat = value;
                    RaiseDataMemberChanged("Straat");
                }
            }
        }
        private string _straat;
    
        [DataMember]
        public string Taal
        {
            get
            {
                return _taal;
            }
            set
            {
                // Free text. No list of allowed values is checked in this setter.
                if (_taal != value)
                {
                    RaiseDataMemberChanging("Taal");
                    ValidateProperty("Taal", value);
                    _taal = value;
                    RaiseDataMemberChanged("Taal");
                }
            }
        }
        private string _taal;
    
        [DataMember]
        public string Telefoon1
        {
            get
            {
                return _telefoon1;
            }
            set
            {
                // Telefoon1, Telefoon2 and TelefoonMobiel each carry their own notifications.
                // Setting one never copies into another.
                if (_telefoon1 != value)
                {
                    RaiseDataMemberChanging("Telefoon1");
                    ValidateProperty("Telefoon1", value);
                    _telefoon1 = value;
                    RaiseDataMemberChanged("Telefoon1");
                }
            }
        }
        private string _telefoon1;
    
        [DataMember]
        public string Telefoon2
        {
            get
            {
                return _telefoon2;
            }
            set
            {
                // A null here is a value of its own. Assigning null after a number is reported as
                // a change.
                if (_telefoon2 != value)
                {
                    RaiseDataMemberChanging("Telefoon2");
                    ValidateProperty("Telefoon2", value);
                    _telefoon2 = value;
                    RaiseDataMemberChanged("Telefoon2");
                }
            }
        }
        private string _telefoon2;
    
        [DataMember]
        public string TelefoonMobiel
        {
            get
            {
                return _telefoonMobiel;
            }
            set
            {
                // Same ordinal string comparison as the other phone members, so formatting
                // differences such as spaces or dashes count as changes.
                if (_telefoonMobiel != value)
                {
                    RaiseDataMemberChanging("TelefoonMobiel");
                    ValidateProperty("TelefoonMobiel", value);
                    _telefoonMobiel = value;
                    RaiseDataMemberChanged("TelefoonMobiel");
                }
            }
        }
        private string _telefoonMobiel;
    
        [DataMember]
        public string TenNameVan
        {
            get
            {
                return _tenNameVan;
            }
            set
            {
                // Text only, not linked to Rekeningnummer by any code in this class.
                if (_tenNameVan != value)
                {
                    RaiseDataMemberChanging("TenNameVan");
                    ValidateProperty("TenNameVan", value);
                    _tenNameVan = value;
                    RaiseDataMemberChanged("TenNameVan");
                }
            }
        }
        private string _tenNameVan;
    
        [DataMember]
        public string Tussenvoegsel
        {
            get
            {
                return _tussenvoegsel;
            }
            set
            {
                // CompleteNaam is not recomputed here. Changing a name part leaves CompleteNaam
                // holding its previous text until it is assigned directly.
                if (_tussenvoegsel != value)
                {
                    RaiseDataMemberChanging("Tussenvoegsel");
                    ValidateProperty("Tussenvoegsel", value);
                    _tussenvoegsel = value;
                    RaiseDataMemberChanged("Tussenvoegsel");
                }
            }
        }
        private string _tussenvoegsel;
    
        [DataMember]
        public string Voorletters
        {
            get
            {
                return _voorletters;
            }
            set
            {
                // Stored as given, with no derivation from Voornaam or the reverse.
                if (_voorletters != value)
                {
                    RaiseDataMemberChanging("Voorletters");
                    ValidateProperty("Voorletters", value);
                    _voorletters = value;
                    RaiseDataMemberChanged("Voorletters");
                }
            }
        }
        private string _voorletters;
    
        [DataMember]
        public string Voornaam
        {
            get
            {
                return _voornaam;
            }
            set
            {
                // Setting the first name raises its own pair of events only. It does not trigger a
                // notification for CompleteNaam.
                if (_voornaam != value)
                {
                    RaiseDataMemberChanging("Voornaam");
                    ValidateProperty("Voornaam", value);
                    _voornaam = value;
                    RaiseDataMemberChanged("Voornaam");
                }
            }
        }
        private string _voornaam;
    
        [DataMember]
        public string Wachtwoord
        {
            get
            {
                return _wachtwoord;
            }
            set
            {
                // A plain string member carried in the contract next to HashedWachtwoord and Salt.
                // This class performs no conversion between them.
                if (_wachtwoord != value)
                {
                    RaiseDataMemberChanging("Wachtwoord");
                    ValidateProperty("Wachtwoord", value);
                    _wachtwoord = value;
                    RaiseDataMemberChanged("Wachtwoord");
                }
            }
        }
        private string _wachtwoord;
    
        [DataMember]
        public bool? WilNieuwsbriefOntvangen
        {
            get
            {
                return _wilNieuwsbriefOntvangen;
            }
            set
            {
                // Null is kept as is rather than mapped to false, so a consumer that needs a yes
                // or no must choose how to handle a missing answer.
                if (_wilNieuwsbriefOntvangen != value)
                {
                    RaiseDataMemberChanging("WilNieuwsbriefOntvangen");
                    ValidateProperty("WilNieuwsbriefOntvangen", value);
                    _wilNieuwsbriefOntvangen = value;
                    RaiseDataMemberChanged("WilNieuwsbriefOntvangen");
                }
            }
        }
        private Nullable<bool> _wilNieuwsbriefOntvangen;
    
        [DataMember]
        public string Woonplaats
        {
            get
            {
                return _woonplaats;
            }
            set
            {
                // Same pattern as the other address members: an unchanged string raises nothing,
                // and any difference in spelling or case raises the full sequence.
                if (_woonplaats != value)
                {
                    RaiseDataMemberChanging("Woonplaats");
                    ValidateProperty("Woonplaats", value);
                    _woonplaats = value;
                    RaiseDataMemberChanged("Woonplaats");
                }
            }
        }
        private string _woonplaats;
    
        [DataMember]
        public bool? HasRealPass
        {
            get
            {
                return _hasRealPass;
            }
            set
            {
                // Nothing here prevents HasRealPass and HasTemporaryPass from being true at the
                // same time. Each is set on its own.
                if (_hasRealPass != value)
                {
                    RaiseDataMemberChanging("HasRealPass");
                    ValidateProperty("HasRealPass", value);
                    _hasRealPass = value;
                    RaiseDataMemberChanged("HasRealPass");
                }
            }
        }
        private Nullable<bool> _hasRealPass;
    
        [DataMember]
        public bool? HasTemporaryPass
        {
            get
            {
                return _hasTemporaryPass;
            }
            set
            {
                // Independent of HasRealPass. A change to one raises events for that member only.
                if (_hasTemporaryPass != value)
                {
                    RaiseDataMemberChanging("HasTemporaryPass");
                    ValidateProperty("HasTemporaryPass", value);
                    _hasTemporaryPass = value;
                    RaiseDataMemberChanged("HasTemporaryPass");
                }
            }
        }
        private Nullable<bool> _hasTemporaryPass;
    
        [DataMember]
        public bool? IsLightUser
        {
            get
            {
                return _isLightUser;
            }
            set
            {
                // Three-state flag. Going from true to null is a change and is announced like any
                // other.
                if (_isLightUser != value)
                {
                    RaiseDataMemberChanging("IsLightUser");
                    ValidateProperty("IsLightUser", value);
                    _isLightUser = value;
                    RaiseDataMemberChanged("IsLightUser");
                }
            }
        }
        private Nullable<bool> _isLightUser;
    
        [DataMember]
        public bool? IsProblemCase
        {
            get
            {
                return _isProblemCase;
            }
            set
            {
                // Same lifted comparison. Assigning true twice in a row raises events only the
                // first time.
                if (_isProblemCase != value)
                {
                    RaiseDataMemberChanging("IsProblemCase");
                    ValidateProperty("IsProblemCase", value);
                    _isProblemCase = value;
                    RaiseDataMemberChanged("IsProblemCase");
                }
            }
        }
        private Nullable<bool> _isProblemCase;
    
        [DataMember]
        public Nullable<System.DateTime> AuthorizationStartDate
        {
            get
            {
                return _authorizationStartDate;
            }
            set
            {
                // A date with no check against any other date in this class. The setter does not
                // compare it with DeleteDate or BlacklistEinddatum.
                if (_authorizationStartDate != value)
                {
                    RaiseDataMemberChanging("AuthorizationStartDate");
                    ValidateProperty("AuthorizationStartDate", value);
                    _authorizationStartDate = value;
                    RaiseDataMemberChanged("AuthorizationStartDate");
                }
            }
        }
        private Nullable<System.DateTime> _authorizationStartDate;
    
        [DataMember]
        public Nullable<System.Guid> ForgotPasswordToken
        {
            get
            {
                return _forgotPasswordToken;
            }
            set
            {
                // Guid? compares by value, so assigning a different Guid instance with the same
                // contents raises nothing. Null and any Guid are unequal.
                if (_forgotPasswordToken != value)
                {
                    RaiseDataMemberChanging("ForgotPasswordToken");
                    ValidateProperty("ForgotPasswordToken", value);
                    _forgotPasswordToken = value;
                    RaiseDataMemberChanged("ForgotPasswordToken");
                }
            }
        }
        private Nullable<System.Guid> _forgotPasswordToken;
    
        [DataMember]
        public Nullable<System.DateTime> ForgotPasswordTokenExpirationDate
        {
            get
            {
                return _forgotPasswordTokenExpirationDate;
            }
            set
            {
                // Set separately from ForgotPasswordToken. Clearing the token does not clear this
                // date, and the reverse holds too.
                if (_forgotPasswordTokenExpirationDate != value)
                {
                    RaiseDataMemberChanging("ForgotPasswordTokenExpirationDate");
                    ValidateProperty("ForgotPasswordTokenExpirationDate", value);
                    _forgotPasswordTokenExpirationDate = value;
                    RaiseDataMemberChanged("ForgotPasswordTokenExpirationDate");
                }
            }
        }
        private Nullable<System.DateTime> _forgotPasswordTokenExpirationDate;
    
        [DataMember]
        public Nullable<System.Guid> WebserviceLoginKey
        {
            get
            {
                return _webserviceLoginKey;
            }
            set
            {
                // Stored as given. No generation or expiry logic is attached to this value here.
                if (_webserviceLoginKey != value)
                {
                    RaiseDataMemberChanging("WebserviceLoginKey");
                    ValidateProperty("WebserviceLoginKey", value);
                    _webserviceLoginKey = value;
                    RaiseDataMemberChanged("WebserviceLoginKey");
                }
            }
        }
        private Nullable<System.Guid> _webserviceLoginKey;
    
        [DataMember]
        public Nullable<System.DateTime> DateMerged
        {
            get
            {
                return _dateMerged;
            }
            set
            {
                // DateMerged and MergedInTo are not linked by these setters, so either may be null
                // while the other holds a value.
                if (_dateMerged != value)
                {
                    RaiseDataMemberChanging("DateMerged");
                    ValidateProperty("DateMerged", value);
                    _dateMerged = value;
                    RaiseDataMemberChanged("DateMerged");
                }
            }
        }
        private Nullable<System.DateTime> _dateMerged;
    
        [DataMember]
        public Nullable<int> MergedInTo
        {
            get
            {
                return _mergedInTo;
            }
            set
            {
                // An int? referring to another record by number. Assigning it does not load or
                // check that record.
                if (_mergedInTo != value)
                {
                    RaiseDataMemberChanging("MergedInTo");
                    ValidateProperty("MergedInTo", value);
                    _mergedInTo = value;
                    RaiseDataMemberChanged("MergedInTo");
                }
            }
        }
        private Nullable<int> _mergedInTo;
    
        [DataMember]
        public Nullable<bool> CF_Removed
        {
            get
            {
                return _cF_Removed;
            }
            set
            {
                // Nullable flag with the same three-state comparison as the other bool? members
                // here.
                if (_cF_Removed != value)
                {
                    RaiseDataMemberChanging("CF_Removed");
                    ValidateProperty("CF_Removed", value);
                    _cF_Removed = value;
                    RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        private Nullable<bool> _cF_Removed;
    
        [DataMember]
        public Nullable<int> LandId
        {
            get
            {
                return _landId;
            }
            set
            {
                // Changing the id does not replace the Land object further down. LandId and Land
                // are assigned independently.
                if (_landId != value)
                {
                    RaiseDataMemberChanging("LandId");
                    ValidateProperty("LandId", value);
                    _landId = value;
                    RaiseDataMemberChanged("LandId");
                }
            }
        }
        private Nullable<int> _landId;
    
        [DataMember]
        public Nullable<int> MemberGroupId
        {
            get
            {
                return _memberGroupId;
            }
            set
            {
                // Kept apart from the MemberGroup object. Setting one leaves the other as it was.
                if (_memberGroupId != value)
                {
                    RaiseDataMemberChanging("MemberGroupId");
                    ValidateProperty("MemberGroupId", value);
                    _memberGroupId = value;
                    RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        private Nullable<int> _memberGroupId;
    
        [DataMember]
        public Nullable<int> PhotoId
        {
            get
            {
                return _photoId;
            }
            set
            {
                // Independent of Afbeelding and FotoURL. Nothing here keeps them consistent.
                if (_photoId != value)
                {
                    RaiseDataMemberChanging("PhotoId");
                    ValidateProperty("PhotoId", value);
                    _photoId = value;
                    RaiseDataMemberChanged("PhotoId");
                }
            }
        }
        private Nullable<int> _photoId;
    
        [DataMember]
        public Nullable<System.DateTime> DateModified
        {
            get
            {
                return _dateModified;
            }
            set
            {
                // Not stamped automatically. The other setters leave this date alone, so it
                // changes only when assigned directly.
                if (_dateModified != value)
                {
                    RaiseDataMemberChanging("DateModified");
                    ValidateProperty("DateModified", value);
                    _dateModified = value;
                    RaiseDataMemberChanged("DateModified");
                }
            }
        }
        private Nullable<System.DateTime> _dateModified;
    
        [DataMember]
        public Nullable<System.DateTime> DeleteDate
        {
            get
            {
                return _deleteDate;
            }
            set
            {
                // A nullable date. Going from a date back to null is a change and raises the full
                // sequence.
                if (_deleteDate != value)
                {
                    RaiseDataMemberChanging("DeleteDate");
                    ValidateProperty("DeleteDate", value);
                    _deleteDate = value;
                    RaiseDataMemberChanged("DeleteDate");
                }
            }
        }
        private Nullable<System.DateTime> _deleteDate;
    
        [DataMember]
        public Nullable<System.DateTime> BlacklistEinddatum
        {
            get
            {
                return _blacklistEinddatum;
            }
            set
            {
                // Not cleared when Blacklist becomes false. The setters of the two members do not
                // interact.
                if (_blacklistEinddatum != value)
                {
                    RaiseDataMemberChanging("BlacklistEinddatum");
                    ValidateProperty("BlacklistEinddatum", value);
                    _blacklistEinddatum = value;
                    RaiseDataMemberChanged("BlacklistEinddatum");
                }
            }
        }
        private Nullable<System.DateTime> _blacklistEinddatum;
    
        [DataMember]
        public Nullable<int> MaxAantalIntroducees
        {
            get
            {
                return _maxAantalIntroducees;
            }
            set
            {
                // No bounds are applied by this setter. Null, 0 and negative numbers all reach
                // validation and the field.
                if (_maxAantalIntroducees != value)
                {
                    RaiseDataMemberChanging("MaxAantalIntroducees");
                    ValidateProperty("MaxAantalIntroducees", value);
                    _maxAantalIntroducees = value;
                    RaiseDataMemberChanged("MaxAantalIntroducees");
                }
            }
        }
        private Nullable<int> _maxAantalIntroducees;
    
        [DataMember]
        public System.DateTime? TimeDateStamp
        {
            get
            {
                return _timeDateStamp;
            }
            set
            {
                // Declared as DateTime? while the field uses Nullable<DateTime>. These are the
                // same type, and comparison again ignores DateTime.Kind.
                if (_timeDateStamp != value)
                {
                    RaiseDataMemberChanging("TimeDateStamp");
                    ValidateProperty("TimeDateStamp", value);
                    _timeDateStamp = value;
                    RaiseDataMemberChanged("TimeDateStamp");
                }
            }
        }
        private Nullable<System.DateTime> _timeDateStamp;

        [DataMember]
        [Editable(false)]
        [ReadOnly(true)]
        public string CompleteNaam
        {
            get
            {
                return _completeNaam;
            }
            set
            {
                // Unlike the other setters, no RaiseDataMemberChanging / RaiseDataMemberChanged
                // pair wraps this change, so the base class gets no data-member change report for
                // this value.
                if (_completeNaam != value)
                {
                    ValidateProperty("CompleteNaam", value);
                    _completeNaam = value;
                    // Only a plain property-changed notice goes out, after the store, so bindings
                    // showing the name read the new text.
                    RaisePropertyChanged("CompleteNaam");
                }
            }
        }
        private string _completeNaam;

        [DataMember]
        public Nullable<int> ParentId
        {
            get
            {
                return _parentId;
            }
            set
            {
                // An int? reference by number. Setting it does not update IsKind or any other
                // member.
                if (_parentId != value)
                {
                    RaiseDataMemberChanging("ParentId");
                    ValidateProperty("ParentId", value);
                    _parentId = value;
                    RaiseDataMemberChanged("ParentId");
                }
            }
        }
        private Nullable<int> _parentId;
    
        [DataMember]
        public bool? IsKind
        {
            get
            {
                return _isKind;
            }
            set
            {
                // Three-state flag set on its own. It is not derived from ParentId being present.
                if (_isKind != value)
                {
                    RaiseDataMemberChanging("IsKind");
                    ValidateProperty("IsKind", value);
                    _isKind = value;
                    RaiseDataMemberChanged("IsKind");
                }
            }
        }
        private Nullable<bool> _isKind;
    
        [DataMember]
        public Nullable<int> PasRegioId
        {
            get
            {
                return _pasRegioId;
            }
            set
            {
                // Numeric reference only. No related object is held or looked up for it in this
                // class.
                if (_pasRegioId != value)
                {
                    RaiseDataMemberChanging("PasRegioId");
                    ValidateProperty("PasRegioId", value);
                    _pasRegioId = value;
                    RaiseDataMemberChanged("PasRegioId");
                }
            }
        }
        private Nullable<int> _pasRegioId;
    
        [DataMember]
        public Nullable<int> Medewerker
        {
            get
            {
                return _medewerker;
            }
            set
            {
                // Stored as an int?, not an object. A change is reported like any other nullable
                // number.
                if (_medewerker != value)
                {
                    RaiseDataMemberChanging("Medewerker");
                    ValidateProperty("Medewerker", value);
                    _medewerker = value;
                    RaiseDataMemberChanged("Medewerker");
                }
            }
        }
        private Nullable<int> _medewerker;

        #endregion


        #region Samengestelde eigenschappen
    
        /// <summary>
        /// [Display(AutoGenerateField = false)] keeps this object out of automatically generated
        /// fields. Forms bound to Bezoeker show it only if they add it explicitly.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Land Land
        {
            get
            {
                return _land;
            }
            set
            {
                // On a class type, != compares references unless Land declares its own operator.
                // Assigning a different instance with identical contents still counts as a change.
                if (_land != value)
                {
                    // Raising the change here does not touch LandId. A caller that replaces the
                    // object also has to set the id if the two must match.
                    RaiseDataMemberChanging("Land");
                    ValidateProperty("Land", value);
                    _land = value;
                    RaiseDataMemberChanged("Land");
                }
            }
        }
        private Land _land;
    
        [DataMember]
        [Display(AutoGenerateField = false)]
        public MemberGroup MemberGroup
        {
            get
            {
                return _memberGroup;
            }
            set
            {
                // Assigning null over a set object is a change and raises events. Null over null
                // is not.
                if (_memberGroup != value)
                {
                    RaiseDataMemberChanging("MemberGroup");
                    ValidateProperty("MemberGroup", value);
                    _memberGroup = value;
                    RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        private MemberGroup _memberGroup;
    
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Afbeelding Afbeelding
        {
            get
            {
                return _afbeelding;
            }
            set
            {
                // The related object is itself a data member, so it is serialized together with
                // Bezoeker rather than fetched separately.
                if (_afbeelding != value)
                {
                    RaiseDataMemberChanging("Afbeelding");
                    ValidateProperty("Afbeelding", value);
                    // Only the reference is stored. The assigned object is not copied, so later
                    // edits to it are visible through this property.
                    _afbeelding = value;
                    RaiseDataMemberChanged("Afbeelding");
                }
            }
        }
        private Afbeelding _afbeelding;

        #endregion
    }
}
