/*
 * Holds four serializable values, three text members and an integer Id, as a RIA Services
 * ComplexObject. Every setter runs the same sequence: it ignores a value equal to the current one,
 * announces the coming change, validates the new value, stores it, then announces the completed
 * change under the same member name.
 */
#pragma warning disable 1591

namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    /// <summary>
    /// The contract namespace is part of each member's serialized name, so it has to match the
    /// namespace used on the serving side for these values to be read back into this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class ConfigurationKey : ComplexObject
    {
        private string _defaultValue;
        
        private string _description;
        
        private int _id;
        
        private string _name;
        
        public ConfigurationKey()
        {
        }
        
        [DataMember()]
        public string DefaultValue
        {
            get
            {
                return this._defaultValue;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string held in a different
                // instance raises no notifications and skips validation.
                if ((this._defaultValue != value))
                {
                    this.RaiseDataMemberChanging("DefaultValue");
                    // Validation sees the incoming value while the field still holds the old one,
                    // so a rejected value is checked before any assignment or Changed
                    // notification.
                    this.ValidateProperty("DefaultValue", value);
                    this._defaultValue = value;
                    this.RaiseDataMemberChanged("DefaultValue");
                }
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // For Id, 0 is the unassigned default, so setting 0 on a fresh object is treated
                // as no change.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [DataMember()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
    }
}
