using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;
namespace DallaNex.EntityFramework.Models
{
    #region mailingContentArtikel

    /// <summary>
    /// The 'MailingContentArtikel' entity class.
    /// </summary>
    /// <remarks>
    /// To extend the functionality of this entity, create a partial class
    /// of the same name in a different file. Maintain the same namespace to enable
    /// the partial class extension to mesh seamlessly with this generated code.
    /// 
    /// NOTE: Custom Data Annotations are best placed on the 'buddy class' - please
    /// refer to the documentation or the 'Task List' in Visual Studio for a link to the topic.
    /// </remarks>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class MailingContentArtikel : ComplexObject
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked whenever the value of the AddTitle property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnAddTitleChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Content property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnContentChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Id property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnIdChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MailFilterID property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMailFilterIDChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MailingContent property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMailingContentChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MailingContentID property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMailingContentIDChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MailingFilter property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMailingFilterChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MailingID property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMailingIDChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Naam property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnNaamChanged();

        /// <summary>
        /// This method is invoked whenever the value of the TimeDateStamp property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnTimeDateStampChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Volgorde property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnVolgordeChanged();

        #endregion

        #region Construction

        /// <summary>
        /// Fields start null and Id 0. Set defaults in an OnCreated implementation, which runs
        /// after construction.
        /// </summary>
        public MailingContentArtikel()
        {
            this.OnCreated();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'AddTitle' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> AddTitle
        {
            get
            {
                return this._addTitle;
            }
            set
            {
                // Null, false and true are three distinct values; only a real difference runs
                // validation and events.
                if ((this._addTitle != value))
                {
                    this.RaiseDataMemberChanging("AddTitle");
                    this.ValidateProperty("AddTitle", value);
                    this._addTitle = value;
                    this.RaiseDataMemberChanged("AddTitle");
                    this.OnAddTitleChanged();
                }
            }
        }
        private System.Nullable<bool> _addTitle;

        /// <summary>
        /// Gets or sets the 'Content' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Content
        {
            get
            {
                return this._content;
            }
            set
            {
                // Ordinal text comparison: equal text in another string instance is not a change.
                if ((this._content != value))
                {
                    this.RaiseDataMemberChanging("Content");
                    this.ValidateProperty("Content", value);
                    this._content = value;
                    this.RaiseDataMemberChanged("Content");
                    this.OnContentChanged();
                }
            }
        }
        private string _content;

        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id starts at 0, and re-assigning the current Id returns early.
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
        private int _id;

        /// <summary>
        /// Gets or sets the 'MailFilterID' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> MailFilterID
        {
            get
            {
                return this._mailFilterID;
            }
            set
            {
                // MailFilterID uses an uppercase ID here, unlike MailFilterId on MailingContent.
                // The string literals below must match this exact casing.
                if ((this._mailFilterID != value))
                {
                    // Raised before the write so change tracking can see the old value.
                    this.RaiseDataMemberChanging("MailFilterID");
                    // Validation gets the incoming value; the field still holds the previous one
                    // here.
                    this.ValidateProperty("MailFilterID", value);
                    this._mailFilterID = value;
                    this.RaiseDataMemberChanged("MailFilterID");
                    this.OnMailFilterIDChanged();
                }
            }
        }
        /// <summary>
        /// MailFilterID and the MailingFilter reference are set independently.
        /// </summary>
        private System.Nullable<int> _mailFilterID;

        /// <summary>
        /// Gets or sets the 'MailingContent' value.
        /// </summary>
        [DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public MailingContent MailingContent
        {
            // Hidden from generated UI by Display, yet serialized as a DataMember.
            get
            {
                return this._mailingContent;
            }
            set
            {
                // Compared through MailingContent's equality operator; reassigning the same
                // instance does nothing.
                if ((this._mailingContent != value))
                {
                    this.RaiseDataMemberChanging("MailingContent");
                    this.ValidateProperty("MailingContent", value);
                    this._mailingContent = value;
                    this.RaiseDataMemberChanged("MailingContent");
                    this.OnMailingContentChanged();
                }
            }
        }
        /// <summary>
        /// MailingContent and MailingContentID are kept apart; changing one leaves the other as it
        /// was.
        /// </summary>
        private MailingContent _mailingContent;

        /// <summary>
        /// Gets or sets the 'MailingContentID' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> MailingContentID
        {
            get
            {
                return this._mailingContentID;
            }
            set
            {
                if ((this._mailingContentID != value))
                {
                    this.RaiseDataMemberChanging("MailingContentID");
                    this.ValidateProperty("MailingContentID", value);
                    this._mailingContentID = value;
                    this.RaiseDataMemberChanged("MailingContentID");
                    this.OnMailingContentIDChanged();
                }
            }
        }
        private System.Nullable<int> _mailingContentID;

        /// <summary>
        /// Gets or sets the 'MailingFilter' value.
        /// </summary>
        [DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public MailingFilter MailingFilter
        {
            get
            {
                return this._mailingFilter;
            }
            set
            {
                if ((this._mailingFilter != value))
                {
                    this.RaiseDataMemberChanging("MailingFilter");
                    this.ValidateProperty("MailingFilter", value);
                    this._mailingFilter = value;
                    this.RaiseDataMemberChanged("MailingFilter");
                    this.OnMailingFilterChanged();
                }
            }
        }
        private MailingFilter _mailingFilter;

        /// <summary>
        /// Gets or sets the 'MailingID' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> MailingID
        {
            get
            {
                return this._mailingID;
            }
            set
            {
                // Null and a number differ, so clearing MailingID is a change.
                if ((this._mailingID != value))
                {
                    this.RaiseDataMemberChanging("MailingID");
                    this.ValidateProperty("MailingID", value);
                    this._mailingID = value;
                    this.RaiseDataMemberChanged("MailingID");
                    this.OnMailingIDChanged();
                }
            }
        }
        private System.Nullable<int> _mailingID;

        /// <summary>
        /// Gets or sets the 'Naam' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnNaamChanged();
                }
            }
        }
        private string _naam;

        /// <summary>
        /// Gets or sets the 'TimeDateStamp' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<DateTime> TimeDateStamp
        {
            get
            {
                return this._timeDateStamp;
            }
            set
            {
                // DateTime? equality compares ticks only and ignores Kind. Changing just the Kind,
                // say Local to Utc with the same ticks, is not treated as a change and is not
                // stored.
                if ((this._timeDateStamp != value))
                {
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    // Stored as assigned; nothing here converts to UTC or trims precision.
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                    // Runs only when the ticks or the null state change.
                    this.OnTimeDateStampChanged();
                }
            }
        }
        private System.Nullable<DateTime> _timeDateStamp;

        /// <summary>
        /// Gets or sets the 'Volgorde' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> Volgorde
        {
            get
            {
                return this._volgorde;
            }
            set
            {
                // The guard accepts any int or null, including negatives and duplicates across
                // items. Nothing here renumbers siblings.
                if ((this._volgorde != value))
                {
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                    // Last step, after the new Volgorde is stored and announced.
                    this.OnVolgordeChanged();
                }
            }
        }
        private System.Nullable<int> _volgorde;

        #endregion
    }

    #endregion
}
