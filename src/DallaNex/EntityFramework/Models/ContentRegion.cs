/*
 * Carries the settings of one content region as a RIA Services ComplexObject: header, item and
 * footer templates, a query with its connection string, an optional numeric type, and a mailing
 * template held both as an optional id and as a nested object. Each setter skips a value equal to
 * the current one, then raises the changing notification, validates, assigns and raises the
 * changed notification, in that order. MailingTemplate and MailingTemplateId are set independently
 * and neither setter touches the other, so keeping them consistent is up to the caller.
 */
#pragma warning disable 1591

namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    /// <summary>
    /// Uses the same contract namespace as ConfigurationKey, so both types serialize under one XML
    /// namespace.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class ContentRegion : ComplexObject
    {
        private string _connectionString;
        
        /// <summary>
        /// Nullable, so null means no type has been set, which stays distinct from 0.
        /// </summary>
        private Nullable<int> _contentRegionType;
        
        private string _footerTemplate;
        
        private string _headerTemplate;
        
        private int _id;
        
        private string _itemTemplate;
        
        private string _key;
        
        /// <summary>
        /// Backing field for the nested object; its setter compares references, not contents.
        /// </summary>
        private MailingTemplate _mailingTemplate;
        
        private Nullable<int> _mailingTemplateId;
        
        private string _naam;
        
        private string _query;
        
        public ContentRegion()
        {
        }
        
        [DataMember()]
        public string ConnectionString
        {
            get
            {
                return this._connectionString;
            }
            set
            {
                if ((this._connectionString != value))
                {
                    // Changing is raised while the old value is still in the field, before
                    // validation and assignment, so listeners observe the state before the change.
                    this.RaiseDataMemberChanging("ConnectionString");
                    this.ValidateProperty("ConnectionString", value);
                    this._connectionString = value;
                    this.RaiseDataMemberChanged("ConnectionString");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> ContentRegionType
        {
            get
            {
                return this._contentRegionType;
            }
            set
            {
                // The lifted != on Nullable<int> treats null and 0 as different, so going from
                // null to 0 raises both notifications, while assigning null over null does
                // nothing.
                if ((this._contentRegionType != value))
                {
                    this.RaiseDataMemberChanging("ContentRegionType");
                    this.ValidateProperty("ContentRegionType", value);
                    this._contentRegionType = value;
                    this.RaiseDataMemberChanged("ContentRegionType");
                }
            }
        }
        
        [DataMember()]
        public string FooterTemplate
        {
            get
            {
                return this._footerTemplate;
            }
            set
            {
                if ((this._footerTemplate != value))
                {
                    this.RaiseDataMemberChanging("FooterTemplate");
                    this.ValidateProperty("FooterTemplate", value);
                    this._footerTemplate = value;
                    this.RaiseDataMemberChanged("FooterTemplate");
                }
            }
        }
        
        [DataMember()]
        public string HeaderTemplate
        {
            get
            {
                return this._headerTemplate;
            }
            set
            {
                if ((this._headerTemplate != value))
                {
                    this.RaiseDataMemberChanging("HeaderTemplate");
                    this.ValidateProperty("HeaderTemplate", value);
                    this._headerTemplate = value;
                    this.RaiseDataMemberChanged("HeaderTemplate");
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
        
        [DataMember()]
        public string ItemTemplate
        {
            get
            {
                return this._itemTemplate;
            }
            set
            {
                if ((this._itemTemplate != value))
                {
                    this.RaiseDataMemberChanging("ItemTemplate");
                    this.ValidateProperty("ItemTemplate", value);
                    this._itemTemplate = value;
                    this.RaiseDataMemberChanged("ItemTemplate");
                }
            }
        }
        
        [DataMember()]
        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                if ((this._key != value))
                {
                    this.RaiseDataMemberChanging("Key");
                    this.ValidateProperty("Key", value);
                    this._key = value;
                    this.RaiseDataMemberChanged("Key");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public MailingTemplate MailingTemplate
        {
            get
            {
                return this._mailingTemplate;
            }
            set
            {
                // Reference comparison: a different instance with identical contents still counts
                // as a change, while reassigning the same instance, even after its contents were
                // altered, raises nothing and skips validation.
                if (!object.ReferenceEquals(this._mailingTemplate, value))
                {
                    this.RaiseDataMemberChanging("MailingTemplate");
                    // Validation receives the whole object reference, which may be null.
                    this.ValidateProperty("MailingTemplate", value);
                    this._mailingTemplate = value;
                    this.RaiseDataMemberChanged("MailingTemplate");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> MailingTemplateId
        {
            get
            {
                return this._mailingTemplateId;
            }
            set
            {
                // Setting the id neither clears nor loads MailingTemplate; the nested object keeps
                // whatever instance it held.
                if ((this._mailingTemplateId != value))
                {
                    this.RaiseDataMemberChanging("MailingTemplateId");
                    this.ValidateProperty("MailingTemplateId", value);
                    this._mailingTemplateId = value;
                    this.RaiseDataMemberChanged("MailingTemplateId");
                }
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
        public string Query
        {
            get
            {
                return this._query;
            }
            set
            {
                // Query and ConnectionString are stored as plain text, and this type does no
                // parsing of them beyond what ValidateProperty applies.
                if ((this._query != value))
                {
                    this.RaiseDataMemberChanging("Query");
                    this.ValidateProperty("Query", value);
                    // Assignment happens only after validation returns, so the Changed
                    // notification below always reports the value now in the field.
                    this._query = value;
                    this.RaiseDataMemberChanged("Query");
                }
            }
        }
    }
}
