/*
 * Client-side data-contract object holding an amount, event name, name and show start time for a
 * deal item. Every setter follows the same order: it skips an unchanged value, raises the changing
 * notification, validates, stores the field, raises the changed notification, and then calls the
 * matching partial hook. The hooks have no body here, so their calls compile away unless another
 * part of the partial class implements them.
 */
namespace NormeVan.Model
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Linq;
    
    
    /// <summary>
    /// The 'DealItem' entity class which represents data loaded through the 'DealItems' domain service.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan.Model")]
    public sealed partial class DealItem : ComplexObject
    {
        private decimal? _amount;
        private string _eventName;
        private string _name;
        private System.Nullable<System.DateTime> _showDateTimeStart;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnAmountChanged();
        partial void OnEventNameChanged();
        partial void OnNameChanged();
        partial void OnShowDateTimeStartChanged();

        #endregion

        public DealItem()
        {
            // OnCreated runs last in the constructor, so an implementation sees all four fields
            // still null.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Amount' value.
        /// </summary>
        [DataMember()]
        public decimal? Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // The nullable comparison treats two nulls as equal and null against a value as
                // different, so assigning null a second time raises no notifications.
                if ((this._amount != value))
                {
                    this.RaiseDataMemberChanging("Amount");
                    // ValidateProperty runs before the field is written, so if it throws, the old
                    // value stays and no changed notification is raised.
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                    this.OnAmountChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EventName' value.
        /// </summary>
        [DataMember()]
        public string EventName
        {
            get
            {
                return this._eventName;
            }
            set
            {
                // String inequality compares text, so assigning an equal string from another
                // source does nothing.
                if ((this._eventName != value))
                {
                    this.RaiseDataMemberChanging("EventName");
                    this.ValidateProperty("EventName", value);
                    this._eventName = value;
                    this.RaiseDataMemberChanged("EventName");
                    this.OnEventNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShowDateTimeStart' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> ShowDateTimeStart
        {
            get
            {
                return this._showDateTimeStart;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value that differs only
                // in DateTimeKind counts as unchanged and is not stored.
                if ((this._showDateTimeStart != value))
                {
                    this.RaiseDataMemberChanging("ShowDateTimeStart");
                    this.ValidateProperty("ShowDateTimeStart", value);
                    this._showDateTimeStart = value;
                    this.RaiseDataMemberChanged("ShowDateTimeStart");
                    this.OnShowDateTimeStartChanged();
                }
            }
        }
    }
}
