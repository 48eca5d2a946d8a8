/*
 * Holds a set of optional limits, amounts and ordering values plus a group link as a
 * change-tracked data-contract object. Every property uses the same setter sequence: inequality
 * check, changing notification, validation of the incoming value, assignment, changed
 * notification. Apart from Id, every value is nullable, so "not set" is kept apart from zero. The
 * properties share no logic: none is derived from another, and the group reference and group key
 * are stored separately.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'AbonnementType' entity class. </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class AbonnementType : ComplexObject
    {
        /// <summary>
        /// Id starts at 0 and every other field starts at null until a setter assigns it.
        /// </summary>
        private int _id;
        private Nullable<decimal> _kortingsPercentage;
        private MemberGroup _memberGroup;
        private Nullable<int> _memberGroupId;
        private Nullable<int> _minAantalKaarten;
        private Nullable<int> _minAantalKaartenPerOpvoering;
        private Nullable<int> _minAantalOpvoeringen;
        private string _naam;
        private Nullable<decimal> _servicekosten;
        private Nullable<int> _theRealMinAantalKaarten;
        private Nullable<int> _volgorde;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AbonnementType"/> class.</summary>
        public AbonnementType()
        {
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
                // On a new object the id is already 0, so assigning 0 is a no-op and raises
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
        /// Gets or sets the 'KortingsPercentage' value. </summary>
        [DataMember()]
        public Nullable<decimal> KortingsPercentage
        {
            get
            {
                return this._kortingsPercentage;
            }
            set
            {
                // Decimal inequality compares numeric value, not scale. If 10m is stored,
                // assigning 10.00m counts as no change, so the stored value keeps its original
                // scale and no events fire. A change from null to 0m does count.
                if ((this._kortingsPercentage != value))
                {
                    // The changing notification comes before validation and assignment, so
                    // anything listening can still read the old percentage.
                    this.RaiseDataMemberChanging("KortingsPercentage");
                    this.ValidateProperty("KortingsPercentage", value);
                    this._kortingsPercentage = value;
                    this.RaiseDataMemberChanged("KortingsPercentage");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MemberGroup' value. </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public MemberGroup MemberGroup
        {
            get
            {
                return this._memberGroup;
            }
            set
            {
                // This compares with MemberGroup's own != operator, which is a reference
                // comparison unless that type overloads it. Setting the reference does not change
                // MemberGroupId.
                if ((this._memberGroup != value))
                {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        
        /// <summary>
        /// This nullable key is compared with lifted semantics (null equals null; null differs from
        /// 0), and it has to be kept consistent with MemberGroup by whoever assigns them.
        /// </summary>
        [DataMember()]
        public Nullable<int> MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                if ((this._memberGroupId != value))
                {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MinAantalKaarten' value. </summary>
        [DataMember()]
        public Nullable<int> MinAantalKaarten
        {
            get
            {
                return this._minAantalKaarten;
            }
            set
            {
                // A change from null to 0 raises both notifications, because a lifted comparison
                // treats a missing value as different from zero.
                if ((this._minAantalKaarten != value))
                {
                    this.RaiseDataMemberChanging("MinAantalKaarten");
                    this.ValidateProperty("MinAantalKaarten", value);
                    this._minAantalKaarten = value;
                    this.RaiseDataMemberChanged("MinAantalKaarten");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MinAantalKaartenPerOpvoering' value. </summary>
        [DataMember()]
        public Nullable<int> MinAantalKaartenPerOpvoering
        {
            get
            {
                return this._minAantalKaartenPerOpvoering;
            }
            set
            {
                // This limit is stored on its own; the class does not check it against the other
                // minimum fields.
                if ((this._minAantalKaartenPerOpvoering != value))
                {
                    this.RaiseDataMemberChanging("MinAantalKaartenPerOpvoering");
                    this.ValidateProperty("MinAantalKaartenPerOpvoering", value);
                    this._minAantalKaartenPerOpvoering = value;
                    this.RaiseDataMemberChanged("MinAantalKaartenPerOpvoering");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MinAantalOpvoeringen' value. </summary>
        [DataMember()]
        public Nullable<int> MinAantalOpvoeringen
        {
            get
            {
                return this._minAantalOpvoeringen;
            }
            set
            {
                // The same nullable rule applies here: 3 to 3 is ignored, while 3 to null is a
                // change.
                if ((this._minAantalOpvoeringen != value))
                {
                    this.RaiseDataMemberChanging("MinAantalOpvoeringen");
                    this.ValidateProperty("MinAantalOpvoeringen", value);
                    this._minAantalOpvoeringen = value;
                    this.RaiseDataMemberChanged("MinAantalOpvoeringen");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Naam' value. </summary>
        [DataMember()]
        public string Naam
        {
            get
            {
                return this._naam;
            }
            set
            {
                // The text comparison is by content; the validation call runs only when the text
                // really differs.
                if ((this._naam != value))
                {
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Servicekosten' value. </summary>
        [DataMember()]
        public Nullable<decimal> Servicekosten
        {
            get
            {
                return this._servicekosten;
            }
            set
            {
                // The same decimal rule as the percentage applies here: 2.5m replaced by 2.50m is
                // not a change.
                if ((this._servicekosten != value))
                {
                    this.RaiseDataMemberChanging("Servicekosten");
                    this.ValidateProperty("Servicekosten", value);
                    this._servicekosten = value;
                    this.RaiseDataMemberChanged("Servicekosten");
                }
            }
        }
        
        /// <summary>
        /// This value is stored independently of MinAantalKaarten; nothing here computes one from
        /// the other, so each must be set explicitly.
        /// </summary>
        [DataMember()]
        public Nullable<int> TheRealMinAantalKaarten
        {
            get
            {
                return this._theRealMinAantalKaarten;
            }
            set
            {
                if ((this._theRealMinAantalKaarten != value))
                {
                    this.RaiseDataMemberChanging("TheRealMinAantalKaarten");
                    this.ValidateProperty("TheRealMinAantalKaarten", value);
                    this._theRealMinAantalKaarten = value;
                    this.RaiseDataMemberChanged("TheRealMinAantalKaarten");
                }
            }
        }
        
        /// <summary>
        /// This nullable ordering value defaults to null; assigning 0 to a new object is therefore
        /// a real change and raises both notifications.
        /// </summary>
        [DataMember()]
        public Nullable<int> Volgorde
        {
            get
            {
                return this._volgorde;
            }
            set
            {
                if ((this._volgorde != value))
                {
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                }
            }
        }
    }
}
