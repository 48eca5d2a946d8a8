/*
 * Holds one Vak row on the client as a WCF RIA Services complex object. It carries an id, an
 * InterneNaam, five numbered Naam slots, a nullable Volgorde, a three-state CF_Removed flag, and a
 * MemberGroup reference beside its own nullable MemberGroupId. Every setter here runs the same
 * guarded sequence: return if the value equals the stored one, call the Changing hook, raise the
 * data-member changing notice, validate, store, raise the changed notice, then call the Changed
 * hook. Because the class is sealed, the partial hooks are where other code can react to edits.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Vak' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class Vak : ComplexObject
    {
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Changing hooks see the value before validation and storage; Changed hooks see the stored
        /// state. Hooks that are not implemented are never called.
        /// </summary>
        partial void OnCF_RemovedChanging(System.Nullable<bool> value);
        partial void OnCF_RemovedChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnInterneNaamChanging(string value);
        partial void OnInterneNaamChanged();
        partial void OnMemberGroupChanging(MemberGroup value);
        partial void OnMemberGroupChanged();
        partial void OnMemberGroupIdChanging(System.Nullable<int> value);
        partial void OnMemberGroupIdChanged();
        partial void OnNaam1Changing(string value);
        partial void OnNaam1Changed();
        partial void OnNaam2Changing(string value);
        partial void OnNaam2Changed();
        partial void OnNaam3Changing(string value);
        partial void OnNaam3Changed();
        partial void OnNaam4Changing(string value);
        partial void OnNaam4Changed();
        partial void OnNaam5Changing(string value);
        partial void OnNaam5Changed();
        partial void OnVolgordeChanging(System.Nullable<int> value);
        partial void OnVolgordeChanged();
        #endregion
        
        /// <summary>
        /// When OnCreated runs, Id is 0; CF_Removed, Volgorde and MemberGroupId are null; and every
        /// string and MemberGroup are null.
        /// </summary>
        public Vak()
        {
            this.OnCreated();
        }
        
        [DataMember()]
        public System.Nullable<bool> CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                // CF_Removed is bool?, so it has three states. The lifted != treats null to false
                // as a change, but false to false or null to null as no change.
                if ((this._cf_Removed != value))
                {
                    this.OnCF_RemovedChanging(value);
                    this.RaiseDataMemberChanging("CF_Removed");
                    // If validation throws here, _cf_Removed stays unchanged and the changed
                    // notice and Changed hook are skipped, though the Changing hook and changing
                    // notice already ran.
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                    this.OnCF_RemovedChanged();
                }
            }
        }
        private System.Nullable<bool> _cf_Removed;
        
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id starts at 0, so assigning 0 to a new instance is ignored.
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
        
        [DataMember()]
        public string InterneNaam
        {
            get
            {
                return this._interneNaam;
            }
            set
            {
                // InterneNaam is a separate field from the Naam slots, and changing it leaves them
                // untouched.
                if ((this._interneNaam != value))
                {
                    this.OnInterneNaamChanging(value);
                    this.RaiseDataMemberChanging("InterneNaam");
                    this.ValidateProperty("InterneNaam", value);
                    // The store happens only after validation passes, so OnInterneNaamChanged is
                    // reached only with the accepted value in place.
                    this._interneNaam = value;
                    this.RaiseDataMemberChanged("InterneNaam");
                    this.OnInterneNaamChanged();
                }
            }
        }
        private string _interneNaam;
        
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
                // Assigning MemberGroup does not change MemberGroupId, and the reverse also holds;
                // nothing here keeps them aligned.
                if ((this._memberGroup != value))
                {
                    this.OnMemberGroupChanging(value);
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    // A null MemberGroup that passes validation is stored, clearing only this
                    // field and not MemberGroupId.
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
                // MemberGroupId here is nullable: null to 5 and 5 to null both run the full
                // sequence, while null to null does nothing.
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
        public string Naam1
        {
            get
            {
                return this._naam1;
            }
            set
            {
                // Naam1 through Naam5 are independent string slots with identical setters, each
                // with its own hooks. Equal contents, including null over null, are ignored.
                if ((this._naam1 != value))
                {
                    this.OnNaam1Changing(value);
                    this.RaiseDataMemberChanging("Naam1");
                    this.ValidateProperty("Naam1", value);
                    this._naam1 = value;
                    this.RaiseDataMemberChanged("Naam1");
                    this.OnNaam1Changed();
                }
            }
        }
        private string _naam1;
        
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
                    this.OnNaam4Changing(value);
                    this.RaiseDataMemberChanging("Naam4");
                    this.ValidateProperty("Naam4", value);
                    this._naam4 = value;
                    this.RaiseDataMemberChanged("Naam4");
                    this.OnNaam4Changed();
                }
            }
        }
        private string _naam4;
        
        [DataMember()]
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
                    // The changing notice for Naam5 precedes validation, so listeners can see a
                    // change begin that validation then rejects, with no matching changed notice.
                    this.OnNaam5Changing(value);
                    this.RaiseDataMemberChanging("Naam5");
                    this.ValidateProperty("Naam5", value);
                    this._naam5 = value;
                    this.RaiseDataMemberChanged("Naam5");
                    this.OnNaam5Changed();
                }
            }
        }
        private string _naam5;
        
        [DataMember()]
        public System.Nullable<int> Volgorde
        {
            get
            {
                return this._volgorde;
            }
            set
            {
                // Volgorde is int?, so it can hold null. For example, 2 to 2 is ignored, while
                // null to 2 notifies and validates before storing.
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
