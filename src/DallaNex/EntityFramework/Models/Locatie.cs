using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;
namespace DallaNex.EntityFramework.Models
{
    #region locatie

    /// <summary>
    /// The 'Locatie' entity class.
    /// </summary>
    /// <remarks>
    /// To extend the functionality of this entity, create a partial class
    /// of the same name in a different file. Maintain the same namespace to enable
    /// the partial class extension to mesh seamlessly with this generated code.
    /// 
    /// NOTE: Custom Data Annotations are best placed on the 'buddy class' - please
    /// refer to the documentation or the 'Task List' in Visual Studio for a link to the topic.
    /// </remarks>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class Locatie : ComplexObject
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked whenever the value of the Anders property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnAndersChanged();

        /// <summary>
        /// This method is invoked whenever the value of the CF_Removed property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnCF_RemovedChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Gebouw property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnGebouwChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Id property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnIdChanged();

        /// <summary>
        /// This method is invoked whenever the value of the InArchive property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnInArchiveChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Land property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnLandChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MaccsboxExhibitorCode property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMaccsboxExhibitorCodeChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MaccsboxLocationCode property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMaccsboxLocationCodeChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MemberGroup property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMemberGroupChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MemberGroupId property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMemberGroupIdChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Naam property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnNaamChanged();

        /// <summary>
        /// This method is invoked whenever the value of the NaamAlias property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnNaamAliasChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Plaats property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnPlaatsChanged();

        /// <summary>
        /// This method is invoked whenever the value of the TMSAuditoriumNaam property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnTMSAuditoriumNaamChanged();

        /// <summary>
        /// This method is invoked whenever the value of the TMSAuditoriumNumber property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnTMSAuditoriumNumberChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Volgorde property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnVolgordeChanged();

        #endregion

        #region Construction

        /// <summary>
        /// Fields start out as null, and Id as 0. Defaults belong in an OnCreated implementation,
        /// which runs once per constructed instance after the base constructor.
        /// </summary>
        public Locatie()
        {
            this.OnCreated();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'Anders' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Anders
        {
            // Anders is serialized under its property name, since DataMemberAttribute sets no
            // Name. Renaming the property changes the contract both sides must share.
            get
            {
                return this._anders;
            }
            set
            {
                // Ordinal text comparison: assigning the same text again raises nothing. Null and
                // an empty string are different values, so switching between them is reported as a
                // change.
                if ((this._anders != value))
                {
                    // The name passed here must match the property name exactly, because listeners
                    // and validation look the member up by this string. Renaming the property
                    // means renaming every literal in this setter.
                    this.RaiseDataMemberChanging("Anders");
                    this.ValidateProperty("Anders", value);
                    this._anders = value;
                    this.RaiseDataMemberChanged("Anders");
                    this.OnAndersChanged();
                }
            }
        }
        private string _anders;

        /// <summary>
        /// Gets or sets the 'CF_Removed' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                // bool? has three states. Null, false and true all differ, so setting false on an
                // unset value is a change.
                if ((this._cf_Removed != value))
                {
                    this.RaiseDataMemberChanging("CF_Removed");
                    // Validation sees the new value before it is stored; the field still holds the
                    // old one.
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                    this.OnCF_RemovedChanged();
                }
            }
        }
        /// <summary>
        /// CF_Removed and InArchive are separate flags; setting one leaves the other untouched.
        /// </summary>
        private System.Nullable<bool> _cf_Removed;

        /// <summary>
        /// Gets or sets the 'Gebouw' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Gebouw
        {
            get
            {
                return this._gebouw;
            }
            set
            {
                if ((this._gebouw != value))
                {
                    this.RaiseDataMemberChanging("Gebouw");
                    this.ValidateProperty("Gebouw", value);
                    this._gebouw = value;
                    this.RaiseDataMemberChanged("Gebouw");
                    this.OnGebouwChanged();
                }
            }
        }
        /// <summary>
        /// Gebouw, Land and Plaats are independent strings; none is derived from another.
        /// </summary>
        private string _gebouw;

        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id is a plain int starting at 0. Because of this guard, writing 0 to a fresh
                // instance raises nothing.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    // Runs after RaiseDataMemberChanged, so listeners have already seen the new
                    // Id.
                    this.OnIdChanged();
                }
            }
        }
        private int _id;

        /// <summary>
        /// Gets or sets the 'InArchive' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> InArchive
        {
            get
            {
                return this._inArchive;
            }
            set
            {
                // As with CF_Removed, null is distinct from false here.
                if ((this._inArchive != value))
                {
                    this.RaiseDataMemberChanging("InArchive");
                    this.ValidateProperty("InArchive", value);
                    this._inArchive = value;
                    this.RaiseDataMemberChanged("InArchive");
                    this.OnInArchiveChanged();
                }
            }
        }
        private System.Nullable<bool> _inArchive;

        /// <summary>
        /// Gets or sets the 'Land' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Land
        {
            get
            {
                return this._land;
            }
            set
            {
                if ((this._land != value))
                {
                    this.RaiseDataMemberChanging("Land");
                    this.ValidateProperty("Land", value);
                    this._land = value;
                    this.RaiseDataMemberChanged("Land");
                    this.OnLandChanged();
                }
            }
        }
        private string _land;

        /// <summary>
        /// Gets or sets the 'MaccsboxExhibitorCode' value.
        /// </summary>
        [DataMemberAttribute()]
        public string MaccsboxExhibitorCode
        {
            get
            {
                return this._maccsboxExhibitorCode;
            }
            set
            {
                if ((this._maccsboxExhibitorCode != value))
                {
                    this.RaiseDataMemberChanging("MaccsboxExhibitorCode");
                    this.ValidateProperty("MaccsboxExhibitorCode", value);
                    // The exhibitor code is stored exactly as given. This setter does no
                    // reformatting beyond what ValidateProperty applies.
                    this._maccsboxExhibitorCode = value;
                    this.RaiseDataMemberChanged("MaccsboxExhibitorCode");
                    this.OnMaccsboxExhibitorCodeChanged();
                }
            }
        }
        private string _maccsboxExhibitorCode;

        /// <summary>
        /// Gets or sets the 'MaccsboxLocationCode' value.
        /// </summary>
        [DataMemberAttribute()]
        public string MaccsboxLocationCode
        {
            get
            {
                return this._maccsboxLocationCode;
            }
            set
            {
                if ((this._maccsboxLocationCode != value))
                {
                    this.RaiseDataMemberChanging("MaccsboxLocationCode");
                    this.ValidateProperty("MaccsboxLocationCode", value);
                    this._maccsboxLocationCode = value;
                    this.RaiseDataMemberChanged("MaccsboxLocationCode");
                    this.OnMaccsboxLocationCodeChanged();
                }
            }
        }
        /// <summary>
        /// MaccsboxExhibitorCode and MaccsboxLocationCode are independent; setting one never
        /// touches the other.
        /// </summary>
        private string _maccsboxLocationCode;

        /// <summary>
        /// Gets or sets the 'MemberGroup' value.
        /// </summary>
        [DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public MemberGroup MemberGroup
        {
            get
            {
                return this._memberGroup;
            }
            set
            {
                // For the MemberGroup reference the test uses MemberGroup's equality operator;
                // assigning the same instance again does nothing.
                if ((this._memberGroup != value))
                {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                    // Fires only when the reference differs, so it does not run on reassigning the
                    // same object.
                    this.OnMemberGroupChanged();
                }
            }
        }
        /// <summary>
        /// MemberGroup and MemberGroupId are stored apart. Neither setter touches the other, so
        /// callers that change one must keep the other consistent themselves.
        /// </summary>
        private MemberGroup _memberGroup;

        /// <summary>
        /// Gets or sets the 'MemberGroupId' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // Null and a numeric id differ. Clearing the id runs the full change sequence even
                // though MemberGroup keeps its reference.
                if ((this._memberGroupId != value))
                {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                    this.OnMemberGroupIdChanged();
                }
            }
        }
        private System.Nullable<int> _memberGroupId;

        /// <summary>
        /// Gets or sets the 'Naam' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnNaamChanged();
                }
            }
        }
        /// <summary>
        /// Naam and NaamAlias are independent strings; this setter never copies one into the other.
        /// </summary>
        private string _naam;

        /// <summary>
        /// Gets or sets the 'NaamAlias' value.
        /// </summary>
        [DataMemberAttribute()]
        public string NaamAlias
        {
            get
            {
                return this._naamAlias;
            }
            set
            {
                if ((this._naamAlias != value))
                {
                    this.RaiseDataMemberChanging("NaamAlias");
                    this.ValidateProperty("NaamAlias", value);
                    this._naamAlias = value;
                    this.RaiseDataMemberChanged("NaamAlias");
                    this.OnNaamAliasChanged();
                }
            }
        }
        private string _naamAlias;

        /// <summary>
        /// Gets or sets the 'Plaats' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Plaats
        {
            get
            {
                return this._plaats;
            }
            set
            {
                if ((this._plaats != value))
                {
                    this.RaiseDataMemberChanging("Plaats");
                    this.ValidateProperty("Plaats", value);
                    this._plaats = value;
                    this.RaiseDataMemberChanged("Plaats");
                    this.OnPlaatsChanged();
                }
            }
        }
        private string _plaats;

        /// <summary>
        /// Gets or sets the 'TMSAuditoriumNaam' value.
        /// </summary>
        [DataMemberAttribute()]
        public string TMSAuditoriumNaam
        {
            get
            {
                return this._tmsAuditoriumNaam;
            }
            set
            {
                if ((this._tmsAuditoriumNaam != value))
                {
                    this.RaiseDataMemberChanging("TMSAuditoriumNaam");
                    this.ValidateProperty("TMSAuditoriumNaam", value);
                    this._tmsAuditoriumNaam = value;
                    this.RaiseDataMemberChanged("TMSAuditoriumNaam");
                    this.OnTMSAuditoriumNaamChanged();
                }
            }
        }
        /// <summary>
        /// TMSAuditoriumNaam and TMSAuditoriumNumber are separate members and are never
        /// synchronized here.
        /// </summary>
        private string _tmsAuditoriumNaam;

        /// <summary>
        /// Gets or sets the 'TMSAuditoriumNumber' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> TMSAuditoriumNumber
        {
            get
            {
                return this._tmsAuditoriumNumber;
            }
            set
            {
                // int? comparison: 1 to 1 is no change, while null to 0 is a change.
                if ((this._tmsAuditoriumNumber != value))
                {
                    this.RaiseDataMemberChanging("TMSAuditoriumNumber");
                    this.ValidateProperty("TMSAuditoriumNumber", value);
                    this._tmsAuditoriumNumber = value;
                    this.RaiseDataMemberChanged("TMSAuditoriumNumber");
                    this.OnTMSAuditoriumNumberChanged();
                }
            }
        }
        private System.Nullable<int> _tmsAuditoriumNumber;

        /// <summary>
        /// Gets or sets the 'Volgorde' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> Volgorde
        {
            get
            {
                return this._volgorde;
            }
            set
            {
                // Any int or null is accepted here, including duplicates and negatives. No
                // ordering rule is enforced in this setter.
                if ((this._volgorde != value))
                {
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                    // Runs last, so an implementation can rely on the new Volgorde already being
                    // stored.
                    this.OnVolgordeChanged();
                }
            }
        }
        private System.Nullable<int> _volgorde;

        #endregion
    }

    #endregion
}
