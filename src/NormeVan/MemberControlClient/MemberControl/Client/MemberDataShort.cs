namespace NormeVan.MemberControlClient.MemberControl.Client {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Contains information about a member
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/MemberControl.WCF", Name="MemberDataShort")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public sealed class MemberDataShort : ComplexObject {
        
        private int _id;
        
        private string _name;

        public MemberDataShort() {
        }
    
        /// <summary>
        /// Gets or sets the Id of the entity.
        /// </summary>
        [DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Name of the entity.
        /// </summary>
        [DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
    }
}
