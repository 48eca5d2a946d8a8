/*
 * Carries one SubGenre record to the client as a WCF RIA Services ComplexObject. It has the same
 * shape as Rang without the CF_Removed flag: an int Id, a MemberGroup held both as an object and
 * as a nullable id, five strings Naam1 to Naam5 and a nullable Volgorde. Every setter skips an
 * unchanged value, then raises the changing notification, validates, stores and raises the changed
 * notification. The object and id forms of the group are stored in separate fields that no setter
 * copies between.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Security;
    using System.ServiceModel.DomainServices.Client;

    // Models for use by the Silverlight application
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class SubGenre : ComplexObject
    {
        /// <summary>
        /// Id is a plain int, unlike the other fields, so a new instance reports 0 here rather than
        /// null.
        /// </summary>
        private int _id;
        private MemberGroup _memberGroup;
        private int? _memberGroupId;
        private string _naam1;
        private string _naam2;
        private string _naam3;
        private string _naam4;
        private string _naam5;
        private int? _volgorde;

        public SubGenre()
        {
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
                // Int compare: 0 to 0 returns early without validation, while 0 to 12 runs the
                // full sequence once.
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
                    // Validation sees the new MemberGroup while the field still holds the old one;
                    // an exception here stops the assignment after the changing notification was
                    // already raised.
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }

        [DataMember()]
        public int? MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // Null and a value differ under nullable !=, so clearing a set group id to null
                // notifies, and clearing an empty one does not.
                if ((this._memberGroupId != value))
                {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }

        [DataMember()]
        public string Naam1
        {
            get
            {
                return this._naam1;
            }
            set
            {
                // Strings compare by contents; each Naam property is checked and stored on its
                // own, with no rule across the five.
                if ((this._naam1 != value))
                {
                    this.RaiseDataMemberChanging("Naam1");
                    this.ValidateProperty("Naam1", value);
                    this._naam1 = value;
                    this.RaiseDataMemberChanged("Naam1");
                }
            }
        }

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
                    this.RaiseDataMemberChanging("Naam2");
                    this.ValidateProperty("Naam2", value);
                    this._naam2 = value;
                    this.RaiseDataMemberChanged("Naam2");
                }
            }
        }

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
                    this.RaiseDataMemberChanging("Naam3");
                    this.ValidateProperty("Naam3", value);
                    this._naam3 = value;
                    this.RaiseDataMemberChanged("Naam3");
                }
            }
        }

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
                    this.RaiseDataMemberChanging("Naam4");
                    this.ValidateProperty("Naam4", value);
                    this._naam4 = value;
                    this.RaiseDataMemberChanged("Naam4");
                }
            }
        }

        [DataMember()]
        public string Naam5
        {
            get
            {
                return this._naam5;
            }
            set
            {
                // The literal "Naam5" passed three times names this property for the notifications
                // and validation, so renaming the property means changing all three strings.
                if ((this._naam5 != value))
                {
                    this.RaiseDataMemberChanging("Naam5");
                    this.ValidateProperty("Naam5", value);
                    this._naam5 = value;
                    this.RaiseDataMemberChanged("Naam5");
                }
            }
        }

        [DataMember()]
        public int? Volgorde
        {
            get
            {
                return this._volgorde;
            }
            set
            {
                // Nullable int: null to 0 counts as a change, so an unset Volgorde and a Volgorde
                // of 0 stay distinguishable.
                if ((this._volgorde != value))
                {
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                }
            }
        }
    }
}
