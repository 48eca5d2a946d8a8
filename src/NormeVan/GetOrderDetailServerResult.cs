/*
 * Bundles a list of CardName values under ElreVikCodes, a list of OrderDetail rows, a list of
 * Passes, a Visitor and a Note string with status fields (error and message flags, a message, a
 * confirmation message, a notification value), all serialized data members of a RIA Services
 * complex object. Eight members share one setter sequence: equality check, partial Changing hook,
 * data-member changing notice, ValidateProperty, field write, data-member changed notice, partial
 * Changed hook. HasError and HasMessage skip the data-member notices and raise one
 * property-changed notice after their write. The three lists and Visitor carry
 * Display(AutoGenerateField=false).
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;



namespace NormeVan
{
    /// <summary>
    /// The 'ServerResult' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed partial class GetOrderDetailServerResult : ComplexObject
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Only OnCreated runs; without an implementing partial declaration, all three lists and
        /// Visitor start null and both flags false.
        /// </summary>
        public GetOrderDetailServerResult()
        {
            this.OnCreated();
        }
        /// <summary>
        /// The Changing hooks get the incoming value while the field still holds the old one; the
        /// Changed hooks run after both notices, as the last step of a setter.
        /// </summary>
        partial void OnElreVikCodesChanging(System.Collections.Generic.List<DallaNex.SharedLogic.GiftCards.CardName> value);

        partial void OnElreVikCodesChanged();
        partial void OnConfirmationMessageChanging(string value);

        partial void OnConfirmationMessageChanged();
        partial void OnHasErrorChanging(bool value);

        partial void OnHasErrorChanged();
        partial void OnHasMessageChanging(bool value);

        partial void OnHasMessageChanged();
        partial void OnMessageChanging(string value);

        partial void OnMessageChanged();
        partial void OnNoteChanging(string value);

        partial void OnNoteChanged();
        partial void OnNotificationChanging(NotificationType value);

        partial void OnNotificationChanged();
        partial void OnOrderDetailsChanging(System.Collections.Generic.List<BoxOffice.Model.OrderDetail> value);

        partial void OnOrderDetailsChanged();
        partial void OnPassesChanging(System.Collections.Generic.List<NormeVan.Model.Passes> value);

        partial void OnPassesChanged();
        /// <summary>
        /// OnVisitorChanging gets the new Visitor before _visitor is replaced, so an implementation
        /// can compare the two.
        /// </summary>
        partial void OnVisitorChanging(Visitor value);

        partial void OnVisitorChanged();

        /// <summary>
        /// Gets or sets the 'ElreVikCodes' value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<DallaNex.SharedLogic.GiftCards.CardName> ElreVikCodes
        {
            get
            {
                return this._elreVikCodes;
            }
            set
            {
                // List<T> does not overload ==, so this compares references: reassigning the same
                // list is ignored, a fresh list with equal CardName items is a change, and edits
                // inside the stored list raise nothing.
                if ((this._elreVikCodes != value))
                {
                    this.OnElreVikCodesChanging(value);
                    // The changing notice precedes validation and the write, so listeners reading
                    // ElreVikCodes at this point still see the old list.
                    this.RaiseDataMemberChanging("ElreVikCodes");
                    this.ValidateProperty("ElreVikCodes", value);
                    // The list is kept by reference; the assigning code and this object share it
                    // afterwards.
                    this._elreVikCodes = value;
                    this.RaiseDataMemberChanged("ElreVikCodes");
                    this.OnElreVikCodesChanged();
                }
            }
        }
        private System.Collections.Generic.List<DallaNex.SharedLogic.GiftCards.CardName> _elreVikCodes;

        /// <summary>
        /// Gets or sets the 'ConfirmationMessage' value.
        /// </summary>
        [DataMember()]
        public string ConfirmationMessage
        {
            get
            {
                return this._confirmationMessage;
            }
            set
            {
                // String comparison is by content; equal text in another instance causes no hook,
                // notice or validation.
                if ((this._confirmationMessage != value))
                {
                    this.OnConfirmationMessageChanging(value);
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                    this.OnConfirmationMessageChanged();
                }
            }
        }
        private string _confirmationMessage;

        /// <summary>
        /// Gets or sets the 'HasError' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasError
        {
            get
            {
                return this._hasError;
            }
            set
            {
                // This flag's setter has no data-member changing or changed notice;
                // RaisePropertyChanged after the write is its only notification.
                if ((this._hasError != value))
                {
                    this.OnHasErrorChanging(value);
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                    this.OnHasErrorChanged();
                }
            }
        }
        private bool _hasError;

        /// <summary>
        /// Gets or sets the 'HasMessage' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasMessage
        {
            get
            {
                return this._hasMessage;
            }
            set
            {
                // Same short path as HasError; Editable(false) and ReadOnly(true) annotate the
                // property without blocking the public setter.
                if ((this._hasMessage != value))
                {
                    this.OnHasMessageChanging(value);
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                    this.OnHasMessageChanged();
                }
            }
        }
        private bool _hasMessage;

        /// <summary>
        /// Gets or sets the 'Message' value.
        /// </summary>
        [DataMember()]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                if ((this._message != value))
                {
                    this.OnMessageChanging(value);
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                    this.OnMessageChanged();
                }
            }
        }
        private string _message;

        /// <summary>
        /// Gets or sets the 'Note' value.
        /// </summary>
        [DataMember()]
        public string Note
        {
            get
            {
                return this._note;
            }
            set
            {
                // Note has no Display attribute, unlike the lists and Visitor, and takes the full
                // data-member path; content comparison means setting identical text is a no-op,
                // and null differs from an empty string.
                if ((this._note != value))
                {
                    this.OnNoteChanging(value);
                    this.RaiseDataMemberChanging("Note");
                    this.ValidateProperty("Note", value);
                    this._note = value;
                    this.RaiseDataMemberChanged("Note");
                    this.OnNoteChanged();
                }
            }
        }
        private string _note;

        /// <summary>
        /// Gets or sets the 'Notification' value.
        /// </summary>
        [DataMember()]
        public NotificationType Notification
        {
            get
            {
                return this._notification;
            }
            set
            {
                // Notification runs the full sequence, with ValidateProperty seeing the new value
                // before the field is written.
                if ((this._notification != value))
                {
                    this.OnNotificationChanging(value);
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                    this.OnNotificationChanged();
                }
            }
        }
        private NotificationType _notification;

        /// <summary>
        /// Gets or sets the 'OrderDetails' value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<BoxOffice.Model.OrderDetail> OrderDetails
        {
            get
            {
                return this._orderDetails;
            }
            set
            {
                // Reference comparison as for ElreVikCodes: only a different list instance,
                // including null, counts as a change.
                if ((this._orderDetails != value))
                {
                    this.OnOrderDetailsChanging(value);
                    this.RaiseDataMemberChanging("OrderDetails");
                    this.ValidateProperty("OrderDetails", value);
                    this._orderDetails = value;
                    // The changed notice fires after the write, so handlers read the new
                    // OrderDetails list through the getter.
                    this.RaiseDataMemberChanged("OrderDetails");
                    this.OnOrderDetailsChanged();
                }
            }
        }
        private System.Collections.Generic.List<BoxOffice.Model.OrderDetail> _orderDetails;

        /// <summary>
        /// Gets or sets the 'Passes' value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<NormeVan.Model.Passes> Passes
        {
            get
            {
                return this._passes;
            }
            set
            {
                // Passes, also a List<T>, is compared by reference, so replacing items inside the
                // current list never reaches this check.
                if ((this._passes != value))
                {
                    this.OnPassesChanging(value);
                    this.RaiseDataMemberChanging("Passes");
                    this.ValidateProperty("Passes", value);
                    // Stores the caller's list without copying it.
                    this._passes = value;
                    this.RaiseDataMemberChanged("Passes");
                    this.OnPassesChanged();
                }
            }
        }
        private System.Collections.Generic.List<NormeVan.Model.Passes> _passes;

        /// <summary>
        /// Gets or sets the 'Visitor' value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Visitor Visitor
        {
            get
            {
                return this._visitor;
            }
            set
            {
                // Visitor is compared with its type's != operator; unless that type defines one,
                // this is a reference check, so two distinct objects holding the same data count
                // as different.
                if ((this._visitor != value))
                {
                    this.OnVisitorChanging(value);
                    // Raised before ValidateProperty and the write; a handler reading Visitor now
                    // still gets the previous object.
                    this.RaiseDataMemberChanging("Visitor");
                    this.ValidateProperty("Visitor", value);
                    this._visitor = value;
                    this.RaiseDataMemberChanged("Visitor");
                    // The Changed hook runs after the changed notice, so both it and listeners see
                    // the new visitor.
                    this.OnVisitorChanged();
                }
            }
        }
        private Visitor _visitor;
    }
}
