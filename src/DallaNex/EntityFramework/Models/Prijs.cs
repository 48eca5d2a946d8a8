#pragma warning disable 1591

namespace DallaNex.EntityFramework.Models
{
    using System.Windows;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// No documentation can be found for this type in the DLiNQ model.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Prijs : ComplexObject
    {
        #region Primitive Properties

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public decimal? Boekingsprijs
        {
            // Every setter in these classes runs the same steps: compare, raise Changing,
            // validate, store, raise Changed. Each member goes on the wire under its property name
            // through [DataMember()], inside the namespace given on the class's [DataContract], so
            // renaming a property or changing that namespace stops it matching what the service
            // sends.
            get
            {
                return this._boekingsprijs;
            }
            set
            {
                // A decimal? compares by numeric value with lifted equality, so two nulls count as
                // equal, and so do 1.0m and 1.00m. Setting 1.00m while 1.0m is stored therefore
                // keeps 1.0m, with its own scale, and raises no events.
                if ((this._boekingsprijs != value))
                {
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the store, so listeners see the old state first and the new one
                    // second. Swapping these steps would leave anything reacting to Changing
                    // reading the new value.
                    this.RaiseDataMemberChanging("Boekingsprijs");
                    // Validation checks the incoming value before it is stored. If
                    // ValidateProperty throws, the field keeps its old value, but Changing has
                    // already been raised and no Changed follows.
                    this.ValidateProperty("Boekingsprijs", value);
                    // The field is written only between the two notifications and only when the
                    // value differs, so an assignment that changes nothing raises no event pair.
                    this._boekingsprijs = value;
                    this.RaiseDataMemberChanged("Boekingsprijs");
                }
            }
        }
        /// <summary>
        /// Null stays distinct from zero: going from null to 0m passes the guard and raises both
        /// events, while 0m to 0.00m does not.
        /// </summary>
        private decimal? _boekingsprijs;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id starts at the int default of 0, so assigning 0 to a fresh instance fails the
                // guard and raises nothing.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        private int _id;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int KaartsoortId
        {
            get
            {
                return this._kaartsoortId;
            }
            set
            {
                // Setting KaartsoortId leaves the Kaartsoort reference untouched, and setting
                // Kaartsoort leaves this id untouched. Keeping the key and the reference in step
                // is up to the caller.
                if ((this._kaartsoortId != value))
                {
                    this.RaiseDataMemberChanging("KaartsoortId");
                    this.ValidateProperty("KaartsoortId", value);
                    this._kaartsoortId = value;
                    this.RaiseDataMemberChanged("KaartsoortId");
                }
            }
        }
        /// <summary>
        /// Unlike RangId and PrijsopbouwTemplateId, this key is not nullable, so a Prijs always
        /// carries a KaartsoortId, and it is 0 when never assigned.
        /// </summary>
        private int _kaartsoortId;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public decimal? NormalePrijs
        {
            get
            {
                return this._normalePrijs;
            }
            set
            {
                if ((this._normalePrijs != value))
                {
                    this.RaiseDataMemberChanging("NormalePrijs");
                    this.ValidateProperty("NormalePrijs", value);
                    this._normalePrijs = value;
                    this.RaiseDataMemberChanged("NormalePrijs");
                }
            }
        }
        private decimal? _normalePrijs;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public string Omschrijving
        {
            get
            {
                return this._omschrijving;
            }
            set
            {
                // String != compares the characters ordinally. A new string instance with the same
                // text raises nothing, while a change in letter case, or going from null to the
                // empty string, counts as a change.
                if ((this._omschrijving != value))
                {
                    this.RaiseDataMemberChanging("Omschrijving");
                    this.ValidateProperty("Omschrijving", value);
                    this._omschrijving = value;
                    this.RaiseDataMemberChanged("Omschrijving");
                }
            }
        }
        private string _omschrijving;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int? PrijsopbouwTemplateId
        {
            get
            {
                return this._prijsopbouwTemplateId;
            }
            set
            {
                // For int? the guard treats null and 0 as unequal, so clearing the template id
                // from 0 to null is a real change with both events.
                if ((this._prijsopbouwTemplateId != value))
                {
                    this.RaiseDataMemberChanging("PrijsopbouwTemplateId");
                    this.ValidateProperty("PrijsopbouwTemplateId", value);
                    this._prijsopbouwTemplateId = value;
                    this.RaiseDataMemberChanged("PrijsopbouwTemplateId");
                }
            }
        }
        private int? _prijsopbouwTemplateId;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int PrijzenschemaId
        {
            get
            {
                return this._prijzenschemaId;
            }
            set
            {
                // PrijzenschemaId is required as an int. It and the Prijzenschema reference below
                // are set independently, so one can point elsewhere than the other until both are
                // assigned.
                if ((this._prijzenschemaId != value))
                {
                    this.RaiseDataMemberChanging("PrijzenschemaId");
                    this.ValidateProperty("PrijzenschemaId", value);
                    this._prijzenschemaId = value;
                    this.RaiseDataMemberChanged("PrijzenschemaId");
                }
            }
        }
        private int _prijzenschemaId;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int? RangId
        {
            get
            {
                return this._rangId;
            }
            set
            {
                // RangId is optional, like PrijsopbouwTemplateId. Null here leaves Rang free to be
                // null as well, and the setter of either one never touches the other.
                if ((this._rangId != value))
                {
                    this.RaiseDataMemberChanging("RangId");
                    this.ValidateProperty("RangId", value);
                    this._rangId = value;
                    this.RaiseDataMemberChanged("RangId");
                }
            }
        }
        private int? _rangId;

        #endregion


        #region Association Properties

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Kaartsoort Kaartsoort
        {
            // AutoGenerateField=false keeps auto-generating forms and grids from building a field
            // for this reference. KaartsoortId carries no such attribute, so it is not excluded
            // this way.
            get
            {
                return this._kaartsoort;
            }
            set
            {
                if ((this._kaartsoort != value))
                {
                    this.RaiseDataMemberChanging("Kaartsoort");
                    this.ValidateProperty("Kaartsoort", value);
                    this._kaartsoort = value;
                    this.RaiseDataMemberChanged("Kaartsoort");
                }
            }
        }
        private Kaartsoort _kaartsoort;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public PrijsopbouwTemplate PrijsopbouwTemplate
        {
            get
            {
                return this._prijsopbouwTemplate;
            }
            set
            {
                if ((this._prijsopbouwTemplate != value))
                {
                    this.RaiseDataMemberChanging("PrijsopbouwTemplate");
                    this.ValidateProperty("PrijsopbouwTemplate", value);
                    this._prijsopbouwTemplate = value;
                    this.RaiseDataMemberChanged("PrijsopbouwTemplate");
                }
            }
        }
        private PrijsopbouwTemplate _prijsopbouwTemplate;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Prijzenschema Prijzenschema
        {
            get
            {
                return this._prijzenschema;
            }
            set
            {
                if ((this._prijzenschema != value))
                {
                    this.RaiseDataMemberChanging("Prijzenschema");
                    this.ValidateProperty("Prijzenschema", value);
                    this._prijzenschema = value;
                    this.RaiseDataMemberChanged("Prijzenschema");
                }
            }
        }
        private Prijzenschema _prijzenschema;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Rang Rang
        {
            get
            {
                return this._rang;
            }
            set
            {
                if ((this._rang != value))
                {
                    this.RaiseDataMemberChanging("Rang");
                    this.ValidateProperty("Rang", value);
                    this._rang = value;
                    this.RaiseDataMemberChanged("Rang");
                }
            }
        }
        private Rang _rang;

        #endregion

    }

    /// <summary>
    /// No documentation can be found for this type in the DLiNQ model.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class PrijsopbouwOnderdeel : ComplexObject
    {
        #region Primitive Properties

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public bool CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                // A plain bool only reports a flip. Setting CF_Removed to the value it already has
                // raises no events and runs no validation.
                if ((this._cf_Removed != value))
                {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        private bool _cf_Removed;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public string Grootboekrekeningnummer
        {
            get
            {
                return this._grootboekrekeningnummer;
            }
            set
            {
                // The account number is kept as text and compared character by character, so
                // "0123" and "123" are different values, and leading zeros survive.
                if ((this._grootboekrekeningnummer != value))
                {
                    this.RaiseDataMemberChanging("Grootboekrekeningnummer");
                    this.ValidateProperty("Grootboekrekeningnummer", value);
                    this._grootboekrekeningnummer = value;
                    this.RaiseDataMemberChanged("Grootboekrekeningnummer");
                }
            }
        }
        private string _grootboekrekeningnummer;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        private int _id;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public bool IsDebit
        {
            get
            {
                return this._isDebit;
            }
            set
            {
                if ((this._isDebit != value))
                {
                    this.RaiseDataMemberChanging("IsDebit");
                    this.ValidateProperty("IsDebit", value);
                    this._isDebit = value;
                    this.RaiseDataMemberChanged("IsDebit");
                }
            }
        }
        private bool _isDebit;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int? MemberGroupId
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
        private int? _memberGroupId;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public string Naam
        {
            get
            {
                return this._naam;
            }
            set
            {
                if ((this._naam != value))
                {
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                }
            }
        }
        private string _naam;

        #endregion


        #region Association Properties

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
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
                // Assigning MemberGroup leaves MemberGroupId as is. On this class the id is
                // nullable, so a null id next to a set reference is possible.
                if ((this._memberGroup != value))
                {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        private MemberGroup _memberGroup;

        #endregion

    }

    /// <summary>
    /// No documentation can be found for this type in the DLiNQ model.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class PrijsopbouwTemplate : ComplexObject
    {
        #region Primitive Properties

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public bool CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                if ((this._cf_Removed != value))
                {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        private bool _cf_Removed;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        private int _id;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public bool? InArchive
        {
            get
            {
                return this._inArchive;
            }
            set
            {
                // InArchive is a bool?, so it starts as null, and assigning false to a fresh
                // instance passes the guard and raises both events. CF_Removed is a plain bool
                // that starts as false, so the same assignment there does nothing.
                if ((this._inArchive != value))
                {
                    this.RaiseDataMemberChanging("InArchive");
                    this.ValidateProperty("InArchive", value);
                    this._inArchive = value;
                    this.RaiseDataMemberChanged("InArchive");
                }
            }
        }
        private bool? _inArchive;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public bool? IsTemplate
        {
            get
            {
                return this._isTemplate;
            }
            set
            {
                // IsTemplate is three-state: null, false and true are all distinct to the guard,
                // and each move between them is reported.
                if ((this._isTemplate != value))
                {
                    this.RaiseDataMemberChanging("IsTemplate");
                    this.ValidateProperty("IsTemplate", value);
                    this._isTemplate = value;
                    this.RaiseDataMemberChanged("IsTemplate");
                }
            }
        }
        private bool? _isTemplate;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // MemberGroupId is non-nullable on PrijsopbouwTemplate, though nullable on
                // PrijsopbouwOnderdeel and Prijzenschema. A template therefore always holds a
                // member group id, and it is 0 when never set.
                if ((this._memberGroupId != value))
                {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        private int _memberGroupId;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public string Naam
        {
            get
            {
                return this._naam;
            }
            set
            {
                if ((this._naam != value))
                {
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                }
            }
        }
        private string _naam;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public bool? UsePricesOfPriceSchedule
        {
            get
            {
                return this._usePricesOfPriceSchedule;
            }
            set
            {
                // UsePricesOfPriceSchedule is nullable, so code reading it has to decide what null
                // means. The getter hands it back as it is, without defaulting it to false.
                if ((this._usePricesOfPriceSchedule != value))
                {
                    this.RaiseDataMemberChanging("UsePricesOfPriceSchedule");
                    this.ValidateProperty("UsePricesOfPriceSchedule", value);
                    this._usePricesOfPriceSchedule = value;
                    this.RaiseDataMemberChanged("UsePricesOfPriceSchedule");
                }
            }
        }
        private bool? _usePricesOfPriceSchedule;

        #endregion


        #region Association Properties

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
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
                // Assigning MemberGroup does not update MemberGroupId. A template whose id stays 0
                // can still hold a MemberGroup reference.
                if ((this._memberGroup != value))
                {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        private MemberGroup _memberGroup;

        #endregion

    }

    /// <summary>
    /// No documentation can be found for this type in the DLiNQ model.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class PrijsopbouwTemplateOnderdeel : ComplexObject
    {
        #region Primitive Properties

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public decimal? Boekingsprijs
        {
            get
            {
                return this._boekingsprijs;
            }
            set
            {
                if ((this._boekingsprijs != value))
                {
                    this.RaiseDataMemberChanging("Boekingsprijs");
                    this.ValidateProperty("Boekingsprijs", value);
                    this._boekingsprijs = value;
                    this.RaiseDataMemberChanged("Boekingsprijs");
                }
            }
        }
        private decimal? _boekingsprijs;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public decimal? BTW
        {
            get
            {
                return this._btw;
            }
            set
            {
                // BTW follows the same decimal rule as the prices: 21m and 21.00m compare equal,
                // so switching between them neither stores the new scale nor raises events.
                if ((this._btw != value))
                {
                    this.RaiseDataMemberChanging("BTW");
                    this.ValidateProperty("BTW", value);
                    this._btw = value;
                    this.RaiseDataMemberChanged("BTW");
                }
            }
        }
        private decimal? _btw;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        private int _id;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public decimal? Prijs
        {
            get
            {
                return this._prijs;
            }
            set
            {
                if ((this._prijs != value))
                {
                    this.RaiseDataMemberChanging("Prijs");
                    this.ValidateProperty("Prijs", value);
                    this._prijs = value;
                    this.RaiseDataMemberChanged("Prijs");
                }
            }
        }
        private decimal? _prijs;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int PrijsopbouwOnderdelenId
        {
            get
            {
                return this._prijsopbouwOnderdelenId;
            }
            set
            {
                // PrijsopbouwOnderdelenId and the PrijsopbouwOnderdeel reference are separate
                // members; setting one leaves the other as it was.
                if ((this._prijsopbouwOnderdelenId != value))
                {
                    this.RaiseDataMemberChanging("PrijsopbouwOnderdelenId");
                    this.ValidateProperty("PrijsopbouwOnderdelenId", value);
                    this._prijsopbouwOnderdelenId = value;
                    this.RaiseDataMemberChanged("PrijsopbouwOnderdelenId");
                }
            }
        }
        private int _prijsopbouwOnderdelenId;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int PrijsopbouwTemplateId
        {
            get
            {
                return this._prijsopbouwTemplateId;
            }
            set
            {
                // This PrijsopbouwTemplateId is a required int here, while on Prijs it is
                // nullable, so a template component always names a template id, 0 when never set.
                if ((this._prijsopbouwTemplateId != value))
                {
                    this.RaiseDataMemberChanging("PrijsopbouwTemplateId");
                    this.ValidateProperty("PrijsopbouwTemplateId", value);
                    this._prijsopbouwTemplateId = value;
                    this.RaiseDataMemberChanged("PrijsopbouwTemplateId");
                }
            }
        }
        private int _prijsopbouwTemplateId;

        #endregion


        #region Association Properties

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public PrijsopbouwOnderdeel PrijsopbouwOnderdeel
        {
            get
            {
                return this._prijsopbouwOnderdeel;
            }
            set
            {
                if ((this._prijsopbouwOnderdeel != value))
                {
                    this.RaiseDataMemberChanging("PrijsopbouwOnderdeel");
                    this.ValidateProperty("PrijsopbouwOnderdeel", value);
                    this._prijsopbouwOnderdeel = value;
                    this.RaiseDataMemberChanged("PrijsopbouwOnderdeel");
                }
            }
        }
        private PrijsopbouwOnderdeel _prijsopbouwOnderdeel;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public PrijsopbouwTemplate PrijsopbouwTemplate
        {
            get
            {
                return this._prijsopbouwTemplate;
            }
            set
            {
                if ((this._prijsopbouwTemplate != value))
                {
                    this.RaiseDataMemberChanging("PrijsopbouwTemplate");
                    this.ValidateProperty("PrijsopbouwTemplate", value);
                    this._prijsopbouwTemplate = value;
                    this.RaiseDataMemberChanged("PrijsopbouwTemplate");
                }
            }
        }
        private PrijsopbouwTemplate _prijsopbouwTemplate;

        #endregion

    }

    /// <summary>
    /// No documentation can be found for this type in the DLiNQ model.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Prijzenschema : ComplexObject
    {
        #region Primitive Properties

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public bool CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                if ((this._cf_Removed != value))
                {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        private bool _cf_Removed;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int? DayNumber
        {
            get
            {
                return this._dayNumber;
            }
            set
            {
                // No range or required attribute sits on DayNumber, so nothing in this class
                // limits its value to a particular span, and null is allowed.
                if ((this._dayNumber != value))
                {
                    this.RaiseDataMemberChanging("DayNumber");
                    this.ValidateProperty("DayNumber", value);
                    this._dayNumber = value;
                    this.RaiseDataMemberChanged("DayNumber");
                }
            }
        }
        private int? _dayNumber;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        private int _id;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public bool? InArchive
        {
            get
            {
                return this._inArchive;
            }
            set
            {
                if ((this._inArchive != value))
                {
                    this.RaiseDataMemberChanging("InArchive");
                    this.ValidateProperty("InArchive", value);
                    this._inArchive = value;
                    this.RaiseDataMemberChanged("InArchive");
                }
            }
        }
        private bool? _inArchive;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public bool? IsTemplate
        {
            get
            {
                return this._isTemplate;
            }
            set
            {
                if ((this._isTemplate != value))
                {
                    this.RaiseDataMemberChanging("IsTemplate");
                    this.ValidateProperty("IsTemplate", value);
                    this._isTemplate = value;
                    this.RaiseDataMemberChanged("IsTemplate");
                }
            }
        }
        private bool? _isTemplate;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int? MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // Prijzenschema's MemberGroupId is nullable, so a schedule can exist with no
                // member group id at all, unlike PrijsopbouwTemplate.
                if ((this._memberGroupId != value))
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
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public string Naam
        {
            get
            {
                return this._naam;
            }
            set
            {
                if ((this._naam != value))
                {
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                }
            }
        }
        private string _naam;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public bool? ShowInWizard
        {
            get
            {
                return this._showInWizard;
            }
            set
            {
                // ShowInWizard is three-state like InArchive: null and false differ to the guard,
                // so setting false on a fresh instance raises both events.
                if ((this._showInWizard != value))
                {
                    this.RaiseDataMemberChanging("ShowInWizard");
                    this.ValidateProperty("ShowInWizard", value);
                    this._showInWizard = value;
                    this.RaiseDataMemberChanged("ShowInWizard");
                }
            }
        }
        private bool? _showInWizard;

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int? TimeSlotId
        {
            get
            {
                return this._timeSlotId;
            }
            set
            {
                // TimeSlotId is an optional int with the same null-versus-0 rule as the other
                // nullable keys: moving between them is a change.
                if ((this._timeSlotId != value))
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
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
        [DataMember()]
        public int Volgorde
        {
            get
            {
                return this._volgorde;
            }
            set
            {
                // Volgorde defaults to 0, so instances never given a Volgorde all hold the same
                // value. Assigning 0 to such an instance raises nothing.
                if ((this._volgorde != value))
                {
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                }
            }
        }
        private int _volgorde;

        #endregion


        #region Association Properties

        /// <summary>
        /// No documentation can be found for this method in the DLiNQ model.
        /// </summary>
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
                if ((this._memberGroup != value))
                {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        private MemberGroup _memberGroup;

        #endregion

    }
}
