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
    #region mailing

    /// <summary>
    /// The 'Mailing' entity class.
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
    public sealed partial class Mailing : ComplexObject
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked whenever the value of the AanhefFormatterId property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnAanhefFormatterIdChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Bcc property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnBccChanged();

        /// <summary>
        /// This method is invoked whenever the value of the CC property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnCCChanged();

        /// <summary>
        /// This method is invoked whenever the value of the From property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnFromChanged();

        /// <summary>
        /// This method is invoked whenever the value of the FromLabel property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnFromLabelChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Id property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnIdChanged();

        /// <summary>
        /// This method is invoked whenever the value of the isTicketLayout property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnisTicketLayoutChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MailingTemplate property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMailingTemplateChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MailingTemplateId property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMailingTemplateIdChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MemberGroup property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMemberGroupChanged();

        /// <summary>
        /// This method is invoked whenever the value of the MemberGroupId property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnMemberGroupIdChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Naam property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnNaamChanged();

        /// <summary>
        /// This method is invoked whenever the value of the ReplyTo property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnReplyToChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Subject property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnSubjectChanged();

        /// <summary>
        /// This method is invoked whenever the value of the TestMailAdres property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnTestMailAdresChanged();

        /// <summary>
        /// This method is invoked whenever the value of the TestOntvangerId property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnTestOntvangerIdChanged();

        #endregion

        #region Construction

        /// <summary>
        /// Fields start null, and Id 0. OnCreated, if implemented elsewhere in the partial class,
        /// runs after construction and can set defaults.
        /// </summary>
        public Mailing()
        {
            this.OnCreated();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'AanhefFormatterId' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> AanhefFormatterId
        {
            get
            {
                return this._aanhefFormatterId;
            }
            set
            {
                // Nullable id: null means no value is set. Moving between null and any number runs
                // the full change sequence.
                if ((this._aanhefFormatterId != value))
                {
                    // The literal names the property for change tracking and validation, so it
                    // must stay identical to the property name.
                    this.RaiseDataMemberChanging("AanhefFormatterId");
                    this.ValidateProperty("AanhefFormatterId", value);
                    this._aanhefFormatterId = value;
                    this.RaiseDataMemberChanged("AanhefFormatterId");
                    // Called last. An implementation can read AanhefFormatterId and raise notices
                    // for values built from it.
                    this.OnAanhefFormatterIdChanged();
                }
            }
        }
        private System.Nullable<int> _aanhefFormatterId;

        /// <summary>
        /// Gets or sets the 'Bcc' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Bcc
        {
            get
            {
                return this._bcc;
            }
            set
            {
                if ((this._bcc != value))
                {
                    this.RaiseDataMemberChanging("Bcc");
                    this.ValidateProperty("Bcc", value);
                    this._bcc = value;
                    this.RaiseDataMemberChanged("Bcc");
                    this.OnBccChanged();
                }
            }
        }
        /// <summary>
        /// Bcc, CC, From and ReplyTo are each kept as a single string exactly as assigned. No
        /// address splitting or parsing happens here.
        /// </summary>
        private string _bcc;

        /// <summary>
        /// Gets or sets the 'CC' value.
        /// </summary>
        [DataMemberAttribute()]
        public string CC
        {
            get
            {
                return this._cc;
            }
            set
            {
                // Ordinal compare: re-setting the same address list raises nothing, but a change
                // in case or spacing does.
                if ((this._cc != value))
                {
                    this.RaiseDataMemberChanging("CC");
                    this.ValidateProperty("CC", value);
                    this._cc = value;
                    this.RaiseDataMemberChanged("CC");
                    this.OnCCChanged();
                }
            }
        }
        private string _cc;

        /// <summary>
        /// Gets or sets the 'From' value.
        /// </summary>
        [DataMemberAttribute()]
        public string From
        {
            get
            {
                return this._from;
            }
            set
            {
                if ((this._from != value))
                {
                    // Raised before the write so trackers can capture the old From.
                    this.RaiseDataMemberChanging("From");
                    this.ValidateProperty("From", value);
                    this._from = value;
                    this.RaiseDataMemberChanged("From");
                    this.OnFromChanged();
                }
            }
        }
        private string _from;

        /// <summary>
        /// Gets or sets the 'FromLabel' value.
        /// </summary>
        [DataMemberAttribute()]
        public string FromLabel
        {
            get
            {
                return this._fromLabel;
            }
            set
            {
                if ((this._fromLabel != value))
                {
                    this.RaiseDataMemberChanging("FromLabel");
                    this.ValidateProperty("FromLabel", value);
                    this._fromLabel = value;
                    this.RaiseDataMemberChanged("FromLabel");
                    this.OnFromLabelChanged();
                }
            }
        }
        /// <summary>
        /// FromLabel is independent of From; setting one never changes the other.
        /// </summary>
        private string _fromLabel;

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
                // Id defaults to 0, so assigning 0 to a fresh object is not a change.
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
        /// Gets or sets the 'isTicketLayout' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> isTicketLayout
        {
            get
            {
                return this._isTicketLayout;
            }
            set
            {
                // Three-state flag: null, false and true each differ, so null to false is a
                // change.
                if ((this._isTicketLayout != value))
                {
                    this.RaiseDataMemberChanging("isTicketLayout");
                    this.ValidateProperty("isTicketLayout", value);
                    this._isTicketLayout = value;
                    this.RaiseDataMemberChanged("isTicketLayout");
                    // The hook name follows the lowercase property name. Renaming the property
                    // means renaming the hook declaration, its implementations and the literals
                    // above.
                    this.OnisTicketLayoutChanged();
                }
            }
        }
        private System.Nullable<bool> _isTicketLayout;

        /// <summary>
        /// Gets or sets the 'MailingTemplate' value.
        /// </summary>
        [DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public MailingTemplate MailingTemplate
        {
            // Kept out of generated UI fields by Display, but still serialized as a DataMember.
            get
            {
                return this._mailingTemplate;
            }
            set
            {
                // Compared with MailingTemplate's equality operator; reassigning the same instance
                // does nothing.
                if ((this._mailingTemplate != value))
                {
                    this.RaiseDataMemberChanging("MailingTemplate");
                    this.ValidateProperty("MailingTemplate", value);
                    this._mailingTemplate = value;
                    this.RaiseDataMemberChanged("MailingTemplate");
                    this.OnMailingTemplateChanged();
                }
            }
        }
        /// <summary>
        /// MailingTemplate and MailingTemplateId are set separately. Neither setter updates the
        /// other, so callers must keep both in step.
        /// </summary>
        private MailingTemplate _mailingTemplate;

        /// <summary>
        /// Gets or sets the 'MailingTemplateId' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> MailingTemplateId
        {
            get
            {
                return this._mailingTemplateId;
            }
            set
            {
                if ((this._mailingTemplateId != value))
                {
                    this.RaiseDataMemberChanging("MailingTemplateId");
                    this.ValidateProperty("MailingTemplateId", value);
                    this._mailingTemplateId = value;
                    this.RaiseDataMemberChanged("MailingTemplateId");
                    this.OnMailingTemplateIdChanged();
                }
            }
        }
        private System.Nullable<int> _mailingTemplateId;

        /// <summary>
        /// Gets or sets the 'MemberGroup' value.
        /// </summary>
        [DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public MemberGroup MemberGroup
        {
            get
            {
                return this._memberGroup;
            }
            set
            {
                if ((this._memberGroup != value))
                {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                    this.OnMemberGroupChanged();
                }
            }
        }
        /// <summary>
        /// Same rule as MailingTemplate: this reference and MemberGroupId below are independent
        /// members.
        /// </summary>
        private MemberGroup _memberGroup;

        /// <summary>
        /// Gets or sets the 'MemberGroupId' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // Clearing the id to null is a change even if MemberGroup still holds an object.
                if ((this._memberGroupId != value))
                {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    // Changed is raised after the field is written, so handlers reading
                    // MemberGroupId see the new value.
                    this.RaiseDataMemberChanged("MemberGroupId");
                    this.OnMemberGroupIdChanged();
                }
            }
        }
        private System.Nullable<int> _memberGroupId;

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
                    // Runs after listeners have seen the new Naam.
                    this.OnNaamChanged();
                }
            }
        }
        private string _naam;

        /// <summary>
        /// Gets or sets the 'ReplyTo' value.
        /// </summary>
        [DataMemberAttribute()]
        public string ReplyTo
        {
            get
            {
                return this._replyTo;
            }
            set
            {
                if ((this._replyTo != value))
                {
                    this.RaiseDataMemberChanging("ReplyTo");
                    // Validation is handed the new value while the field still holds the old one.
                    this.ValidateProperty("ReplyTo", value);
                    this._replyTo = value;
                    this.RaiseDataMemberChanged("ReplyTo");
                    this.OnReplyToChanged();
                }
            }
        }
        private string _replyTo;

        /// <summary>
        /// Gets or sets the 'Subject' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Subject
        {
            get
            {
                return this._subject;
            }
            set
            {
                // Subject is stored as given; null and empty text are distinct values here.
                if ((this._subject != value))
                {
                    this.RaiseDataMemberChanging("Subject");
                    this.ValidateProperty("Subject", value);
                    this._subject = value;
                    this.RaiseDataMemberChanged("Subject");
                    this.OnSubjectChanged();
                }
            }
        }
        private string _subject;

        /// <summary>
        /// Gets or sets the 'TestMailAdres' value.
        /// </summary>
        [DataMemberAttribute()]
        public string TestMailAdres
        {
            get
            {
                return this._testMailAdres;
            }
            set
            {
                if ((this._testMailAdres != value))
                {
                    this.RaiseDataMemberChanging("TestMailAdres");
                    this.ValidateProperty("TestMailAdres", value);
                    this._testMailAdres = value;
                    this.RaiseDataMemberChanged("TestMailAdres");
                    this.OnTestMailAdresChanged();
                }
            }
        }
        /// <summary>
        /// TestMailAdres and TestOntvangerId are separate members; setting one does not clear or
        /// fill the other.
        /// </summary>
        private string _testMailAdres;

        /// <summary>
        /// Gets or sets the 'TestOntvangerId' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> TestOntvangerId
        {
            get
            {
                return this._testOntvangerId;
            }
            set
            {
                // int? guard: null to null and 5 to 5 both return early without validation or
                // events.
                if ((this._testOntvangerId != value))
                {
                    this.RaiseDataMemberChanging("TestOntvangerId");
                    this.ValidateProperty("TestOntvangerId", value);
                    this._testOntvangerId = value;
                    this.RaiseDataMemberChanged("TestOntvangerId");
                    // The hook runs only on a real change, so it never sees a repeated assignment.
                    this.OnTestOntvangerIdChanged();
                }
            }
        }
        private System.Nullable<int> _testOntvangerId;

        #endregion
    }

    #endregion
}
