/*
 * Bundles a List of ProductOnCardType items with status fields (error and message flags, a
 * message, a confirmation message, a notification value) as serialized data members of a RIA
 * Services complex object. ProductOnCardTypes, the two strings and Notification follow one setter
 * sequence: equality check, partial Changing hook, data-member changing notice, ValidateProperty,
 * write, data-member changed notice, partial Changed hook; HasError and HasMessage skip the
 * data-member notices and raise one property-changed notice after the write. Only
 * ProductOnCardTypes is hidden from field-generating controls through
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
    public sealed partial class GetProductsOnWalletTypeServerResult : ComplexObject
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Only OnCreated is called; with no implementing partial declaration the list is null and
        /// both flags false on a new object.
        /// </summary>
        public GetProductsOnWalletTypeServerResult()
        {
            this.OnCreated();
        }
        partial void OnConfirmationMessageChanging(string value);

        partial void OnConfirmationMessageChanged();
        partial void OnHasErrorChanging(bool value);

        partial void OnHasErrorChanged();
        partial void OnHasMessageChanging(bool value);

        partial void OnHasMessageChanged();
        partial void OnMessageChanging(string value);

        partial void OnMessageChanged();
        partial void OnNotificationChanging(NotificationType value);

        partial void OnNotificationChanged();
        /// <summary>
        /// Receives the incoming list while _productOnCardTypes still references the old one, so
        /// both can be compared.
        /// </summary>
        partial void OnProductOnCardTypesChanging(System.Collections.Generic.List<DallaNex.SharedLogic.GiftCards.ProductOnCardType> value);

        partial void OnProductOnCardTypesChanged();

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
                // String equality is by content, so assigning text equal to the stored text raises
                // no hook or notice.
                if ((this._confirmationMessage != value))
                {
                    this.OnConfirmationMessageChanging(value);
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                    // OnConfirmationMessageChanged runs after the field and notice are updated.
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
                // No RaiseDataMemberChanging precedes validation here, and the write is announced
                // only through RaisePropertyChanged.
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
                // HasMessage takes the same short route; its Editable(false) and ReadOnly(true)
                // annotations do not block the public setter.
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
                // Notification follows the full data-member sequence, changing notice first and
                // changed notice after the write.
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
        /// Gets or sets the 'ProductOnCardTypes' value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<DallaNex.SharedLogic.GiftCards.ProductOnCardType> ProductOnCardTypes
        {
            get
            {
                // Returns the stored list, not a copy; null until assigned.
                return this._productOnCardTypes;
            }
            set
            {
                // List<T> does not overload ==, so the check is by reference: assigning the
                // current list again does nothing, a new list with equal items is a change, and
                // in-place edits to the list raise no notice.
                if ((this._productOnCardTypes != value))
                {
                    this.OnProductOnCardTypesChanging(value);
                    // Sent before validation and before the write, so a listener reading
                    // ProductOnCardTypes now still gets the previous list.
                    this.RaiseDataMemberChanging("ProductOnCardTypes");
                    this.ValidateProperty("ProductOnCardTypes", value);
                    // The caller's list is kept by reference and shared with this object from here
                    // on.
                    this._productOnCardTypes = value;
                    this.RaiseDataMemberChanged("ProductOnCardTypes");
                    // The Changed hook runs last, after the changed notice.
                    this.OnProductOnCardTypesChanged();
                }
            }
        }
        private System.Collections.Generic.List<DallaNex.SharedLogic.GiftCards.ProductOnCardType> _productOnCardTypes;
    }
}
