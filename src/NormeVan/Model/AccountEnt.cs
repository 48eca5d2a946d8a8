/*
 * Carries an account's id, super-user flag, name and role list as a data-contract complex object
 * for RIA Services client code. Each setter returns early when the value is unchanged; otherwise
 * it raises the changing notification, validates the new value, stores it and raises the changed
 * notification, in that order. IsInRole reads the role list to answer membership questions.
 */
namespace NormeVan.Model
{
    #region Using
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    #endregion


    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan.Model")]
    public sealed class AccountEnt : ComplexObject
    {
        #region Fields

        private int _id;
        private bool _isSuperUser;
        private string _name;
        private List<Role> _roles;

        #endregion

        #region Constructor

        public AccountEnt()
        {
        } // End Constructor AccountEnt

        #endregion

        #region Properties

        [DataMember]
        public int Id
        {
            get { return _id; }
            set
            {
                // Equal values return before any notification, so assigning the same id raises no
                // change events.
                if (_id == value)
                {
                    return;
                }
                RaiseDataMemberChanging("Id");
                // Validation runs before the field is written, so a value rejected here leaves the
                // previous one in place.
                ValidateProperty("Id", value);
                _id = value;
                RaiseDataMemberChanged("Id");
            }
        } // End Property Id

        [DataMember]
        public bool IsSuperUser
        {
            get { return _isSuperUser; }
            set
            {
                if (_isSuperUser == value)
                {
                    return;
                }
                RaiseDataMemberChanging("IsSuperUser");
                ValidateProperty("IsSuperUser", value);
                _isSuperUser = value;
                RaiseDataMemberChanged("IsSuperUser");
            }
        } // End Property IsSuperUser

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                // String equality compares contents, so an equal string from another instance
                // counts as no change.
                if (_name == value)
                {
                    return;
                }
                RaiseDataMemberChanging("Name");
                ValidateProperty("Name", value);
                _name = value;
                RaiseDataMemberChanged("Name");
            }
        } // End Property Name

        [DataMember]
        [Display(AutoGenerateField = false)]
        public List<Role> Roles
        {
            get { return _roles; }
            set
            {
                // Only a different list instance counts as a change; adding or removing items in
                // the current list raises no notification.
                if (ReferenceEquals(_roles, value))
                {
                    return;
                }
                RaiseDataMemberChanging("Roles");
                ValidateProperty("Roles", value);
                _roles = value;
                RaiseDataMemberChanged("Roles");
            }
        } // End Property Roles

        #endregion

        #region Methods

        public bool IsInRole(DallaNex.BL.Enums.Rollen pRol)
        {
            // Returns true when at least one role's Rol matches; Roles must be non-null, and an
            // empty list yields false.
            return Roles.Any(x => x.Rol == pRol);
        } // End Method IsInRole

         #endregion
    } // End Class AccountEnt

} // end of namespace NormeVan.Model
