/*
 * Carries one Ticket record to the client as a WCF RIA Services ComplexObject. It holds a Barcode,
 * scan data, a Status string and three optional links: a KassaDeal, a Transaction and a
 * ZaalPlattegrondBezetting. Each link exists as an object property and a nullable id property with
 * separate fields, and no setter keeps the pair in step. The key and the ZaalPlattegrondBezetting
 * id are 64-bit, while DealID and TransID are int?. Every setter skips an unchanged value, then
 * raises the changing notification, validates, stores and raises the changed notification.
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
    public sealed class Ticket : ComplexObject
    {
        private string _barcode;
        private int? _dealID;
        /// <summary>
        /// Unlike the int keys in the other models, Ticket uses a long key, which starts at 0.
        /// </summary>
        private long _id;
        private bool _isExternalScanValidated;
        private KassaDeal _kassaDeal;
        /// <summary>
        /// Plain int starting at 0; this class applies no limits beyond whatever ValidateProperty
        /// enforces, so its value is whatever callers assign.
        /// </summary>
        private int _scanCount;
        /// <summary>
        /// Nullable, so a ticket can hold a ScanCount with no ScanTime; the two are set by separate
        /// setters with no link between them.
        /// </summary>
        private DateTime? _scanTime;
        /// <summary>
        /// Free-form string; no set of allowed values is defined in this class.
        /// </summary>
        private string _status;
        private Transaction _transaction;
        private int? _transID;
        private ZaalPlattegrondBezetting _zaalPlattegrondBezetting;
        private long? _zaalPlattegrondBezettingID;

        /// <summary>
        /// Starts with Id 0, ScanCount 0, IsExternalScanValidated false and every other field null.
        /// </summary>
        public Ticket()
        {
        }

        [DataMember()]
        public string Barcode
        {
            get
            {
                return this._barcode;
            }
            set
            {
                // String compare by contents, so reassigning an equal barcode string raises
                // nothing.
                if ((this._barcode != value))
                {
                    this.RaiseDataMemberChanging("Barcode");
                    this.ValidateProperty("Barcode", value);
                    this._barcode = value;
                    this.RaiseDataMemberChanged("Barcode");
                }
            }
        }

        [DataMember()]
        public int? DealID
        {
            get
            {
                return this._dealID;
            }
            set
            {
                if ((this._dealID != value))
                {
                    this.RaiseDataMemberChanging("DealID");
                    this.ValidateProperty("DealID", value);
                    this._dealID = value;
                    this.RaiseDataMemberChanged("DealID");
                }
            }
        }

        [DataMember()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // long compare: 0 to 1 notifies once, while 1 to 1 returns without validation.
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
        public bool IsExternalScanValidated
        {
            get
            {
                return this._isExternalScanValidated;
            }
            set
            {
                // Example: false to true notifies, and true to true does nothing; a new Ticket
                // starts at false.
                if ((this._isExternalScanValidated != value))
                {
                    this.RaiseDataMemberChanging("IsExternalScanValidated");
                    this.ValidateProperty("IsExternalScanValidated", value);
                    this._isExternalScanValidated = value;
                    this.RaiseDataMemberChanged("IsExternalScanValidated");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public KassaDeal KassaDeal
        {
            get
            {
                return this._kassaDeal;
            }
            set
            {
                if ((this._kassaDeal != value))
                {
                    this.RaiseDataMemberChanging("KassaDeal");
                    this.ValidateProperty("KassaDeal", value);
                    this._kassaDeal = value;
                    this.RaiseDataMemberChanged("KassaDeal");
                }
            }
        }

        [DataMember()]
        public int ScanCount
        {
            get
            {
                return this._scanCount;
            }
            set
            {
                // Example: raising ScanCount from 1 to 2 runs validation and both notifications
                // once; the class does no incrementing itself, so callers assign the new total.
                if ((this._scanCount != value))
                {
                    this.RaiseDataMemberChanging("ScanCount");
                    this.ValidateProperty("ScanCount", value);
                    this._scanCount = value;
                    this.RaiseDataMemberChanged("ScanCount");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> ScanTime
        {
            get
            {
                return this._scanTime;
            }
            set
            {
                // Nullable DateTime compare: null to a time notifies, and two times with equal
                // ticks but different DateTimeKind count as equal and are skipped.
                if ((this._scanTime != value))
                {
                    this.RaiseDataMemberChanging("ScanTime");
                    this.ValidateProperty("ScanTime", value);
                    this._scanTime = value;
                    this.RaiseDataMemberChanged("ScanTime");
                }
            }
        }

        [DataMember()]
        public string Status
        {
            get
            {
                return this._status;
            }
            set
            {
                if ((this._status != value))
                {
                    this.RaiseDataMemberChanging("Status");
                    this.ValidateProperty("Status", value);
                    this._status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Transaction Transaction
        {
            get
            {
                return this._transaction;
            }
            set
            {
                // Reference compare unless Transaction overloads !=; assigning it leaves TransID
                // unchanged.
                if ((this._transaction != value))
                {
                    this.RaiseDataMemberChanging("Transaction");
                    this.ValidateProperty("Transaction", value);
                    this._transaction = value;
                    this.RaiseDataMemberChanged("Transaction");
                }
            }
        }

        [DataMember()]
        public int? TransID
        {
            get
            {
                return this._transID;
            }
            set
            {
                if ((this._transID != value))
                {
                    this.RaiseDataMemberChanging("TransID");
                    this.ValidateProperty("TransID", value);
                    this._transID = value;
                    this.RaiseDataMemberChanged("TransID");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public ZaalPlattegrondBezetting ZaalPlattegrondBezetting
        {
            get
            {
                return this._zaalPlattegrondBezetting;
            }
            set
            {
                // Validation sees the incoming object before the field changes; if it throws, the
                // changing notification has already been raised but the old object stays.
                if ((this._zaalPlattegrondBezetting != value))
                {
                    this.RaiseDataMemberChanging("ZaalPlattegrondBezetting");
                    this.ValidateProperty("ZaalPlattegrondBezetting", value);
                    this._zaalPlattegrondBezetting = value;
                    this.RaiseDataMemberChanged("ZaalPlattegrondBezetting");
                }
            }
        }

        [DataMember()]
        public long? ZaalPlattegrondBezettingID
        {
            get
            {
                return this._zaalPlattegrondBezettingID;
            }
            set
            {
                // long? compare: clearing to null from 9 notifies, while null to null returns at
                // once.
                if ((this._zaalPlattegrondBezettingID != value))
                {
                    this.RaiseDataMemberChanging("ZaalPlattegrondBezettingID");
                    this.ValidateProperty("ZaalPlattegrondBezettingID", value);
                    this._zaalPlattegrondBezettingID = value;
                    this.RaiseDataMemberChanged("ZaalPlattegrondBezettingID");
                }
            }
        }
    }
}
