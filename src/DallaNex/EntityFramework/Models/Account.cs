/*
 * Holds names, contact and login-related strings, three nullable flags, an id and an optional
 * member link as a change-tracked data-contract object. Every setter runs the same sequence:
 * inequality check, changing notification, validation of the new value, assignment, changed
 * notification. Equal values are ignored before any notification or validation happens. No
 * property derives or updates another: the password-related strings, the flags and the member
 * reference and key are each stored exactly as assigned.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Account' entity class. </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Account : ComplexObject
    {
        /// <summary>
        /// Strings, the member reference and all Nullable fields start at null, and the id starts
        /// at 0.
        /// </summary>
        private string _achternaam;
        private Nullable<bool> _actief;
        private string _beschrijving;
        private string _emailAdres;
        private string _gebruikersnaam;
        private string _geheimAntwoord;
        private string _geheimeVraag;
        private string _hashedWachtwoord;
        private int _id;
        private Nullable<bool> _inArchive;
        private Member _member;
        private Nullable<int> _memberId;
        private string _salt;
        private string _tussenvoegsel;
        private Nullable<bool> _verwijderd;
        private string _voornaam;
        private string _wachtwoord;

        /// <summary>
        /// Initializes a new instance of the <see cref="Account"/> class.</summary>
        public Account()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'Achternaam' value. </summary>
        [DataMember()]
        public string Achternaam
        {
            get
            {
                return this._achternaam;
            }
            set
            {
                // String inequality is by content, so re-assigning the same surname text raises no
                // events; null and an empty string are treated as different.
                if ((this._achternaam != value))
                {
                    this.RaiseDataMemberChanging("Achternaam");
                    this.ValidateProperty("Achternaam", value);
                    this._achternaam = value;
                    this.RaiseDataMemberChanged("Achternaam");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Actief' value. </summary>
        [DataMember()]
        public Nullable<bool> Actief
        {
            get
            {
                return this._actief;
            }
            set
            {
                // The nullable flag has three distinct states. Moving between null, false and true
                // in any direction raises both notifications, while false to false raises none.
                if ((this._actief != value))
                {
                    // The changing notification comes first so the base class still sees the old
                    // flag when it is told about the change.
                    this.RaiseDataMemberChanging("Actief");
                    // Validation runs before the field is written; if it throws, the old value
                    // remains and no changed notification follows.
                    this.ValidateProperty("Actief", value);
                    this._actief = value;
                    this.RaiseDataMemberChanged("Actief");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Beschrijving' value. </summary>
        [DataMember()]
        public string Beschrijving
        {
            get
            {
                return this._beschrijving;
            }
            set
            {
                if ((this._beschrijving != value))
                {
                    this.RaiseDataMemberChanging("Beschrijving");
                    this.ValidateProperty("Beschrijving", value);
                    this._beschrijving = value;
                    this.RaiseDataMemberChanged("Beschrijving");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmailAdres' value. </summary>
        [DataMember()]
        public string EmailAdres
        {
            get
            {
                return this._emailAdres;
            }
            set
            {
                if ((this._emailAdres != value))
                {
                    this.RaiseDataMemberChanging("EmailAdres");
                    // The address is stored as given; any format rules come only from whatever
                    // validation runs here.
                    this.ValidateProperty("EmailAdres", value);
                    this._emailAdres = value;
                    this.RaiseDataMemberChanged("EmailAdres");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Gebruikersnaam' value. </summary>
        [DataMember()]
        public string Gebruikersnaam
        {
            get
            {
                return this._gebruikersnaam;
            }
            set
            {
                if ((this._gebruikersnaam != value))
                {
                    this.RaiseDataMemberChanging("Gebruikersnaam");
                    // This value is compared and stored as given; the class does not trim it or
                    // change its letter case.
                    this.ValidateProperty("Gebruikersnaam", value);
                    this._gebruikersnaam = value;
                    this.RaiseDataMemberChanged("Gebruikersnaam");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'GeheimAntwoord' value. </summary>
        [DataMember()]
        public string GeheimAntwoord
        {
            get
            {
                return this._geheimAntwoord;
            }
            set
            {
                if ((this._geheimAntwoord != value))
                {
                    // This is an independent string with no link to GeheimeVraag; either one can
                    // be set without the other.
                    this.RaiseDataMemberChanging("GeheimAntwoord");
                    this.ValidateProperty("GeheimAntwoord", value);
                    this._geheimAntwoord = value;
                    this.RaiseDataMemberChanged("GeheimAntwoord");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'GeheimeVraag' value. </summary>
        [DataMember()]
        public string GeheimeVraag
        {
            get
            {
                return this._geheimeVraag;
            }
            set
            {
                if ((this._geheimeVraag != value))
                {
                    this.RaiseDataMemberChanging("GeheimeVraag");
                    this.ValidateProperty("GeheimeVraag", value);
                    this._geheimeVraag = value;
                    this.RaiseDataMemberChanged("GeheimeVraag");
                }
            }
        }
        
        /// <summary>
        /// Nothing in the class computes this value from Wachtwoord or Salt; it holds whatever
        /// string is assigned.
        /// </summary>
        [DataMember()]
        public string HashedWachtwoord
        {
            get
            {
                return this._hashedWachtwoord;
            }
            set
            {
                if ((this._hashedWachtwoord != value))
                {
                    this.RaiseDataMemberChanging("HashedWachtwoord");
                    this.ValidateProperty("HashedWachtwoord", value);
                    this._hashedWachtwoord = value;
                    this.RaiseDataMemberChanged("HashedWachtwoord");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value. </summary>
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The id defaults to 0, so assigning 0 to a new account is a no-op that raises
                // nothing.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InArchive' value. </summary>
        [DataMember()]
        public Nullable<bool> InArchive
        {
            get
            {
                return this._inArchive;
            }
            set
            {
                // This follows the same three-state rule as Actief: for example, null to true is a
                // change and true to true is not.
                if ((this._inArchive != value))
                {
                    this.RaiseDataMemberChanging("InArchive");
                    this.ValidateProperty("InArchive", value);
                    this._inArchive = value;
                    this.RaiseDataMemberChanged("InArchive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Member' value. </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Member Member
        {
            get
            {
                return this._member;
            }
            set
            {
                // This compares with Member's own != operator, which is a reference comparison
                // unless that type overloads it. Setting it leaves MemberId unchanged.
                if ((this._member != value))
                {
                    this.RaiseDataMemberChanging("Member");
                    this.ValidateProperty("Member", value);
                    this._member = value;
                    this.RaiseDataMemberChanged("Member");
                }
            }
        }
        
        /// <summary>
        /// This nullable member key is separate from the Member reference. For example, null to 7
        /// raises both notifications, 7 to 7 raises none, and callers keep the two consistent.
        /// </summary>
        [DataMember()]
        public Nullable<int> MemberId
        {
            get
            {
                return this._memberId;
            }
            set
            {
                if ((this._memberId != value))
                {
                    this.RaiseDataMemberChanging("MemberId");
                    this.ValidateProperty("MemberId", value);
                    this._memberId = value;
                    this.RaiseDataMemberChanged("MemberId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Salt' value. </summary>
        [DataMember()]
        public string Salt
        {
            get
            {
                return this._salt;
            }
            set
            {
                // The salt is stored as assigned; no code here generates it or ties it to the
                // password fields.
                if ((this._salt != value))
                {
                    this.RaiseDataMemberChanging("Salt");
                    this.ValidateProperty("Salt", value);
                    this._salt = value;
                    this.RaiseDataMemberChanged("Salt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Tussenvoegsel' value. </summary>
        [DataMember()]
        public string Tussenvoegsel
        {
            get
            {
                return this._tussenvoegsel;
            }
            set
            {
                // This is compared by content like the other name strings; setting it does not
                // affect Voornaam or Achternaam.
                if ((this._tussenvoegsel != value))
                {
                    this.RaiseDataMemberChanging("Tussenvoegsel");
                    this.ValidateProperty("Tussenvoegsel", value);
                    this._tussenvoegsel = value;
                    this.RaiseDataMemberChanged("Tussenvoegsel");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Verwijderd' value. </summary>
        [DataMember()]
        public Nullable<bool> Verwijderd
        {
            get
            {
                return this._verwijderd;
            }
            set
            {
                // A nullable flag: false and null are different values, so clearing it to null is
                // a change that raises both notifications.
                if ((this._verwijderd != value))
                {
                    this.RaiseDataMemberChanging("Verwijderd");
                    this.ValidateProperty("Verwijderd", value);
                    this._verwijderd = value;
                    this.RaiseDataMemberChanged("Verwijderd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Voornaam' value. </summary>
        [DataMember()]
        public string Voornaam
        {
            get
            {
                return this._voornaam;
            }
            set
            {
                if ((this._voornaam != value))
                {
                    this.RaiseDataMemberChanging("Voornaam");
                    this.ValidateProperty("Voornaam", value);
                    this._voornaam = value;
                    this.RaiseDataMemberChanged("Voornaam");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Wachtwoord' value. </summary>
        [DataMember()]
        public string Wachtwoord
        {
            get
            {
                return this._wachtwoord;
            }
            set
            {
                // This is an independent string; assigning it does not update HashedWachtwoord or
                // Salt.
                if ((this._wachtwoord != value))
                {
                    this.RaiseDataMemberChanging("Wachtwoord");
                    this.ValidateProperty("Wachtwoord", value);
                    this._wachtwoord = value;
                    this.RaiseDataMemberChanged("Wachtwoord");
                }
            }
        }
    }
}
