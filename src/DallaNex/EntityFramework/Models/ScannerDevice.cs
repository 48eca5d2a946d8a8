/*
 * Carries one ScannerDevice record to the client as a WCF RIA Services ComplexObject with four
 * DataMember properties: a nullable flag, a string DeviceId, an int Id and a nullable
 * MemberGroupId. Each setter ignores an unchanged value. Otherwise it raises the changing
 * notification, validates, stores and raises the changed notification.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Security;
    using System.ServiceModel.DomainServices.Client;

    // Models for use by the Silverlight application
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class ScannerDevice : ComplexObject
    {
        private bool? _cF_Removed;
        /// <summary>
        /// String key kept apart from the int _id; both are serialized and neither is derived from
        /// the other.
        /// </summary>
        private string _deviceId;
        private int _id;
        private int? _memberGroupId;

        /// <summary>
        /// Starts with Id at 0 and every other field null.
        /// </summary>
        public ScannerDevice()
        {
        }

        [DataMember()]
        public bool? CF_Removed
        {
            get
            {
                return this._cF_Removed;
            }
            set
            {
                if ((this._cF_Removed != value))
                {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cF_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }

        [DataMember()]
        public string DeviceId
        {
            get
            {
                return this._deviceId;
            }
            set
            {
                // String != compares characters, so "A1" replaced by a new "A1" is no change,
                // while null replaced by an empty string is one.
                if ((this._deviceId != value))
                {
                    this.RaiseDataMemberChanging("DeviceId");
                    this.ValidateProperty("DeviceId", value);
                    this._deviceId = value;
                    this.RaiseDataMemberChanged("DeviceId");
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
        public int? MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // Nullable compare with no link to any group object in this class; setting 7 over
                // 7 does nothing.
                if ((this._memberGroupId != value))
                {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
    }
}
