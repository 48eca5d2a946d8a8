/*
 * Defines two client-side complex types that carry serialized data-contract members between
 * service and client, each wrapping its values in change-notifying properties. Every setter
 * follows one order: skip if the value is unchanged, raise the changing notification, validate,
 * store, then raise the changed notification. Because these derive from ComplexObject, the
 * notifications let an owning entity track edits. The DataContract namespace must match the
 * serialized contract on the other side, or members will not map during serialization.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;


    /// <summary>
    /// The 'BetaalwijzeTransactie' complex type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class BetaalwijzeTransactie : ComplexObject
    {
        #region Primitive Properties

        /// <summary>
        /// Nullable amount. The change check uses decimal equality, which ignores scale: assigning
        /// 10.00m when 10.0m is held counts as equal, so no notifications are raised and the stored
        /// scale stays 10.0m.
        /// </summary>
        [DataMember]
        public decimal? Bedrag
        {
            get
            {
                return this._bedrag;
            }
            set
            {
                // A no-op assignment returns here without raising events or validating, so
                // rebinding the same value does not mark the object as modified.
                if (this._bedrag != value)
                {
                    // Changing is raised before validation and storage so listeners can capture
                    // the old value while it is still in the field.
                    this.RaiseDataMemberChanging("Bedrag");
                    // ValidateProperty runs the validation attributes and throws on failure.
                    // Because it comes before the assignment, an invalid value is never stored,
                    // though the changing notification above has already been raised.
                    this.ValidateProperty("Bedrag", value);
                    // The field is written only after validation succeeds, keeping the getter's
                    // value always one that passed validation.
                    this._bedrag = value;
                    this.RaiseDataMemberChanged("Bedrag");
                }
            }
        }
        private decimal? _bedrag;

        /// <summary>
        /// Nullable, so null and a number compare unequal, and setting null over null is skipped as
        /// unchanged.
        /// </summary>
        [DataMember]
        public int? BetaalwijzeID
        {
            get
            {
                return this._betaalwijzeID;
            }
            set
            {
                if (this._betaalwijzeID != value)
                {
                    this.RaiseDataMemberChanging("BetaalwijzeID");
                    this.ValidateProperty("BetaalwijzeID", value);
                    this._betaalwijzeID = value;
                    this.RaiseDataMemberChanged("BetaalwijzeID");
                }
            }
        }
        private int? _betaalwijzeID;

        /// <summary>
        /// Strings compare by value here, so an equal string from a different instance does not
        /// trigger notifications; null and empty are treated as different values.
        /// </summary>
        [DataMember]
        public string ExternalRef1
        {
            get
            {
                return this._externalRef1;
            }
            set
            {
                if (this._externalRef1 != value)
                {
                    this.RaiseDataMemberChanging("ExternalRef1");
                    this.ValidateProperty("ExternalRef1", value);
                    this._externalRef1 = value;
                    this.RaiseDataMemberChanged("ExternalRef1");
                }
            }
        }
        private string _externalRef1;

        [DataMember]
        public string ExternalRef2
        {
            get
            {
                return this._externalRef2;
            }
            set
            {
                if (this._externalRef2 != value)
                {
                    this.RaiseDataMemberChanging("ExternalRef2");
                    this.ValidateProperty("ExternalRef2", value);
                    this._externalRef2 = value;
                    this.RaiseDataMemberChanged("ExternalRef2");
                }
            }
        }
        private string _externalRef2;

        /// <summary>
        /// Non-nullable, so an instance starts at 0 and can never hold null; assigning 0 to a fresh
        /// instance raises no events.
        /// </summary>
        [DataMember]
        public int ExternalTypeId
        {
            get
            {
                return this._externalTypeId;
            }
            set
            {
                if (this._externalTypeId != value)
                {
                    this.RaiseDataMemberChanging("ExternalTypeId");
                    this.ValidateProperty("ExternalTypeId", value);
                    this._externalTypeId = value;
                    this.RaiseDataMemberChanged("ExternalTypeId");
                }
            }
        }
        private int _externalTypeId;

        [DataMember]
        public string ExtraInfo
        {
            get
            {
                return this._extraInfo;
            }
            set
            {
                if (this._extraInfo != value)
                {
                    this.RaiseDataMemberChanging("ExtraInfo");
                    this.ValidateProperty("ExtraInfo", value);
                    this._extraInfo = value;
                    this.RaiseDataMemberChanged("ExtraInfo");
                }
            }
        }
        private string _extraInfo;

        /// <summary>
        /// Plain int defaulting to 0, like ExternalTypeId, so an unset Id cannot be told apart from
        /// an explicit 0.
        /// </summary>
        [DataMember]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        private int _id;

        /// <summary>
        /// DateTime equality compares ticks only, so replacing a local time with a UTC time of the
        /// same ticks is seen as unchanged and the Kind is not updated.
        /// </summary>
        [DataMember]
        public DateTime? TimeDateStamp
        {
            get
            {
                return this._timeDateStamp;
            }
            set
            {
                if (this._timeDateStamp != value)
                {
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                }
            }
        }
        private DateTime? _timeDateStamp;

        [DataMember]
        public int? TransactieID
        {
            get
            {
                return this._transactieID;
            }
            set
            {
                if (this._transactieID != value)
                {
                    this.RaiseDataMemberChanging("TransactieID");
                    this.ValidateProperty("TransactieID", value);
                    this._transactieID = value;
                    this.RaiseDataMemberChanged("TransactieID");
                }
            }
        }
        private int? _transactieID;

        #endregion
        #region Complex Properties

        [DataMember]
        [Display(AutoGenerateField=false)]
        public Betaalwijze Betaalwijzen
        {
            get
            {
                return this._betaalwijzen;
            }
            set
            {
                // Casting both sides to object forces reference comparison regardless of any
                // equality operator the type may define.
                if ((object)this._betaalwijzen != (object)value)
                {
                    this.RaiseDataMemberChanging("Betaalwijzen");
                    this.ValidateProperty("Betaalwijzen", value);
                    this._betaalwijzen = value;
                    this.RaiseDataMemberChanged("Betaalwijzen");
                }
            }
        }
        private Betaalwijze _betaalwijzen;

        /// <summary>
        /// Same reference-comparison rule as Betaalwijzen: only assigning the very same instance is
        /// treated as no change.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField=false)]
        public Transaction Transaction
        {
            get
            {
                return this._transaction;
            }
            set
            {
                if ((object)this._transaction != (object)value)
                {
                    this.RaiseDataMemberChanging("Transaction");
                    this.ValidateProperty("Transaction", value);
                    this._transaction = value;
                    this.RaiseDataMemberChanged("Transaction");
                }
            }
        }
        private Transaction _transaction;

        #endregion
    }

    /// <summary>
    /// The 'BetaalwijzeType' complex type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class BetaalwijzeType : ComplexObject
    {
        #region Primitive Properties

        /// <summary>
        /// The only member of this type; it follows the same change, validate, store, notify order
        /// as the properties of BetaalwijzeTransactie, with value equality for the string.
        /// </summary>
        [DataMember]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if (this._name != value)
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        private string _name;

        #endregion
    }
}
