#pragma warning disable 1591

namespace DallaNex.EntityFramework.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'BezoekerFormContext' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class BezoekerFormContext : ComplexObject {
        private int _id;
        private string _name;
        
        public BezoekerFormContext() {
        }
        
        [DataMember()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [DataMember()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'BezoekerFormField' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class BezoekerFormField : ComplexObject {
        private int _id;
        private string _name;
        
        public BezoekerFormField() {
        }
        
        [DataMember()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [DataMember()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'BezoekerFormSetting' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class BezoekerFormSetting : ComplexObject {
        private BezoekerFormContext _bezoekerFormContext;
        private BezoekerFormField _bezoekerFormField;
        
        private int _contextId;
        
        private int _fieldId;
        
        private int _id;
        
        private Member _member;
        
        private int _memberId;
        
        private short _visibility;
        
        public BezoekerFormSetting() {
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public BezoekerFormContext BezoekerFormContext {
            get {
                return this._bezoekerFormContext;
            }
            set {
                if ((this._bezoekerFormContext != value)) {
                    this.RaiseDataMemberChanging("BezoekerFormContext");
                    this.ValidateProperty("BezoekerFormContext", value);
                    this._bezoekerFormContext = value;
                    this.RaiseDataMemberChanged("BezoekerFormContext");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public BezoekerFormField BezoekerFormField {
            get {
                return this._bezoekerFormField;
            }
            set {
                if ((this._bezoekerFormField != value)) {
                    this.RaiseDataMemberChanging("BezoekerFormField");
                    this.ValidateProperty("BezoekerFormField", value);
                    this._bezoekerFormField = value;
                    this.RaiseDataMemberChanged("BezoekerFormField");
                }
            }
        }
        
        [DataMember()]
        public int ContextId {
            get {
                return this._contextId;
            }
            set {
                if ((this._contextId != value)) {
                    this.RaiseDataMemberChanging("ContextId");
                    this.ValidateProperty("ContextId", value);
                    this._contextId = value;
                    this.RaiseDataMemberChanged("ContextId");
                }
            }
        }
        
        [DataMember()]
        public int FieldId {
            get {
                return this._fieldId;
            }
            set {
                if ((this._fieldId != value)) {
                    this.RaiseDataMemberChanging("FieldId");
                    this.ValidateProperty("FieldId", value);
                    this._fieldId = value;
                    this.RaiseDataMemberChanged("FieldId");
                }
            }
        }
        
        [DataMember()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Member Member {
            get {
                return this._member;
            }
            set {
                if ((this._member != value)) {
                    this.RaiseDataMemberChanging("Member");
                    this.ValidateProperty("Member", value);
                    this._member = value;
                    this.RaiseDataMemberChanged("Member");
                }
            }
        }
        
        [DataMember()]
        public int MemberId {
            get {
                return this._memberId;
            }
            set {
                if ((this._memberId != value)) {
                    this.RaiseDataMemberChanging("MemberId");
                    this.ValidateProperty("MemberId", value);
                    this._memberId = value;
                    this.RaiseDataMemberChanged("MemberId");
                }
            }
        }
        
        [DataMember()]
        public short Visibility {
            get {
                return this._visibility;
            }
            set {
                if ((this._visibility != value)) {
                    this.RaiseDataMemberChanging("Visibility");
                    this.ValidateProperty("Visibility", value);
                    this._visibility = value;
                    this.RaiseDataMemberChanged("Visibility");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'BezoekersPas' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class BezoekersPas : ComplexObject {
        private string _barcode;
        
        private Nullable<int> _betaalwijzeId;
        
        private Bezoeker _bezoeker;
        
        private int _bezoekerId;
        
        private bool _cf_Removed;
        
        private string _code;
        
        private Nullable<System.DateTime> _endIncasso;
        
        private Nullable<System.DateTime> _geldigTot;
        
        private Nullable<System.DateTime> _geldigVan;
        
        private int _id;
        
        private Nullable<bool> _onbeperktGeldig;
        
        private string _opmerkingen;
        
        private Pas _pas;
        
        private int _pasId;
        
        private Nullable<int> _pasStatus;
        
        private Nullable<System.DateTime> _startIncasso;
        
        private Nullable<System.DateTime> _timeDateStamp;
        
        private Nullable<System.DateTime> _vervalDatumTijdelijkePas;
        
        public BezoekersPas() {
        }
        
        [DataMember()]
        public string Barcode {
            get {
                return this._barcode;
            }
            set {
                if ((this._barcode != value)) {
                    this.RaiseDataMemberChanging("Barcode");
                    this.ValidateProperty("Barcode", value);
                    this._barcode = value;
                    this.RaiseDataMemberChanged("Barcode");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> BetaalwijzeId {
            get {
                return this._betaalwijzeId;
            }
            set {
                if ((this._betaalwijzeId != value)) {
                    this.RaiseDataMemberChanging("BetaalwijzeId");
                    this.ValidateProperty("BetaalwijzeId", value);
                    this._betaalwijzeId = value;
                    this.RaiseDataMemberChanged("BetaalwijzeId");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Bezoeker Bezoeker {
            get {
                return this._bezoeker;
            }
            set {
                if ((this._bezoeker != value)) {
                    this.RaiseDataMemberChanging("Bezoeker");
                    this.ValidateProperty("Bezoeker", value);
                    this._bezoeker = value;
                    this.RaiseDataMemberChanged("Bezoeker");
                }
            }
        }
        
        [DataMember()]
        public int BezoekerId {
            get {
                return this._bezoekerId;
            }
            set {
                if ((this._bezoekerId != value)) {
                    this.RaiseDataMemberChanging("BezoekerId");
                    this.ValidateProperty("BezoekerId", value);
                    this._bezoekerId = value;
                    this.RaiseDataMemberChanged("BezoekerId");
                }
            }
        }
        
        [DataMember()]
        public bool CF_Removed {
            get {
                return this._cf_Removed;
            }
            set {
                if ((this._cf_Removed != value)) {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        
        [DataMember()]
        public string Code {
            get {
                return this._code;
            }
            set {
                if ((this._code != value)) {
                    this.RaiseDataMemberChanging("Code");
                    this.ValidateProperty("Code", value);
                    this._code = value;
                    this.RaiseDataMemberChanged("Code");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> EndIncasso {
            get {
                return this._endIncasso;
            }
            set {
                if ((this._endIncasso != value)) {
                    this.RaiseDataMemberChanging("EndIncasso");
                    this.ValidateProperty("EndIncasso", value);
                    this._endIncasso = value;
                    this.RaiseDataMemberChanged("EndIncasso");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> GeldigTot {
            get {
                return this._geldigTot;
            }
            set {
                if ((this._geldigTot != value)) {
                    this.RaiseDataMemberChanging("GeldigTot");
                    this.ValidateProperty("GeldigTot", value);
                    this._geldigTot = value;
                    this.RaiseDataMemberChanged("GeldigTot");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> GeldigVan {
            get {
                return this._geldigVan;
            }
            set {
                if ((this._geldigVan != value)) {
                    this.RaiseDataMemberChanging("GeldigVan");
                    this.ValidateProperty("GeldigVan", value);
                    this._geldigVan = value;
                    this.RaiseDataMemberChanged("GeldigVan");
                }
            }
        }
        
        [DataMember()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [DataMember()]
        public Nullable<bool> OnbeperktGeldig {
            get {
                return this._onbeperktGeldig;
            }
            set {
                if ((this._onbeperktGeldig != value)) {
                    this.RaiseDataMemberChanging("OnbeperktGeldig");
                    this.ValidateProperty("OnbeperktGeldig", value);
                    this._onbeperktGeldig = value;
                    this.RaiseDataMemberChanged("OnbeperktGeldig");
                }
            }
        }
        
        [DataMember()]
        public string Opmerkingen {
            get {
                return this._opmerkingen;
            }
            set {
                if ((this._opmerkingen != value)) {
                    this.RaiseDataMemberChanging("Opmerkingen");
                    this.ValidateProperty("Opmerkingen", value);
                    this._opmerkingen = value;
                    this.RaiseDataMemberChanged("Opmerkingen");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Pas Pas {
            get {
                return this._pas;
            }
            set {
                if ((this._pas != value)) {
                    this.RaiseDataMemberChanging("Pas");
                    this.ValidateProperty("Pas", value);
                    this._pas = value;
                    this.RaiseDataMemberChanged("Pas");
                }
            }
        }
        
        [DataMember()]
        public int PasId {
            get {
                return this._pasId;
            }
            set {
                if ((this._pasId != value)) {
                    this.RaiseDataMemberChanging("PasId");
                    this.ValidateProperty("PasId", value);
                    this._pasId = value;
                    this.RaiseDataMemberChanged("PasId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> PasStatus {
            get {
                return this._pasStatus;
            }
            set {
                if ((this._pasStatus != value)) {
                    this.RaiseDataMemberChanging("PasStatus");
                    this.ValidateProperty("PasStatus", value);
                    this._pasStatus = value;
                    this.RaiseDataMemberChanged("PasStatus");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> StartIncasso {
            get {
                return this._startIncasso;
            }
            set {
                if ((this._startIncasso != value)) {
                    this.RaiseDataMemberChanging("StartIncasso");
                    this.ValidateProperty("StartIncasso", value);
                    this._startIncasso = value;
                    this.RaiseDataMemberChanged("StartIncasso");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> TimeDateStamp {
            get {
                return this._timeDateStamp;
            }
            set {
                if ((this._timeDateStamp != value)) {
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> VervalDatumTijdelijkePas {
            get {
                return this._vervalDatumTijdelijkePas;
            }
            set {
                if ((this._vervalDatumTijdelijkePas != value)) {
                    this.RaiseDataMemberChanging("VervalDatumTijdelijkePas");
                    this.ValidateProperty("VervalDatumTijdelijkePas", value);
                    this._vervalDatumTijdelijkePas = value;
                    this.RaiseDataMemberChanged("VervalDatumTijdelijkePas");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'Capaciteit' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Capaciteit : ComplexObject {
        private Capaciteitenschema _capaciteitenschema;
        
        private int _capaciteitenschemaId;
        
        private Nullable<int> _capaciteitInternet;
        
        private Capaciteitsgroep _capaciteitsgroep;
        
        private int _capaciteitsgroepId;
        
        private Nullable<int> _capaciteitTotaal;
        
        private int _id;
        
        private Nullable<int> _rangId;
        
        public Capaciteit() {
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Capaciteitenschema Capaciteitenschema {
            get {
                return this._capaciteitenschema;
            }
            set {
                if ((this._capaciteitenschema != value)) {
                    this.RaiseDataMemberChanging("Capaciteitenschema");
                    this.ValidateProperty("Capaciteitenschema", value);
                    this._capaciteitenschema = value;
                    this.RaiseDataMemberChanged("Capaciteitenschema");
                }
            }
        }
        
        [DataMember()]
        public int CapaciteitenschemaId {
            get {
                return this._capaciteitenschemaId;
            }
            set {
                if ((this._capaciteitenschemaId != value)) {
                    this.RaiseDataMemberChanging("CapaciteitenschemaId");
                    this.ValidateProperty("CapaciteitenschemaId", value);
                    this._capaciteitenschemaId = value;
                    this.RaiseDataMemberChanged("CapaciteitenschemaId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> CapaciteitInternet {
            get {
                return this._capaciteitInternet;
            }
            set {
                if ((this._capaciteitInternet != value)) {
                    this.RaiseDataMemberChanging("CapaciteitInternet");
                    this.ValidateProperty("CapaciteitInternet", value);
                    this._capaciteitInternet = value;
                    this.RaiseDataMemberChanged("CapaciteitInternet");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Capaciteitsgroep Capaciteitsgroep {
            get {
                return this._capaciteitsgroep;
            }
            set {
                if ((this._capaciteitsgroep != value)) {
                    this.RaiseDataMemberChanging("Capaciteitsgroep");
                    this.ValidateProperty("Capaciteitsgroep", value);
                    this._capaciteitsgroep = value;
                    this.RaiseDataMemberChanged("Capaciteitsgroep");
                }
            }
        }
        
        [DataMember()]
        public int CapaciteitsgroepId {
            get {
                return this._capaciteitsgroepId;
            }
            set {
                if ((this._capaciteitsgroepId != value)) {
                    this.RaiseDataMemberChanging("CapaciteitsgroepId");
                    this.ValidateProperty("CapaciteitsgroepId", value);
                    this._capaciteitsgroepId = value;
                    this.RaiseDataMemberChanged("CapaciteitsgroepId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> CapaciteitTotaal {
            get {
                return this._capaciteitTotaal;
            }
            set {
                if ((this._capaciteitTotaal != value)) {
                    this.RaiseDataMemberChanging("CapaciteitTotaal");
                    this.ValidateProperty("CapaciteitTotaal", value);
                    this._capaciteitTotaal = value;
                    this.RaiseDataMemberChanged("CapaciteitTotaal");
                }
            }
        }
        
        [DataMember()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> RangId {
            get {
                return this._rangId;
            }
            set {
                if ((this._rangId != value)) {
                    this.RaiseDataMemberChanging("RangId");
                    this.ValidateProperty("RangId", value);
                    this._rangId = value;
                    this.RaiseDataMemberChanged("RangId");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'Capaciteitenschema' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Capaciteitenschema : ComplexObject {
        private Nullable<bool> _cf_Removed;
        
        private int _id;
        
        private Nullable<bool> _inArchive;
        
        private Nullable<int> _locationId;
        
        private MemberGroup _memberGroup;
        
        private Nullable<int> _memberGroupId;
        
        private string _naam;
        
        private Nullable<bool> _showInWizard;
        
        private Nullable<int> _volgorde;
        
        private Nullable<int> _zaalplattegrondID;
        
        public Capaciteitenschema() {
        }
        
        [DataMember()]
        public Nullable<bool> CF_Removed {
            get {
                return this._cf_Removed;
            }
            set {
                if ((this._cf_Removed != value)) {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        
        [DataMember()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [DataMember()]
        public Nullable<bool> InArchive {
            get {
                return this._inArchive;
            }
            set {
                if ((this._inArchive != value)) {
                    this.RaiseDataMemberChanging("InArchive");
                    this.ValidateProperty("InArchive", value);
                    this._inArchive = value;
                    this.RaiseDataMemberChanged("InArchive");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> LocationId {
            get {
                return this._locationId;
            }
            set {
                if ((this._locationId != value)) {
                    this.RaiseDataMemberChanging("LocationId");
                    this.ValidateProperty("LocationId", value);
                    this._locationId = value;
                    this.RaiseDataMemberChanged("LocationId");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public MemberGroup MemberGroup {
            get {
                return this._memberGroup;
            }
            set {
                if ((this._memberGroup != value)) {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> MemberGroupId {
            get {
                return this._memberGroupId;
            }
            set {
                if ((this._memberGroupId != value)) {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        
        [DataMember()]
        public string Naam {
            get {
                return this._naam;
            }
            set {
                if ((this._naam != value)) {
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                }
            }
        }
        
        [DataMember()]
        public Nullable<bool> ShowInWizard {
            get {
                return this._showInWizard;
            }
            set {
                if ((this._showInWizard != value)) {
                    this.RaiseDataMemberChanging("ShowInWizard");
                    this.ValidateProperty("ShowInWizard", value);
                    this._showInWizard = value;
                    this.RaiseDataMemberChanged("ShowInWizard");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> Volgorde {
            get {
                return this._volgorde;
            }
            set {
                if ((this._volgorde != value)) {
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> ZaalplattegrondID {
            get {
                return this._zaalplattegrondID;
            }
            set {
                if ((this._zaalplattegrondID != value)) {
                    this.RaiseDataMemberChanging("ZaalplattegrondID");
                    this.ValidateProperty("ZaalplattegrondID", value);
                    this._zaalplattegrondID = value;
                    this.RaiseDataMemberChanged("ZaalplattegrondID");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'Capaciteitsgroep' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Capaciteitsgroep : ComplexObject {
        private Nullable<bool> _cf_Removed;
        
        private int _id;
        
        private string _kleur;
        
        private Nullable<int> _memberGroupId;
        
        private string _naam;
        
        public Capaciteitsgroep() {
        }
        
        [DataMember()]
        public Nullable<bool> CF_Removed {
            get {
                return this._cf_Removed;
            }
            set {
                if ((this._cf_Removed != value)) {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        
        [DataMember()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [DataMember()]
        public string Kleur {
            get {
                return this._kleur;
            }
            set {
                if ((this._kleur != value)) {
                    this.RaiseDataMemberChanging("Kleur");
                    this.ValidateProperty("Kleur", value);
                    this._kleur = value;
                    this.RaiseDataMemberChanged("Kleur");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> MemberGroupId {
            get {
                return this._memberGroupId;
            }
            set {
                if ((this._memberGroupId != value)) {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        
        [DataMember()]
        public string Naam {
            get {
                return this._naam;
            }
            set {
                if ((this._naam != value)) {
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                }
            }
        }
    }
}
#pragma warning restore 1591
