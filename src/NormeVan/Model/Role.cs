namespace NormeVan.Model
{
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Linq;
    using DallaNex.BL.Enums;
    
    
    /// <summary>
    /// The 'Role' entity class which represents data loaded through the 'Roles' domain service.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan.Model")]
    public sealed partial class Role : ComplexObject
    {
        /// <summary>
        /// Starts as the zero value of Rollen, whether or not Rollen names it.
        /// </summary>
        private DallaNex.BL.Enums.Rollen _rol;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnRolChanged();

        #endregion
        
        public Role()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Rol' value.
        /// </summary>
        [DataMember()]
        public DallaNex.BL.Enums.Rollen Rol
        {
            get
            {
                return this._rol;
            }
            set
            {
                // Enum equality compares the underlying values; a set to the current role does
                // nothing.
                if ((this._rol != value))
                {
                    this.RaiseDataMemberChanging("Rol");
                    // Runs before the assignment, so if it throws, _rol keeps its old role and no
                    // Changed event or OnRolChanged runs.
                    this.ValidateProperty("Rol", value);
                    this._rol = value;
                    this.RaiseDataMemberChanged("Rol");
                    this.OnRolChanged();
                }
            }
        }
    }
}
