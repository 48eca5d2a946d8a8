/*
 * Holds one Uitvoerder row on the client as a WCF RIA Services complex object: an id, five string
 * fields, an optional Volgorde number, and a MemberGroup reference kept beside its own nullable
 * MemberGroupId. Every setter here runs the same sequence: return at once if the value is
 * unchanged, call the Changing hook, raise the data-member changing notice, validate, store the
 * field, raise the changed notice, then call the Changed hook. The framework uses those notices to
 * track the edit and raise PropertyChanged. The partial hooks let another part of this class react
 * to edits without altering the setters.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Uitvoerder' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class Uitvoerder : ComplexObject
    {
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook gets the proposed value before validation and before the field is
        /// written, so it may see a value that is later rejected. Each Changed hook runs only after
        /// the new value is stored and announced. A hook with no implementing declaration is never
        /// called, and its argument expression is not evaluated.
        /// </summary>
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnMemberGroupChanging(MemberGroup value);
        partial void OnMemberGroupChanged();
        partial void OnMemberGroupIdChanging(System.Nullable<int> value);
        partial void OnMemberGroupIdChanged();
        partial void OnNaamChanging(string value);
        partial void OnNaamChanged();
        partial void OnNaam2Changing(string value);
        partial void OnNaam2Changed();
        partial void OnNaam3Changing(string value);
        partial void OnNaam3Changed();
        partial void OnUrlChanging(string value);
        partial void OnUrlChanged();
        partial void OnVolgordeChanging(System.Nullable<int> value);
        partial void OnVolgordeChanged();
        #endregion
        
        /// <summary>
        /// OnCreated runs while all fields still hold defaults: null strings and references, Id 0,
        /// and null Volgorde and MemberGroupId. Any values it sets through the properties go
        /// through the full notify-and-validate sequence.
        /// </summary>
        public Uitvoerder()
        {
            this.OnCreated();
        }
        
        [DataMember()]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                // String != compares contents, so assigning an equal string is a no-op: no hooks,
                // no notices and no validation.
                if ((this._email != value))
                {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    // Validation sits between the changing notice and the store. If it throws,
                    // _email keeps its old value and neither the changed notice nor OnEmailChanged
                    // runs, although OnEmailChanging and the changing notice already have.
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        private string _email;
        
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id starts at 0, so assigning 0 to a new instance is treated as unchanged and
                // raises nothing.
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        private int _id;
        
        /// <summary>
        /// 'MemberGroup' relationship property.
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
                // Assigning MemberGroup does not touch MemberGroupId, and assigning MemberGroupId
                // does not touch MemberGroup; nothing in this class keeps the reference and the id
                // in step.
                if ((this._memberGroup != value))
                {
                    this.OnMemberGroupChanging(value);
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                    this.OnMemberGroupChanged();
                }
            }
        }
        private MemberGroup _memberGroup;

        /// <summary>
        /// 'MemberGroupId' foreign key property.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // The lifted != on int? treats null to null as unchanged but null to 0 as a
                // change, so clearing the id and first setting it both run the full sequence.
                if ((this._memberGroupId != value))
                {
                    this.OnMemberGroupIdChanging(value);
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                    this.OnMemberGroupIdChanged();
                }
            }
        }
        private System.Nullable<int> _memberGroupId;
        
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
                    this.OnNaamChanging(value);
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                    this.OnNaamChanged();
                }
            }
        }
        private string _naam;
        
        [DataMember()]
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
                    this.OnNaam2Changing(value);
                    this.RaiseDataMemberChanging("Naam2");
                    this.ValidateProperty("Naam2", value);
                    this._naam2 = value;
                    this.RaiseDataMemberChanged("Naam2");
                    this.OnNaam2Changed();
                }
            }
        }
        private string _naam2;
        
        [DataMember()]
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
                    this.OnNaam3Changing(value);
                    this.RaiseDataMemberChanging("Naam3");
                    this.ValidateProperty("Naam3", value);
                    this._naam3 = value;
                    this.RaiseDataMemberChanged("Naam3");
                    this.OnNaam3Changed();
                }
            }
        }
        private string _naam3;
        
        [DataMember()]
        public string Url
        {
            get
            {
                return this._url;
            }
            set
            {
                if ((this._url != value))
                {
                    this.OnUrlChanging(value);
                    this.RaiseDataMemberChanging("Url");
                    this.ValidateProperty("Url", value);
                    this._url = value;
                    this.RaiseDataMemberChanged("Url");
                    this.OnUrlChanged();
                }
            }
        }
        private string _url;
        
        [DataMember()]
        public System.Nullable<int> Volgorde
        {
            get
            {
                return this._volgorde;
            }
            set
            {
                // Volgorde follows the same nullable rule: 4 to 4 does nothing, while null to 4 or
                // 4 to null notifies and validates.
                if ((this._volgorde != value))
                {
                    this.OnVolgordeChanging(value);
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                    this.OnVolgordeChanged();
                }
            }
        }
        private System.Nullable<int> _volgorde;
    }
}
