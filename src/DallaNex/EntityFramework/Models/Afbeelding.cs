/*
 * Keeps the client-side state of one record in a sealed ComplexObject: a byte array, several
 * strings, nullable flags and numbers, a timestamp and a MemberGroup reference.
 * DataContractSerializer reads and writes its [DataMember] properties under the contract namespace
 * given on the class. Every setter follows one path: compare the new value with its backing field,
 * and only when they differ raise RaiseDataMemberChanging, run ValidateProperty, assign, then
 * raise RaiseDataMemberChanged. The private fields are the only state, and no setter writes any
 * field but its own. The constructor does nothing beyond calling the partial OnCreated hook.
 */
namespace DallaNex.EntityFramework.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// 'Afbeelding' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class Afbeelding : ComplexObject {
        
        /// <summary>
        /// Backing field for Actief. As a bool? it has three states, and a new instance starts at
        /// null rather than false, so Actief == true is false for an unset value.
        /// </summary>
        private bool? _actief;
        
        private bool? _cf_Removed;
        
        /// <summary>
        /// Holds the array reference passed to the Content setter, not a copy. Changes made to that
        /// array after assignment show up here without any change notification.
        /// </summary>
        private byte[] _content;
        
        private string _extensie;
        
        /// <summary>
        /// Id is a non-nullable int, so a new instance reports 0 until a value is set or
        /// deserialized.
        /// </summary>
        private int _id;
        
        private bool? _isDocument;
        
        /// <summary>
        /// Holds the MemberGroup object itself. The numeric key lives separately in _memberGroupId
        /// and is not derived from this reference.
        /// </summary>
        private MemberGroup _memberGroup;
        
        private int? _memberGroupId;
        
        private string _naam;
        
        private string _origineleNaam;
        
        private int? _parentId;
        
        private System.Nullable<DateTime> _timeDateStamp;
        
        private int? _volgorde;
        
        private string _xmlBestand;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Afbeelding"/> class.
        /// </summary>
        public Afbeelding()
        {
            // OnCreated is a partial method, so this call does nothing unless a body for it is
            // declared in the partial class. Any such body runs while every field still holds its
            // default value.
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
                // For bool? the lifted != treats two nulls as equal and treats null as different
                // from false. Setting null over null does nothing, while setting false over null
                // goes through validation and both notifications.
                if ((this._actief != value))
                {
                    // The changing notification goes out while the field still holds the old
                    // value, so listeners that read the property at this point see the value being
                    // replaced.
                    this.RaiseDataMemberChanging("Actief");
                    // Validation runs before the assignment. If ValidateProperty throws, the field
                    // keeps its old value and RaiseDataMemberChanged is not raised, although the
                    // changing notification has already gone out.
                    this.ValidateProperty("Actief", value);
                    this._actief = value;
                    // Raised last so that anything reacting to the change reads the new value from
                    // the getter.
                    this.RaiseDataMemberChanged("Actief");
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
        /// Gets or sets the 'Content' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Content
        {
            get
            {
                return this._content;
            }
            set
            {
                // Arrays do not overload !=, so this compares references. Assigning a new array
                // with the same bytes counts as a change and raises both notifications, while
                // editing the existing array in place raises none.
                if ((this._content != value))
                {
                    this.RaiseDataMemberChanging("Content");
                    this.ValidateProperty("Content", value);
                    this._content = value;
                    this.RaiseDataMemberChanged("Content");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Extensie' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Extensie
        {
            get
            {
                return this._extensie;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Changing Extensie
                // from "png" to "PNG" is a change, but assigning an equal string held in another
                // instance is not.
                if ((this._extensie != value))
                {
                    this.RaiseDataMemberChanging("Extensie");
                    this.ValidateProperty("Extensie", value);
                    this._extensie = value;
                    this.RaiseDataMemberChanged("Extensie");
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
                // On a new instance, setting Id to 0 is skipped because 0 is already the default,
                // so no notification is raised for it.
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
        /// Gets or sets the 'IsDocument' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? IsDocument
        {
            get
            {
                return this._isDocument;
            }
            set
            {
                if ((this._isDocument != value))
                {
                    this.RaiseDataMemberChanging("IsDocument");
                    this.ValidateProperty("IsDocument", value);
                    this._isDocument = value;
                    this.RaiseDataMemberChanged("IsDocument");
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
                // Only _memberGroup is written here and MemberGroupId keeps whatever it held. The
                // reference and the key can therefore disagree unless both setters are called.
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
                // For int?, a change from null to 0 counts as a change, since the lifted
                // comparison does not treat null as 0.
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
        /// Gets or sets the 'Naam' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam
        {
            get
            {
                return this._naam;
            }
            set
            {
                // Naam and OrigineleNaam are set independently; changing one never updates the
                // other.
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
        /// Gets or sets the 'OrigineleNaam' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OrigineleNaam
        {
            get
            {
                return this._origineleNaam;
            }
            set
            {
                if ((this._origineleNaam != value))
                {
                    this.RaiseDataMemberChanging("OrigineleNaam");
                    this.ValidateProperty("OrigineleNaam", value);
                    this._origineleNaam = value;
                    this.RaiseDataMemberChanged("OrigineleNaam");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ParentId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ParentId
        {
            get
            {
                return this._parentId;
            }
            set
            {
                // ParentId is only a nullable number: no reference to a parent object is held, and
                // this setter does not check it against Id.
                if ((this._parentId != value))
                {
                    this.RaiseDataMemberChanging("ParentId");
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaiseDataMemberChanged("ParentId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TimeDateStamp' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DateTime> TimeDateStamp
        {
            get
            {
                return this._timeDateStamp;
            }
            set
            {
                // Lifted DateTime comparison compares ticks and ignores DateTimeKind. Replacing a
                // UTC value with a Local value of the same ticks raises nothing, and the stored
                // Kind stays as it was.
                if ((this._timeDateStamp != value))
                {
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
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
                // Volgorde uses the same null-aware comparison as the other int? members. This
                // setter enforces no range, so any int or null reaches ValidateProperty unchanged.
                if ((this._volgorde != value))
                {
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'XMLBestand' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XMLBestand
        {
            get
            {
                return this._xmlBestand;
            }
            set
            {
                // XMLBestand is stored as a plain string. This setter does not parse or check it
                // beyond whatever ValidateProperty applies.
                if ((this._xmlBestand != value))
                {
                    this.RaiseDataMemberChanging("XMLBestand");
                    this.ValidateProperty("XMLBestand", value);
                    this._xmlBestand = value;
                    this.RaiseDataMemberChanged("XMLBestand");
                }
            }
        }
    }
}
