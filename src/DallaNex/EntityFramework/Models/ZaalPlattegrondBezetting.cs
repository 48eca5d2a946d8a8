/*
 * Holds one record of nullable integer keys and coordinates, strings, a lock date, a long Id and
 * three references to other model types as a RIA Services ComplexObject serialized under its data
 * contract. Every property uses the same setter: return early when the value is unchanged, raise
 * the data-member changing notification, validate the candidate, store it, then raise the changed
 * notification. No setter updates any other member, so a reference such as KassaDeal and an id
 * such as DealID can disagree unless the caller sets both. Members with one-letter lowercase names
 * are serialized and notified under exactly those names.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ZaalPlattegrondBezetting' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class ZaalPlattegrondBezetting : ComplexObject
    {
        /// <summary>
        /// Every field is nullable or a reference except _id, so a new instance has everything null
        /// apart from _id, which is 0.
        /// </summary>
        private Nullable<int> _basResult;
        private Nullable<int> _c;
        /// <summary>
        /// _capaciteitsgroepId, _zaalPlattegrondIndelingId and the other nullable ints hold numbers
        /// only; this class never looks up what they refer to.
        /// </summary>
        private Nullable<int> _capaciteitsgroepId;
        /// <summary>
        /// Nullable DateTime, whose equality compares ticks and ignores DateTimeKind.
        /// </summary>
        private Nullable<System.DateTime> _datumLocked;
        private Nullable<int> _dealID;
        /// <summary>
        /// A long, unlike the int Id on WebsiteDocument, so values beyond int range fit here.
        /// </summary>
        private long _id;
        /// <summary>
        /// Three object references, each kept in its own field apart from any numeric member.
        /// </summary>
        private KassaDeal _kassaDeal;
        private string _metaData;
        private Opvoering _opvoering;
        private Nullable<int> _opvoeringID;
        private Nullable<int> _p;
        private Nullable<int> _r;
        private Nullable<int> _rang;
        /// <summary>
        /// _rij, _stoel, _status, _sessieID and _metaData are the string fields; null, empty and
        /// any length are stored as given.
        /// </summary>
        private string _rij;
        private Nullable<int> _rowNumber;
        private Nullable<int> _seat;
        private Vak _section;
        private string _sessieID;
        private string _status;
        private string _stoel;
        private Nullable<int> _transId;
        private Nullable<int> _vak;
        private Nullable<int> _x;
        private Nullable<int> _y;
        private Nullable<int> _zaalPlattegrondIndelingId;
        
        /// <summary>
        /// Parameterless and empty: all state comes from property setters or from deserialization.
        /// </summary>
        public ZaalPlattegrondBezetting()
        {
        }
        
        /// <summary>
        /// DataMember with no Name, so the wire name is BASResult exactly as the property is
        /// spelled, including case.
        /// </summary>
        [DataMember()]
        public Nullable<int> BASResult
        {
            get
            {
                return this._basResult;
            }
            set
            {
                // Nullable<int> != is lifted: 0 to null is a change and null to null is not, so
                // the sequence below runs only on a real difference.
                if ((this._basResult != value))
                {
                    // Changing comes before validation; if ValidateProperty throws, Changing has
                    // fired while _basResult and Changed are untouched.
                    this.RaiseDataMemberChanging("BASResult");
                    this.ValidateProperty("BASResult", value);
                    this._basResult = value;
                    this.RaiseDataMemberChanged("BASResult");
                }
            }
        }
        
        /// <summary>
        /// The lowercase name is the serialized and validated name, so the string passed to each
        /// call must stay "c" exactly.
        /// </summary>
        [DataMember()]
        public Nullable<int> c
        {
            get
            {
                return this._c;
            }
            set
            {
                if ((this._c != value))
                {
                    this.RaiseDataMemberChanging("c");
                    this.ValidateProperty("c", value);
                    this._c = value;
                    this.RaiseDataMemberChanged("c");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> CapaciteitsgroepId
        {
            get
            {
                return this._capaciteitsgroepId;
            }
            set
            {
                // Set on its own; no other member is recalculated from it.
                if ((this._capaciteitsgroepId != value))
                {
                    this.RaiseDataMemberChanging("CapaciteitsgroepId");
                    this.ValidateProperty("CapaciteitsgroepId", value);
                    this._capaciteitsgroepId = value;
                    this.RaiseDataMemberChanged("CapaciteitsgroepId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> DatumLocked
        {
            get
            {
                return this._datumLocked;
            }
            set
            {
                // The lifted DateTime comparison uses ticks only: replacing a value with one of
                // equal ticks but another Kind counts as equal and raises nothing, while null to
                // any date is a change.
                if ((this._datumLocked != value))
                {
                    this.RaiseDataMemberChanging("DatumLocked");
                    this.ValidateProperty("DatumLocked", value);
                    this._datumLocked = value;
                    this.RaiseDataMemberChanged("DatumLocked");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> DealID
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
                // Compared as long; Id goes through validation and notification like any other
                // member, with no key handling in this class.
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
        /// Display(AutoGenerateField=false) keeps generated forms and grids from creating a field
        /// for this reference, and the same holds for Opvoering and Section.
        /// </summary>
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
                // Assigning a KassaDeal leaves DealID unchanged, and the reverse also holds, so
                // the two can differ unless both are set.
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
        public string MetaData
        {
            get
            {
                return this._metaData;
            }
            set
            {
                // MetaData is stored as an opaque string; nothing here parses or checks its
                // format.
                if ((this._metaData != value))
                {
                    this.RaiseDataMemberChanging("MetaData");
                    this.ValidateProperty("MetaData", value);
                    this._metaData = value;
                    this.RaiseDataMemberChanged("MetaData");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Opvoering Opvoering
        {
            get
            {
                return this._opvoering;
            }
            set
            {
                if ((this._opvoering != value))
                {
                    this.RaiseDataMemberChanging("Opvoering");
                    this.ValidateProperty("Opvoering", value);
                    this._opvoering = value;
                    this.RaiseDataMemberChanged("Opvoering");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> OpvoeringID
        {
            get
            {
                return this._opvoeringID;
            }
            set
            {
                // Setting OpvoeringID does not load or replace Opvoering, and assigning Opvoering
                // does not change this id.
                if ((this._opvoeringID != value))
                {
                    this.RaiseDataMemberChanging("OpvoeringID");
                    this.ValidateProperty("OpvoeringID", value);
                    this._opvoeringID = value;
                    this.RaiseDataMemberChanged("OpvoeringID");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> p
        {
            get
            {
                return this._p;
            }
            set
            {
                if ((this._p != value))
                {
                    this.RaiseDataMemberChanging("p");
                    this.ValidateProperty("p", value);
                    this._p = value;
                    this.RaiseDataMemberChanged("p");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> r
        {
            get
            {
                return this._r;
            }
            set
            {
                if ((this._r != value))
                {
                    this.RaiseDataMemberChanging("r");
                    this.ValidateProperty("r", value);
                    this._r = value;
                    this.RaiseDataMemberChanged("r");
                }
            }
        }
        
        /// <summary>
        /// Rang is stored as given; this class applies no range check, leaving any limits to
        /// ValidateProperty.
        /// </summary>
        [DataMember()]
        public Nullable<int> Rang
        {
            get
            {
                return this._rang;
            }
            set
            {
                if ((this._rang != value))
                {
                    this.RaiseDataMemberChanging("Rang");
                    this.ValidateProperty("Rang", value);
                    this._rang = value;
                    this.RaiseDataMemberChanged("Rang");
                }
            }
        }
        
        [DataMember()]
        public string Rij
        {
            get
            {
                return this._rij;
            }
            set
            {
                // Rij and Stoel are strings while RowNumber and Seat are int?; each member is
                // stored separately and this class converts between none of them.
                if ((this._rij != value))
                {
                    this.RaiseDataMemberChanging("Rij");
                    this.ValidateProperty("Rij", value);
                    this._rij = value;
                    this.RaiseDataMemberChanged("Rij");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> RowNumber
        {
            get
            {
                return this._rowNumber;
            }
            set
            {
                // RowNumber is not derived from Rij, so both must be set if both are used.
                if ((this._rowNumber != value))
                {
                    this.RaiseDataMemberChanging("RowNumber");
                    this.ValidateProperty("RowNumber", value);
                    this._rowNumber = value;
                    this.RaiseDataMemberChanged("RowNumber");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> Seat
        {
            get
            {
                return this._seat;
            }
            set
            {
                if ((this._seat != value))
                {
                    this.RaiseDataMemberChanging("Seat");
                    this.ValidateProperty("Seat", value);
                    this._seat = value;
                    this.RaiseDataMemberChanged("Seat");
                }
            }
        }
        
        /// <summary>
        /// Section holds an object of type Vak, while the Vak property below holds an int?; the two
        /// are stored separately and never affect each other.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Vak Section
        {
            get
            {
                return this._section;
            }
            set
            {
                if ((this._section != value))
                {
                    this.RaiseDataMemberChanging("Section");
                    this.ValidateProperty("Section", value);
                    this._section = value;
                    this.RaiseDataMemberChanged("Section");
                }
            }
        }
        
        [DataMember()]
        public string SessieID
        {
            get
            {
                return this._sessieID;
            }
            set
            {
                // Ordinal string comparison, so SessieID values that differ only in case count as
                // different and notify.
                if ((this._sessieID != value))
                {
                    this.RaiseDataMemberChanging("SessieID");
                    this.ValidateProperty("SessieID", value);
                    this._sessieID = value;
                    this.RaiseDataMemberChanged("SessieID");
                }
            }
        }
        
        [DataMember()]
        public string status
        {
            get
            {
                return this._status;
            }
            set
            {
                // The lowercase name is used in both the notification and validation strings;
                // changing it to "Status" here alone would no longer match the property.
                if ((this._status != value))
                {
                    this.RaiseDataMemberChanging("status");
                    this.ValidateProperty("status", value);
                    this._status = value;
                    this.RaiseDataMemberChanged("status");
                }
            }
        }
        
        [DataMember()]
        public string Stoel
        {
            get
            {
                return this._stoel;
            }
            set
            {
                if ((this._stoel != value))
                {
                    this.RaiseDataMemberChanging("Stoel");
                    this.ValidateProperty("Stoel", value);
                    this._stoel = value;
                    this.RaiseDataMemberChanged("Stoel");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> TransId
        {
            get
            {
                return this._transId;
            }
            set
            {
                // Set independently of DealID and the other ids; nothing here relates them.
                if ((this._transId != value))
                {
                    this.RaiseDataMemberChanging("TransId");
                    this.ValidateProperty("TransId", value);
                    this._transId = value;
                    this.RaiseDataMemberChanged("TransId");
                }
            }
        }
        
        /// <summary>
        /// Inside this class the name Vak refers to this int? property; the object of type Vak is
        /// reached through Section.
        /// </summary>
        [DataMember()]
        public Nullable<int> Vak
        {
            get
            {
                return this._vak;
            }
            set
            {
                if ((this._vak != value))
                {
                    this.RaiseDataMemberChanging("Vak");
                    this.ValidateProperty("Vak", value);
                    this._vak = value;
                    this.RaiseDataMemberChanged("Vak");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> x
        {
            get
            {
                return this._x;
            }
            set
            {
                // x and y are separate int? members, so setting both runs two full sequences, one
                // per member, in the order they are assigned.
                if ((this._x != value))
                {
                    this.RaiseDataMemberChanging("x");
                    this.ValidateProperty("x", value);
                    this._x = value;
                    this.RaiseDataMemberChanged("x");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> y
        {
            get
            {
                return this._y;
            }
            set
            {
                // Compared as int?, so moving y from 0 to null runs the full sequence.
                if ((this._y != value))
                {
                    this.RaiseDataMemberChanging("y");
                    this.ValidateProperty("y", value);
                    this._y = value;
                    this.RaiseDataMemberChanged("y");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> ZaalPlattegrondIndelingId
        {
            get
            {
                return this._zaalPlattegrondIndelingId;
            }
            set
            {
                // The last member uses the same sequence; a new member must repeat the guard,
                // changing, validate, store, changed order with a name string equal to the
                // property name.
                if ((this._zaalPlattegrondIndelingId != value))
                {
                    this.RaiseDataMemberChanging("ZaalPlattegrondIndelingId");
                    this.ValidateProperty("ZaalPlattegrondIndelingId", value);
                    this._zaalPlattegrondIndelingId = value;
                    this.RaiseDataMemberChanged("ZaalPlattegrondIndelingId");
                }
            }
        }
    }
}
