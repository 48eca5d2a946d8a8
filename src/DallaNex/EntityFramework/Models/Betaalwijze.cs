/*
 * Keeps the client-side state of one record in a sealed ComplexObject serialized through its
 * [DataMember] properties under the namespace on the class. It holds several name and text
 * strings, a set of nullable flags, two nullable decimal cost figures, an ordering number, and
 * links to a BetaalwijzeType and a MemberGroup. Each setter returns at once when the new value
 * equals its backing field. Otherwise it raises the changing notification, validates, assigns and
 * raises the changed notification, in that order. No setter touches another field, and the
 * constructor only runs the partial OnCreated hook.
 */
namespace DallaNex.EntityFramework.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// 'Betaalwijze' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class Betaalwijze : ComplexObject {
        
        /// <summary>
        /// Backing fields start at their defaults: each nullable and reference field at null, and
        /// _id at 0.
        /// </summary>
        private bool? _actief;
        
        private bool? _beheersbaar;
        
        /// <summary>
        /// Despite sharing a name with the BetaalwijzeKassa class, this is a bool? flag; no field
        /// here refers to BetaalwijzeKassa objects.
        /// </summary>
        private bool? _betaalwijzeKassa;
        
        private bool? _betaalwijzePas;
        
        /// <summary>
        /// Only the BetaalwijzeType object is kept. Unlike MemberGroup, there is no separate id
        /// field for it in this class.
        /// </summary>
        private BetaalwijzeType _betaalwijzeType;
        
        private bool? _betaalwijzeWebsite;
        
        private string _brand;
        
        private bool? _cf_Removed;
        
        private string _description;
        
        private string _exactGrootboekrekening;
        
        private int _id;
        
        private bool? _inStatistiek;
        
        private string _kleur;
        
        private MemberGroup _memberGroup;
        
        private int? _memberGroupId;
        
        /// <summary>
        /// Naam1 to Naam5 are five independent strings with identical setters. Nothing here keeps
        /// them consistent or falls back from one to another when one is null.
        /// </summary>
        private string _naam1;
        
        private string _naam2;
        
        private string _naam3;
        
        private string _naam4;
        
        private string _naam5;
        
        private string _paymentProviderGatewayLink;
        
        private bool? _persoonAfhankelijk;
        
        private string _pm;
        
        /// <summary>
        /// Stored as a plain int?. The setter does not map the number to any meaning or check it
        /// against a set of allowed values.
        /// </summary>
        private int? _transactionCostsCalculationType;
        
        /// <summary>
        /// Nullable decimals, where null is distinct from 0, so setting 0 over null raises both
        /// notifications.
        /// </summary>
        private System.Nullable<decimal> _transactionCostsWebsiteAbsolute;
        
        private System.Nullable<decimal> _transactionCostsWebsiteRelative;
        
        private string _type;
        
        private int? _volgorde;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Betaalwijze"/> class.
        /// </summary>
        public Betaalwijze()
        {
            // Any OnCreated body runs with every field still at its default. Values it assigns go
            // through validation and notifications only if it uses the property setters rather
            // than the fields.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'Actief' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Actief
        {
            get
            {
                return this._actief;
            }
            set
            {
                // Setting Actief to the value it already holds, including null over null, returns
                // without any notification or validation.
                if ((this._actief != value))
                {
                    // Changing goes out before validation, so a listener sees it even when
                    // ValidateProperty then throws and the value is never stored.
                    this.RaiseDataMemberChanging("Actief");
                    // Validation receives the candidate value before assignment, so a value
                    // rejected by a throw leaves _actief unchanged.
                    this.ValidateProperty("Actief", value);
                    this._actief = value;
                    // Changed is raised only after the assignment, so handlers reading Actief get
                    // the new value.
                    this.RaiseDataMemberChanged("Actief");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Beheersbaar' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Beheersbaar
        {
            get
            {
                return this._beheersbaar;
            }
            set
            {
                if ((this._beheersbaar != value))
                {
                    this.RaiseDataMemberChanging("Beheersbaar");
                    this.ValidateProperty("Beheersbaar", value);
                    this._beheersbaar = value;
                    this.RaiseDataMemberChanged("Beheersbaar");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BetaalwijzeKassa' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? BetaalwijzeKassa
        {
            get
            {
                return this._betaalwijzeKassa;
            }
            set
            {
                if ((this._betaalwijzeKassa != value))
                {
                    this.RaiseDataMemberChanging("BetaalwijzeKassa");
                    this.ValidateProperty("BetaalwijzeKassa", value);
                    this._betaalwijzeKassa = value;
                    this.RaiseDataMemberChanged("BetaalwijzeKassa");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BetaalwijzePas' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? BetaalwijzePas
        {
            get
            {
                return this._betaalwijzePas;
            }
            set
            {
                if ((this._betaalwijzePas != value))
                {
                    this.RaiseDataMemberChanging("BetaalwijzePas");
                    this.ValidateProperty("BetaalwijzePas", value);
                    this._betaalwijzePas = value;
                    this.RaiseDataMemberChanged("BetaalwijzePas");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BetaalwijzeType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public BetaalwijzeType BetaalwijzeType
        {
            // AutoGenerateField=false keeps views that auto-generate fields from adding one for
            // this property; it is still serialized as a data member.
            get
            {
                return this._betaalwijzeType;
            }
            set
            {
                // If BetaalwijzeType does not overload !=, this compares references. A different
                // instance holding the same data then counts as a change and raises both
                // notifications.
                if ((this._betaalwijzeType != value))
                {
                    this.RaiseDataMemberChanging("BetaalwijzeType");
                    this.ValidateProperty("BetaalwijzeType", value);
                    this._betaalwijzeType = value;
                    this.RaiseDataMemberChanged("BetaalwijzeType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BetaalwijzeWebsite' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? BetaalwijzeWebsite
        {
            get
            {
                return this._betaalwijzeWebsite;
            }
            set
            {
                if ((this._betaalwijzeWebsite != value))
                {
                    this.RaiseDataMemberChanging("BetaalwijzeWebsite");
                    this.ValidateProperty("BetaalwijzeWebsite", value);
                    this._betaalwijzeWebsite = value;
                    this.RaiseDataMemberChanged("BetaalwijzeWebsite");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Brand' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Brand
        {
            get
            {
                return this._brand;
            }
            set
            {
                // Compared ordinally and case-sensitively, so a change only in letter case still
                // raises notifications.
                if ((this._brand != value))
                {
                    this.RaiseDataMemberChanging("Brand");
                    this.ValidateProperty("Brand", value);
                    this._brand = value;
                    this.RaiseDataMemberChanged("Brand");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CF_Removed' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                // CF_Removed is stored like any other bool?; this class does not hide or filter
                // anything based on it.
                if ((this._cf_Removed != value))
                {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExactGrootboekrekening' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactGrootboekrekening
        {
            get
            {
                return this._exactGrootboekrekening;
            }
            set
            {
                // Stored exactly as given, with no trimming. "A " and "A" are different values,
                // and switching between them raises notifications.
                if ((this._exactGrootboekrekening != value))
                {
                    this.RaiseDataMemberChanging("ExactGrootboekrekening");
                    this.ValidateProperty("ExactGrootboekrekening", value);
                    this._exactGrootboekrekening = value;
                    this.RaiseDataMemberChanged("ExactGrootboekrekening");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id is a non-nullable int, so it cannot be cleared. A new instance reports 0, and
                // setting 0 on it is skipped as no change.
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
        /// Gets or sets the 'InStatistiek' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? InStatistiek
        {
            get
            {
                return this._inStatistiek;
            }
            set
            {
                if ((this._inStatistiek != value))
                {
                    this.RaiseDataMemberChanging("InStatistiek");
                    this.ValidateProperty("InStatistiek", value);
                    this._inStatistiek = value;
                    this.RaiseDataMemberChanged("InStatistiek");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Kleur' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Kleur
        {
            get
            {
                return this._kleur;
            }
            set
            {
                // Kept as free text. No format is checked here, so any string passes to
                // ValidateProperty unchanged.
                if ((this._kleur != value))
                {
                    this.RaiseDataMemberChanging("Kleur");
                    this.ValidateProperty("Kleur", value);
                    this._kleur = value;
                    this.RaiseDataMemberChanged("Kleur");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MemberGroup' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public MemberGroup MemberGroup
        {
            get
            {
                return this._memberGroup;
            }
            set
            {
                // Writes only _memberGroup and leaves MemberGroupId as it was. The object and the
                // key stay in step only if callers set both.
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
        /// Gets or sets the 'MemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // Null and 0 differ here, so clearing the key to null after 0 is a real change and
                // raises notifications.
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
        /// Gets or sets the 'Naam1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam1
        {
            get
            {
                return this._naam1;
            }
            set
            {
                if ((this._naam1 != value))
                {
                    this.RaiseDataMemberChanging("Naam1");
                    this.ValidateProperty("Naam1", value);
                    this._naam1 = value;
                    this.RaiseDataMemberChanged("Naam1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Naam2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam2
        {
            get
            {
                return this._naam2;
            }
            set
            {
                if ((this._naam2 != value))
                {
                    this.RaiseDataMemberChanging("Naam2");
                    this.ValidateProperty("Naam2", value);
                    this._naam2 = value;
                    this.RaiseDataMemberChanged("Naam2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Naam3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam3
        {
            get
            {
                return this._naam3;
            }
            set
            {
                if ((this._naam3 != value))
                {
                    this.RaiseDataMemberChanging("Naam3");
                    this.ValidateProperty("Naam3", value);
                    this._naam3 = value;
                    this.RaiseDataMemberChanged("Naam3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Naam4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam4
        {
            get
            {
                return this._naam4;
            }
            set
            {
                if ((this._naam4 != value))
                {
                    this.RaiseDataMemberChanging("Naam4");
                    this.ValidateProperty("Naam4", value);
                    this._naam4 = value;
                    this.RaiseDataMemberChanged("Naam4");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Naam5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam5
        {
            get
            {
                return this._naam5;
            }
            set
            {
                if ((this._naam5 != value))
                {
                    this.RaiseDataMemberChanging("Naam5");
                    this.ValidateProperty("Naam5", value);
                    this._naam5 = value;
                    this.RaiseDataMemberChanged("Naam5");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PaymentProviderGatewayLink' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentProviderGatewayLink
        {
            get
            {
                return this._paymentProviderGatewayLink;
            }
            set
            {
                // Held as a plain string rather than a Uri, so this setter does not check that it
                // is well-formed.
                if ((this._paymentProviderGatewayLink != value))
                {
                    this.RaiseDataMemberChanging("PaymentProviderGatewayLink");
                    this.ValidateProperty("PaymentProviderGatewayLink", value);
                    this._paymentProviderGatewayLink = value;
                    this.RaiseDataMemberChanged("PaymentProviderGatewayLink");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PersoonAfhankelijk' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? PersoonAfhankelijk
        {
            get
            {
                return this._persoonAfhankelijk;
            }
            set
            {
                if ((this._persoonAfhankelijk != value))
                {
                    this.RaiseDataMemberChanging("PersoonAfhankelijk");
                    this.ValidateProperty("PersoonAfhankelijk", value);
                    this._persoonAfhankelijk = value;
                    this.RaiseDataMemberChanged("PersoonAfhankelijk");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PM' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PM
        {
            get
            {
                return this._pm;
            }
            set
            {
                if ((this._pm != value))
                {
                    this.RaiseDataMemberChanging("PM");
                    this.ValidateProperty("PM", value);
                    this._pm = value;
                    this.RaiseDataMemberChanged("PM");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TransactionCostsCalculationType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TransactionCostsCalculationType
        {
            get
            {
                return this._transactionCostsCalculationType;
            }
            set
            {
                // Any int, including negative ones, or null is accepted here; only
                // ValidateProperty stands between the caller and the field.
                if ((this._transactionCostsCalculationType != value))
                {
                    this.RaiseDataMemberChanging("TransactionCostsCalculationType");
                    this.ValidateProperty("TransactionCostsCalculationType", value);
                    this._transactionCostsCalculationType = value;
                    this.RaiseDataMemberChanged("TransactionCostsCalculationType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TransactionCostsWebsiteAbsolute' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TransactionCostsWebsiteAbsolute
        {
            get
            {
                return this._transactionCostsWebsiteAbsolute;
            }
            set
            {
                // Decimal equality is by value, not scale. Replacing 1.0 with 1.00 is no change,
                // so no notification fires and the stored value keeps the scale of 1.0.
                if ((this._transactionCostsWebsiteAbsolute != value))
                {
                    this.RaiseDataMemberChanging("TransactionCostsWebsiteAbsolute");
                    this.ValidateProperty("TransactionCostsWebsiteAbsolute", value);
                    this._transactionCostsWebsiteAbsolute = value;
                    this.RaiseDataMemberChanged("TransactionCostsWebsiteAbsolute");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TransactionCostsWebsiteRelative' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TransactionCostsWebsiteRelative
        {
            get
            {
                return this._transactionCostsWebsiteRelative;
            }
            set
            {
                // Uses the same value-based comparison as the absolute figure. The setter checks
                // no range, so a negative value reaches ValidateProperty as given.
                if ((this._transactionCostsWebsiteRelative != value))
                {
                    this.RaiseDataMemberChanging("TransactionCostsWebsiteRelative");
                    this.ValidateProperty("TransactionCostsWebsiteRelative", value);
                    this._transactionCostsWebsiteRelative = value;
                    this.RaiseDataMemberChanged("TransactionCostsWebsiteRelative");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Type' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                // Type is a string kept apart from the BetaalwijzeType reference; neither setter
                // updates the other.
                if ((this._type != value))
                {
                    this.RaiseDataMemberChanging("Type");
                    this.ValidateProperty("Type", value);
                    this._type = value;
                    this.RaiseDataMemberChanged("Type");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Volgorde' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Volgorde
        {
            get
            {
                return this._volgorde;
            }
            set
            {
                // Null and 0 are different values here, so an instance with no Volgorde is
                // distinct from one with Volgorde 0.
                if ((this._volgorde != value))
                {
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    // Because this notification follows the assignment, a handler that sorts by
                    // Volgorde sees the new position.
                    this.RaiseDataMemberChanged("Volgorde");
                }
            }
        }
    }
}
