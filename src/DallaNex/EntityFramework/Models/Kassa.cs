/*
 * Holds one record's values as a client-side complex object that can be sent through data contract
 * serialization and reports its own edits. Each public property wraps a private field, and every
 * setter runs the same steps. It compares the new value with the stored one and returns at once if
 * they are equal; otherwise it announces the coming change, validates the incoming value, stores
 * it, then announces that the change is done. The class keeps no state beyond these fields, so the
 * only order that matters is the order inside each setter. The MemberGroup reference and the
 * MemberGroupId number are stored apart and never kept in step by this class.
 */
namespace DallaNex.EntityFramework.Models
{
    /// <summary>
    /// The explicit Namespace fixes the XML namespace this contract uses when serialized, so the
    /// other side must use the same namespace for the contract to match.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Kassa : global::System.ServiceModel.DomainServices.Client.ComplexObject
    {
        /// <summary>
        /// Backing field with three distinct states: null, true and false. The setter treats a move
        /// between any two of them as a change.
        /// </summary>
        private System.Nullable<bool> _actief;
        /// <summary>
        /// Only members marked DataMember take part in data contract serialization, and every
        /// property in this class carries the mark.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Actief
        {
            get
            {
                return this._actief;
            }
            set
            {
                // The lifted != on bool? treats null and false as different. With null stored,
                // setting false runs all four steps below, while setting null again does nothing
                // and raises no events.
                if ((this._actief != value))
                {
                    // Raised first, ahead of validation and assignment, so listeners hear of the
                    // attempt before the value has been checked.
                    this.RaiseDataMemberChanging("Actief");
                    // Validation runs while the field still holds the old value. Moving it after
                    // the assignment would mean checking a value that is already stored.
                    this.ValidateProperty("Actief", value);
                    // The field changes only after both calls above have returned.
                    this._actief = value;
                    // The changed notification comes last, so a handler that reads Actief sees the
                    // new value.
                    this.RaiseDataMemberChanged("Actief");
                }
            }
        }

        private System.Nullable<int> _bocaTicketLayoutType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BocaTicketLayoutType
        {
            get
            {
                return this._bocaTicketLayoutType;
            }
            set
            {
                // With 5 stored, setting 5 again is a no-op. Setting null makes 5 != null true and
                // runs the full sequence.
                if ((this._bocaTicketLayoutType != value))
                {
                    this.RaiseDataMemberChanging("BocaTicketLayoutType");
                    this.ValidateProperty("BocaTicketLayoutType", value);
                    this._bocaTicketLayoutType = value;
                    this.RaiseDataMemberChanged("BocaTicketLayoutType");
                }
            }
        }

        /// <summary>
        /// A plain int rather than int?, so a new instance starts at 0 and this field can never
        /// hold null.
        /// </summary>
        private int _boxOfficeTypeId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BoxOfficeTypeId
        {
            get
            {
                return this._boxOfficeTypeId;
            }
            set
            {
                // On a fresh object, setting 0 equals the default, so nothing is raised and the
                // field stays as it was.
                if ((this._boxOfficeTypeId != value))
                {
                    this.RaiseDataMemberChanging("BoxOfficeTypeId");
                    this.ValidateProperty("BoxOfficeTypeId", value);
                    this._boxOfficeTypeId = value;
                    this.RaiseDataMemberChanged("BoxOfficeTypeId");
                }
            }
        }

        private bool _canSeeSalesNumbers;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanSeeSalesNumbers
        {
            get
            {
                return this._canSeeSalesNumbers;
            }
            set
            {
                if ((this._canSeeSalesNumbers != value))
                {
                    this.RaiseDataMemberChanging("CanSeeSalesNumbers");
                    this.ValidateProperty("CanSeeSalesNumbers", value);
                    this._canSeeSalesNumbers = value;
                    this.RaiseDataMemberChanged("CanSeeSalesNumbers");
                }
            }
        }

        private System.Nullable<bool> _cf_Removed;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                if ((this._cf_Removed != value))
                {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }

        private string _code;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                // String != compares content, not references, so an equal string built elsewhere
                // raises no events. Null and an empty string count as different values.
                if ((this._code != value))
                {
                    this.RaiseDataMemberChanging("Code");
                    this.ValidateProperty("Code", value);
                    this._code = value;
                    this.RaiseDataMemberChanged("Code");
                }
            }
        }

        /// <summary>
        /// Any text, including null, passes through the equality check and reaches ValidateProperty
        /// unchanged. Nothing in this class trims or normalises it.
        /// </summary>
        private string _exactDagboekNumber;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactDagboekNumber
        {
            get
            {
                return this._exactDagboekNumber;
            }
            set
            {
                if ((this._exactDagboekNumber != value))
                {
                    this.RaiseDataMemberChanging("ExactDagboekNumber");
                    this.ValidateProperty("ExactDagboekNumber", value);
                    this._exactDagboekNumber = value;
                    this.RaiseDataMemberChanged("ExactDagboekNumber");
                }
            }
        }

        private string _exactDagboekType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactDagboekType
        {
            get
            {
                return this._exactDagboekType;
            }
            set
            {
                if ((this._exactDagboekType != value))
                {
                    this.RaiseDataMemberChanging("ExactDagboekType");
                    this.ValidateProperty("ExactDagboekType", value);
                    this._exactDagboekType = value;
                    this.RaiseDataMemberChanged("ExactDagboekType");
                }
            }
        }

        private System.Nullable<bool> _hasKassaDisplay;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasKassaDisplay
        {
            get
            {
                return this._hasKassaDisplay;
            }
            set
            {
                if ((this._hasKassaDisplay != value))
                {
                    this.RaiseDataMemberChanging("HasKassaDisplay");
                    this.ValidateProperty("HasKassaDisplay", value);
                    this._hasKassaDisplay = value;
                    this.RaiseDataMemberChanged("HasKassaDisplay");
                }
            }
        }

        private System.Nullable<bool> _hasKassaPrinter;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasKassaPrinter
        {
            get
            {
                return this._hasKassaPrinter;
            }
            set
            {
                if ((this._hasKassaPrinter != value))
                {
                    this.RaiseDataMemberChanging("HasKassaPrinter");
                    this.ValidateProperty("HasKassaPrinter", value);
                    this._hasKassaPrinter = value;
                    this.RaiseDataMemberChanged("HasKassaPrinter");
                }
            }
        }

        /// <summary>
        /// Id is a plain int with the same setter steps. A fresh object reports 0, and nothing here
        /// blocks changing Id after it has been set.
        /// </summary>
        private int _id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        private System.Nullable<bool> _inArchive;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> InArchive
        {
            get
            {
                return this._inArchive;
            }
            set
            {
                if ((this._inArchive != value))
                {
                    this.RaiseDataMemberChanging("InArchive");
                    this.ValidateProperty("InArchive", value);
                    this._inArchive = value;
                    this.RaiseDataMemberChanged("InArchive");
                }
            }
        }

        /// <summary>
        /// A nullable int, so null and 0 are different stored values. Changing from null to 0 runs
        /// the full setter sequence.
        /// </summary>
        private System.Nullable<int> _internetTicketLayoutId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InternetTicketLayoutId
        {
            get
            {
                return this._internetTicketLayoutId;
            }
            set
            {
                if ((this._internetTicketLayoutId != value))
                {
                    this.RaiseDataMemberChanging("InternetTicketLayoutId");
                    this.ValidateProperty("InternetTicketLayoutId", value);
                    this._internetTicketLayoutId = value;
                    this.RaiseDataMemberChanged("InternetTicketLayoutId");
                }
            }
        }

        private System.Nullable<bool> _isReseller;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsReseller
        {
            get
            {
                return this._isReseller;
            }
            set
            {
                if ((this._isReseller != value))
                {
                    this.RaiseDataMemberChanging("IsReseller");
                    this.ValidateProperty("IsReseller", value);
                    this._isReseller = value;
                    this.RaiseDataMemberChanged("IsReseller");
                }
            }
        }

        private System.Nullable<bool> _isWebsiteKassa;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsWebsiteKassa
        {
            get
            {
                return this._isWebsiteKassa;
            }
            set
            {
                if ((this._isWebsiteKassa != value))
                {
                    this.RaiseDataMemberChanging("IsWebsiteKassa");
                    this.ValidateProperty("IsWebsiteKassa", value);
                    this._isWebsiteKassa = value;
                    this.RaiseDataMemberChanged("IsWebsiteKassa");
                }
            }
        }

        private System.Nullable<bool> _kassaPrinterIsATAX;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> KassaPrinterIsATAX
        {
            get
            {
                return this._kassaPrinterIsATAX;
            }
            set
            {
                if ((this._kassaPrinterIsATAX != value))
                {
                    this.RaiseDataMemberChanging("KassaPrinterIsATAX");
                    this.ValidateProperty("KassaPrinterIsATAX", value);
                    this._kassaPrinterIsATAX = value;
                    this.RaiseDataMemberChanged("KassaPrinterIsATAX");
                }
            }
        }

        private System.Nullable<bool> _kassaPrintEtickets;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> KassaPrintEtickets
        {
            get
            {
                return this._kassaPrintEtickets;
            }
            set
            {
                if ((this._kassaPrintEtickets != value))
                {
                    this.RaiseDataMemberChanging("KassaPrintEtickets");
                    this.ValidateProperty("KassaPrintEtickets", value);
                    this._kassaPrintEtickets = value;
                    this.RaiseDataMemberChanged("KassaPrintEtickets");
                }
            }
        }

        /// <summary>
        /// Holds a whole MemberGroup object, kept apart from MemberGroupId below. Neither setter
        /// touches the other field, so the two can disagree unless callers set both.
        /// </summary>
        private MemberGroup _memberGroup;
        /// <summary>
        /// Besides being serialized, this property carries DisplayAttribute with AutoGenerateField
        /// set to false. That keeps it out of UI that builds its fields automatically.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public MemberGroup MemberGroup
        {
            get
            {
                return this._memberGroup;
            }
            set
            {
                // The comparison uses MemberGroup's != operator; unless that type overloads it,
                // this is a reference check. A different instance with equal contents then still
                // counts as a change.
                if ((this._memberGroup != value))
                {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }

        private System.Nullable<int> _memberGroupId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // Setting this number neither loads nor clears MemberGroup. The object reference
                // stays whatever was last assigned to it.
                if ((this._memberGroupId != value))
                {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }

        private string _naam;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam
        {
            get
            {
                return this._naam;
            }
            set
            {
                if ((this._naam != value))
                {
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                }
            }
        }

        private string _omschrijving;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Omschrijving
        {
            get
            {
                return this._omschrijving;
            }
            set
            {
                if ((this._omschrijving != value))
                {
                    this.RaiseDataMemberChanging("Omschrijving");
                    this.ValidateProperty("Omschrijving", value);
                    this._omschrijving = value;
                    this.RaiseDataMemberChanged("Omschrijving");
                }
            }
        }

        private System.Nullable<int> _printConfigurationId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PrintConfigurationId
        {
            get
            {
                return this._printConfigurationId;
            }
            set
            {
                // Same int? rule as the other optional numbers. Replacing 3 with null, or null
                // with 3, raises both events, while repeating the current value raises neither.
                if ((this._printConfigurationId != value))
                {
                    this.RaiseDataMemberChanging("PrintConfigurationId");
                    this.ValidateProperty("PrintConfigurationId", value);
                    this._printConfigurationId = value;
                    this.RaiseDataMemberChanged("PrintConfigurationId");
                }
            }
        }

        private string _resellerEmail;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResellerEmail
        {
            get
            {
                return this._resellerEmail;
            }
            set
            {
                if ((this._resellerEmail != value))
                {
                    this.RaiseDataMemberChanging("ResellerEmail");
                    this.ValidateProperty("ResellerEmail", value);
                    this._resellerEmail = value;
                    this.RaiseDataMemberChanged("ResellerEmail");
                }
            }
        }

        private System.Nullable<int> _sortOrder;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                // SortOrder may be null, which is a separate state from 0. Setting 0 over a stored
                // null raises both events and runs validation.
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
    }
}
