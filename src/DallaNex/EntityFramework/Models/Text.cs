/*
 * Carries one Text record to the client as a WCF RIA Services ComplexObject, linking a string
 * Text1 to a Language, a TextType, a MemberGroup and optionally a Member. Each link appears twice,
 * as an object property and as an id property, each with its own field and setter, and neither
 * setter updates the other. LanguageId, MemberGroupId and TextTypeId are non-nullable ints, while
 * MemberId is nullable, so only the member link can be absent by value. Every setter skips
 * unchanged values, then raises the changing notification, validates, stores and raises the
 * changed notification.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Security;
    using System.ServiceModel.DomainServices.Client;

    // Models for use by the Silverlight application
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Text : ComplexObject
    {
        private int _id;
        private Language _language;
        private int _languageId;
        private Member _member;
        private MemberGroup _memberGroup;
        /// <summary>
        /// Non-nullable, unlike the int? group ids on the other models here, so a new Text reports
        /// MemberGroupId 0 instead of null.
        /// </summary>
        private int _memberGroupId;
        /// <summary>
        /// The only nullable id in this class: a fresh Text holds null here but 0 in the other
        /// three ids.
        /// </summary>
        private int? _memberId;
        private string _text1;
        private TextType _textType;
        private int _textTypeId;

        /// <summary>
        /// Ids start at 0 except MemberId, and all object links and Text1 start as null.
        /// </summary>
        public Text()
        {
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
        [Display(AutoGenerateField=false)]
        public Language Language
        {
            get
            {
                return this._language;
            }
            set
            {
                if ((this._language != value))
                {
                    this.RaiseDataMemberChanging("Language");
                    this.ValidateProperty("Language", value);
                    this._language = value;
                    this.RaiseDataMemberChanged("Language");
                }
            }
        }

        [DataMember()]
        public int LanguageId
        {
            get
            {
                return this._languageId;
            }
            set
            {
                // Example: a new Text has LanguageId 0, so assigning 0 returns early without
                // validation, while assigning 2 runs validation and both notifications.
                if ((this._languageId != value))
                {
                    this.RaiseDataMemberChanging("LanguageId");
                    this.ValidateProperty("LanguageId", value);
                    this._languageId = value;
                    this.RaiseDataMemberChanged("LanguageId");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Member Member
        {
            get
            {
                return this._member;
            }
            set
            {
                // Reference compare unless Member overloads !=: setting null over null does
                // nothing, and setting null over an instance notifies.
                if ((this._member != value))
                {
                    this.RaiseDataMemberChanging("Member");
                    this.ValidateProperty("Member", value);
                    this._member = value;
                    this.RaiseDataMemberChanged("Member");
                }
            }
        }

        [DataMember()]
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
                }
            }
        }

        [DataMember()]
        public int MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                if ((this._memberGroupId != value))
                {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }

        [DataMember()]
        public int? MemberId
        {
            get
            {
                return this._memberId;
            }
            set
            {
                // int? compare: 4 to null and null to 4 each notify once.
                if ((this._memberId != value))
                {
                    this.RaiseDataMemberChanging("MemberId");
                    this.ValidateProperty("MemberId", value);
                    this._memberId = value;
                    this.RaiseDataMemberChanged("MemberId");
                }
            }
        }

        [DataMember()]
        public string Text1
        {
            get
            {
                return this._text1;
            }
            set
            {
                // String compare by contents; replacing null with an empty string is a change and
                // goes through validation.
                if ((this._text1 != value))
                {
                    this.RaiseDataMemberChanging("Text1");
                    this.ValidateProperty("Text1", value);
                    this._text1 = value;
                    this.RaiseDataMemberChanged("Text1");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public TextType TextType
        {
            get
            {
                return this._textType;
            }
            set
            {
                if ((this._textType != value))
                {
                    // The changing notification fires while TextType still returns the old object;
                    // if ValidateProperty then throws, the old object stays in place.
                    this.RaiseDataMemberChanging("TextType");
                    this.ValidateProperty("TextType", value);
                    this._textType = value;
                    this.RaiseDataMemberChanged("TextType");
                }
            }
        }

        [DataMember()]
        public int TextTypeId
        {
            get
            {
                return this._textTypeId;
            }
            set
            {
                // Assigning a new TextTypeId leaves the TextType object unchanged, so the two can
                // disagree until both are set.
                if ((this._textTypeId != value))
                {
                    this.RaiseDataMemberChanging("TextTypeId");
                    this.ValidateProperty("TextTypeId", value);
                    this._textTypeId = value;
                    this.RaiseDataMemberChanged("TextTypeId");
                }
            }
        }
    }
}
