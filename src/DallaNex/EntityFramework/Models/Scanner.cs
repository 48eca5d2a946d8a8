/*
 * Carries one Scanner record to the client as a WCF RIA Services ComplexObject, with each
 * DataMember property backed by its own private field. Every setter runs the same guarded
 * sequence: change check, changing notification, validation, store and changed notification.
 * Locatie and ScannerDevice appear both as objects and as nullable ids, and no setter copies one
 * into the other. MemberGroupId has no object counterpart. Besides Id, the only non-nullable value
 * is the DateTime TimeDateStamp.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Security;
    using System.ServiceModel.DomainServices.Client;

    // Models for use by the Silverlight application
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Scanner : ComplexObject
    {
        private bool? _cF_Removed;
        private int _id;
        private Locatie _locatie;
        private int? _locatieId;
        private int? _memberGroupId;
        private ScannerDevice _scannerDevice;
        private int? _scannerDeviceId;
        /// <summary>
        /// The string _scannerId is separate from the numeric _scannerDeviceId, and neither setter
        /// touches the other.
        /// </summary>
        private string _scannerId;
        private DateTime _timeDateStamp;

        /// <summary>
        /// All reference and nullable fields start as null, Id as 0 and TimeDateStamp as
        /// DateTime.MinValue, until setters, including those run during deserialization, assign
        /// them.
        /// </summary>
        public Scanner()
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
                    // Notifies the base class first, while CF_Removed still returns the old value,
                    // so the change can be observed before it happens.
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cF_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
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

        /// <summary>
        /// Hidden from generated UI fields by the Display attribute but still serialized through
        /// DataMember; the matching number lives in LocatieId.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Locatie Locatie
        {
            get
            {
                return this._locatie;
            }
            set
            {
                // Reference compare unless Locatie defines its own != operator, so only a
                // different instance triggers notifications.
                if ((this._locatie != value))
                {
                    this.RaiseDataMemberChanging("Locatie");
                    this.ValidateProperty("Locatie", value);
                    this._locatie = value;
                    this.RaiseDataMemberChanged("Locatie");
                }
            }
        }

        [DataMember()]
        public int? LocatieId
        {
            get
            {
                return this._locatieId;
            }
            set
            {
                // Changing LocatieId leaves Locatie untouched, so the two can point at different
                // locations until both are assigned.
                if ((this._locatieId != value))
                {
                    this.RaiseDataMemberChanging("LocatieId");
                    this.ValidateProperty("LocatieId", value);
                    this._locatieId = value;
                    this.RaiseDataMemberChanged("LocatieId");
                }
            }
        }

        /// <summary>
        /// Unlike the other two ids, MemberGroupId has no object property beside it in this class.
        /// </summary>
        [DataMember()]
        public int? MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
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
        [Display(AutoGenerateField=false)]
        public ScannerDevice ScannerDevice
        {
            get
            {
                return this._scannerDevice;
            }
            set
            {
                if ((this._scannerDevice != value))
                {
                    this.RaiseDataMemberChanging("ScannerDevice");
                    this.ValidateProperty("ScannerDevice", value);
                    this._scannerDevice = value;
                    this.RaiseDataMemberChanged("ScannerDevice");
                }
            }
        }

        [DataMember()]
        public int? ScannerDeviceId
        {
            get
            {
                return this._scannerDeviceId;
            }
            set
            {
                // Example: going from 3 to null raises both notifications, while going from null
                // to null returns straight away.
                if ((this._scannerDeviceId != value))
                {
                    this.RaiseDataMemberChanging("ScannerDeviceId");
                    this.ValidateProperty("ScannerDeviceId", value);
                    this._scannerDeviceId = value;
                    this.RaiseDataMemberChanged("ScannerDeviceId");
                }
            }
        }

        [DataMember()]
        public string ScannerId
        {
            get
            {
                return this._scannerId;
            }
            set
            {
                if ((this._scannerId != value))
                {
                    this.RaiseDataMemberChanging("ScannerId");
                    this.ValidateProperty("ScannerId", value);
                    this._scannerId = value;
                    this.RaiseDataMemberChanged("ScannerId");
                }
            }
        }

        [DataMember()]
        public DateTime TimeDateStamp
        {
            get
            {
                return this._timeDateStamp;
            }
            set
            {
                // DateTime != compares ticks only, so assigning the same moment with a different
                // DateTimeKind counts as no change and raises nothing.
                if ((this._timeDateStamp != value))
                {
                    // The changing notification fires before ValidateProperty; if validation
                    // throws, TimeDateStamp keeps its old value and no changed notification
                    // follows.
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                }
            }
        }
    }
}
