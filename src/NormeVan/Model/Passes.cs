/*
 * Client-side data-contract object for a pass, holding a barcode and its prefix, validity and
 * collection dates, a status, notes and a linked Pas entity. Each data-member setter skips
 * unchanged values, then raises changing, validates, stores, raises changed and calls a
 * per-property partial hook. DisplayText, IsExpired and IsCinevillePas are recomputed from the
 * stored fields on every read. They carry no DataMember attribute and raise no notification of
 * their own, so a binding to them refreshes only if other code announces the change.
 */
namespace NormeVan.Model
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations; 
    using System.Linq;
    using DallaNex.BL.Enums;
    using DallaNex.EntityFramework.Models;
    
    
    /// <summary>
    /// The 'Passes' entity class which represents data loaded through the 'Passes' domain service.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan.Model")]
    public sealed partial class Passes : ComplexObject
    {
        private string _barcode;
        private string _barcodePreChars;
        private System.Nullable<System.DateTime> _creationDate;
        private System.Nullable<System.DateTime> _endIncasso;
        private System.Nullable<System.DateTime> _expirationDateTemporaryPass;
        /// <summary>
        /// _id defaults to 0 and _noExpirationDate to false, so a new pass is treated as having an
        /// end date until the flag is set.
        /// </summary>
        private int _id;
        private bool _noExpirationDate;
        private string _notes;
        private DallaNex.EntityFramework.Models.Pas _pass;
        /// <summary>
        /// _pasStatus defaults to 0, which is Ongeldig, so a newly constructed pass reports
        /// IsExpired as true whatever its dates are.
        /// </summary>
        private DallaNex.BL.Enums.PasStatus _pasStatus;
        private System.Nullable<System.DateTime> _startIncasso;
        private string _title;
        private System.Nullable<System.DateTime> _validFrom;
        /// <summary>
        /// ValidTo is nullable, and IsExpired's lifted comparison with DateTime.Now is false when
        /// it is null.
        /// </summary>
        private System.Nullable<System.DateTime> _validTo;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// A hook runs after its property's changed notification, and only when the value actually
        /// changed.
        /// </summary>
        partial void OnBarcodeChanged();
        partial void OnBarcodePreCharsChanged();
        partial void OnCreationDateChanged();
        partial void OnEndIncassoChanged();
        partial void OnExpirationDateTemporaryPassChanged();
        partial void OnIdChanged();
        partial void OnNoExpirationDateChanged();
        partial void OnNotesChanged();
        partial void OnPassChanged();
        partial void OnPasStatusChanged();
        partial void OnStartIncassoChanged();
        partial void OnTitleChanged();
        partial void OnValidFromChanged();
        partial void OnValidToChanged();

        #endregion
        
        /// <summary>
        /// Returns "Title tot date" when the pass is expired or has an end date, and "Title
        /// [onbeperkt]" only for an unexpired pass that has no expiration date.
        /// </summary>
        public string DisplayText
        {
            get
            {
                // Expiry is checked first, so a pass marked NoExpirationDate but with status
                // Ongeldig still gets the "tot" form; with ValidTo null, this gives "Pas A tot ".
                if (IsExpired)
                {
                    // The {1:d} specifier formats ValidTo as a short date in the current culture;
                    // a null ValidTo becomes an empty string.
                    return string.Format("{0} tot {1:d}", this.Title, this.ValidTo);
                }
                if (this.NoExpirationDate)
                {
                    return string.Format("{0} [onbeperkt]", this.Title);
                }
                // Reached when the pass is not expired and has an end date, meaning ValidTo is now
                // or later, or ValidTo is null.
                return string.Format("{0} tot {1:d}", this.Title, this.ValidTo);
            }
        }


        public bool IsExpired
        {
            // A pass is expired when it has an end date and ValidTo is earlier than the current
            // local time, or whenever its status is Ongeldig (Created shares that value). For
            // example, NoExpirationDate false, ValidTo yesterday and status Geldig gives true;
            // setting NoExpirationDate to true then gives false. A null ValidTo never counts as
            // expired by date. The comparison ignores DateTimeKind, so a UTC ValidTo is compared
            // as though it were local.
            get { return (!this.NoExpirationDate && (ValidTo < DateTime.Now)) || (PasStatus == PasStatus.Ongeldig); }
        }

        public bool IsCinevillePas
        {
            // The null check runs first, so a null prefix gives false instead of throwing; the
            // value is lowercased before the match, so "CP$123" qualifies and an empty string does
            // not.
            get { return BarcodePreChars != null && BarcodePreChars.ToLower().StartsWith("cp$"); }
        }

        public Passes()
        {
            // OnCreated runs after the fields have their defaults, so PasStatus is Ongeldig and
            // every reference and nullable field is null at that point.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Barcode' value.
        /// </summary>
        [DataMember()]
        public string Barcode
        {
            get
            {
                return this._barcode;
            }
            set
            {
                if ((this._barcode != value))
                {
                    this.RaiseDataMemberChanging("Barcode");
                    // Validation precedes the store, so a throwing validator leaves _barcode
                    // unchanged and raises no changed notification.
                    this.ValidateProperty("Barcode", value);
                    this._barcode = value;
                    this.RaiseDataMemberChanged("Barcode");
                    this.OnBarcodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BarcodePreChars' value.
        /// </summary>
        [DataMember()]
        public string BarcodePreChars
        {
            get
            {
                return this._barcodePreChars;
            }
            set
            {
                // IsCinevillePas reads this value on each access, so a change made here affects
                // its next read.
                if ((this._barcodePreChars != value))
                {
                    this.RaiseDataMemberChanging("BarcodePreChars");
                    this.ValidateProperty("BarcodePreChars", value);
                    this._barcodePreChars = value;
                    this.RaiseDataMemberChanged("BarcodePreChars");
                    this.OnBarcodePreCharsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreationDate' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> CreationDate
        {
            get
            {
                return this._creationDate;
            }
            set
            {
                if ((this._creationDate != value))
                {
                    this.RaiseDataMemberChanging("CreationDate");
                    this.ValidateProperty("CreationDate", value);
                    this._creationDate = value;
                    this.RaiseDataMemberChanged("CreationDate");
                    this.OnCreationDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EndIncasso' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> EndIncasso
        {
            get
            {
                return this._endIncasso;
            }
            set
            {
                if ((this._endIncasso != value))
                {
                    this.RaiseDataMemberChanging("EndIncasso");
                    this.ValidateProperty("EndIncasso", value);
                    this._endIncasso = value;
                    this.RaiseDataMemberChanged("EndIncasso");
                    this.OnEndIncassoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExpirationDateTemporaryPass' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> ExpirationDateTemporaryPass
        {
            get
            {
                return this._expirationDateTemporaryPass;
            }
            set
            {
                // IsExpired does not read this date; it uses only NoExpirationDate, ValidTo and
                // PasStatus.
                if ((this._expirationDateTemporaryPass != value))
                {
                    this.RaiseDataMemberChanging("ExpirationDateTemporaryPass");
                    this.ValidateProperty("ExpirationDateTemporaryPass", value);
                    this._expirationDateTemporaryPass = value;
                    this.RaiseDataMemberChanged("ExpirationDateTemporaryPass");
                    this.OnExpirationDateTemporaryPassChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id is a non-nullable int, so setting 0 on a new object raises nothing because 0
                // is already the default.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NoExpirationDate' value.
        /// </summary>
        [DataMember()]
        public bool NoExpirationDate
        {
            get
            {
                return this._noExpirationDate;
            }
            set
            {
                // Changing this flag changes the results of IsExpired and DisplayText, but this
                // setter announces only NoExpirationDate.
                if ((this._noExpirationDate != value))
                {
                    this.RaiseDataMemberChanging("NoExpirationDate");
                    this.ValidateProperty("NoExpirationDate", value);
                    this._noExpirationDate = value;
                    this.RaiseDataMemberChanged("NoExpirationDate");
                    this.OnNoExpirationDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Notes' value.
        /// </summary>
        [DataMember()]
        public string Notes
        {
            get
            {
                return this._notes;
            }
            set
            {
                if ((this._notes != value))
                {
                    this.RaiseDataMemberChanging("Notes");
                    this.ValidateProperty("Notes", value);
                    this._notes = value;
                    this.RaiseDataMemberChanged("Notes");
                    this.OnNotesChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Pass' value.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember()]
        public DallaNex.EntityFramework.Models.Pas Pass
        {
            get
            {
                return this._pass;
            }
            set
            {
                if ((this._pass != value))
                {
                    this.RaiseDataMemberChanging("Pass");
                    this.ValidateProperty("Pass", value);
                    this._pass = value;
                    this.RaiseDataMemberChanged("Pass");
                    this.OnPassChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PasStatus' value.
        /// </summary>
        [DataMember()]
        public DallaNex.BL.Enums.PasStatus PasStatus
        {
            get
            {
                return this._pasStatus;
            }
            set
            {
                // Setting Created stores 0, the same value as Ongeldig, and makes IsExpired true.
                if ((this._pasStatus != value))
                {
                    this.RaiseDataMemberChanging("PasStatus");
                    this.ValidateProperty("PasStatus", value);
                    this._pasStatus = value;
                    this.RaiseDataMemberChanged("PasStatus");
                    this.OnPasStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StartIncasso' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> StartIncasso
        {
            get
            {
                return this._startIncasso;
            }
            set
            {
                if ((this._startIncasso != value))
                {
                    this.RaiseDataMemberChanging("StartIncasso");
                    this.ValidateProperty("StartIncasso", value);
                    this._startIncasso = value;
                    this.RaiseDataMemberChanged("StartIncasso");
                    this.OnStartIncassoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMember()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                // DisplayText reads Title; a null title formats as empty, giving " [onbeperkt]".
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValidFrom' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> ValidFrom
        {
            get
            {
                return this._validFrom;
            }
            set
            {
                // IsExpired, DisplayText and IsCinevillePas do not read ValidFrom, so a future
                // start date does not make the pass expired.
                if ((this._validFrom != value))
                {
                    this.RaiseDataMemberChanging("ValidFrom");
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                    this.OnValidFromChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValidTo' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> ValidTo
        {
            get
            {
                return this._validTo;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a UTC value and a local
                // value with the same ticks count as unchanged.
                if ((this._validTo != value))
                {
                    this.RaiseDataMemberChanging("ValidTo");
                    this.ValidateProperty("ValidTo", value);
                    this._validTo = value;
                    this.RaiseDataMemberChanged("ValidTo");
                    this.OnValidToChanged();
                }
            }
        }
    }
}
