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
    #region mailingContent

    /// <summary>
    /// The 'MailingContent' entity class.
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
    public sealed partial class MailingContent : ComplexObject
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked whenever the value of the AlleOntvangers property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnAlleOntvangersChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Content property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnContentChanged();

        /// <summary>
        /// This method is invoked whenever the value of the ContentRegion property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnContentRegionChanged();

        /// <summary>
        /// This method is invoked whenever the value of the ContentRegionId property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnContentRegionIdChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Id property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnIdChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MailFilterId property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMailFilterIdChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MailingFilter property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMailingFilterChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MailingId property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMailingIdChanged();

        #endregion

        #region Construction

        /// <summary>
        /// Fields start null, and Id 0. Any defaults belong in an OnCreated implementation, which
        /// runs after construction.
        /// </summary>
        public MailingContent()
        {
            this.OnCreated();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'AlleOntvangers' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> AlleOntvangers
        {
            get
            {
                return this._alleOntvangers;
            }
            set
            {
                // Three states: null, false and true. Null and false count as different, so
                // setting false on an unset value fires the change sequence.
                if ((this._alleOntvangers != value))
                {
                    this.RaiseDataMemberChanging("AlleOntvangers");
                    this.ValidateProperty("AlleOntvangers", value);
                    this._alleOntvangers = value;
                    this.RaiseDataMemberChanged("AlleOntvangers");
                    // Runs after the change is stored and announced.
                    this.OnAlleOntvangersChanged();
                }
            }
        }
        private System.Nullable<bool> _alleOntvangers;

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
                // Content is compared as text with ordinal rules. Replacing it with an equal
                // string, even a new instance, raises nothing.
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
        /// <summary>
        /// Content is stored exactly as given, with no trimming in this setter.
        /// </summary>
        private string _content;

        /// <summary>
        /// Gets or sets the 'ContentRegion' value.
        /// </summary>
        [DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public ContentRegion ContentRegion
        {
            // Hidden from generated UI by Display but still serialized.
            get
            {
                return this._contentRegion;
            }
            set
            {
                if ((this._contentRegion != value))
                {
                    this.RaiseDataMemberChanging("ContentRegion");
                    this.ValidateProperty("ContentRegion", value);
                    this._contentRegion = value;
                    this.RaiseDataMemberChanged("ContentRegion");
                    this.OnContentRegionChanged();
                }
            }
        }
        /// <summary>
        /// ContentRegion and ContentRegionId are independent; neither setter updates the other.
        /// </summary>
        private ContentRegion _contentRegion;

        /// <summary>
        /// Gets or sets the 'ContentRegionId' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> ContentRegionId
        {
            get
            {
                return this._contentRegionId;
            }
            set
            {
                // Null and a number differ. Clearing the id is a change even while ContentRegion
                // keeps its reference.
                if ((this._contentRegionId != value))
                {
                    this.RaiseDataMemberChanging("ContentRegionId");
                    this.ValidateProperty("ContentRegionId", value);
                    this._contentRegionId = value;
                    this.RaiseDataMemberChanged("ContentRegionId");
                    this.OnContentRegionIdChanged();
                }
            }
        }
        private System.Nullable<int> _contentRegionId;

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
                // 0 is the starting value, so writing 0 the first time raises nothing.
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
        /// Gets or sets the 'MailFilterId' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> MailFilterId
        {
            get
            {
                return this._mailFilterId;
            }
            set
            {
                // MailFilterId and the MailingFilter reference are separate members; setting one
                // never changes the other.
                if ((this._mailFilterId != value))
                {
                    // The literal is "MailFilterId", matching this property. It must stay in step
                    // with the name if either changes.
                    this.RaiseDataMemberChanging("MailFilterId");
                    this.ValidateProperty("MailFilterId", value);
                    this._mailFilterId = value;
                    this.RaiseDataMemberChanged("MailFilterId");
                    this.OnMailFilterIdChanged();
                }
            }
        }
        private System.Nullable<int> _mailFilterId;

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
                // Compared through MailingFilter's equality operator; the same instance again is a
                // no-op.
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
        /// Gets or sets the 'MailingId' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> MailingId
        {
            get
            {
                return this._mailingId;
            }
            set
            {
                // MailingId is a plain nullable number here; this class holds no Mailing
                // reference.
                if ((this._mailingId != value))
                {
                    this.RaiseDataMemberChanging("MailingId");
                    this.ValidateProperty("MailingId", value);
                    this._mailingId = value;
                    this.RaiseDataMemberChanged("MailingId");
                    // Last step, so an implementation sees the stored MailingId.
                    this.OnMailingIdChanged();
                }
            }
        }
        private System.Nullable<int> _mailingId;

        #endregion
    }

    #endregion
}
