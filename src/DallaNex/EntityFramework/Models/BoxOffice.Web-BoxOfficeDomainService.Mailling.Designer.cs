namespace DallaNex.EntityFramework.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'MailingFilter' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class MailingFilter : ComplexObject {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailingFilter"/> class.
        /// </summary>
        public MailingFilter() {
        }
        
        private string _filter;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Filter {
            get {
                return this._filter;
            }
            set {
                if ((this._filter != value)) {
                    this.RaiseDataMemberChanging("Filter");
                    this.ValidateProperty("Filter", value);
                    this._filter = value;
                    this.RaiseDataMemberChanged("Filter");
                }
            }
        }
        
        private int _id;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        private string _naam;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam {
            get {
                return this._naam;
            }
            set {
                if ((this._naam != value)) {
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                }
            }
        }
        
        private System.Nullable<System.DateTime> _timeDateStamp;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TimeDateStamp {
            get {
                return this._timeDateStamp;
            }
            set {
                if ((this._timeDateStamp != value)) {
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'MailingTemplate' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class MailingTemplate : ComplexObject {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailingTemplate"/> class.
        /// </summary>
        public MailingTemplate() {
        }
        
        private string _artikelContentStyles;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArtikelContentStyles {
            get {
                return this._artikelContentStyles;
            }
            set {
                if ((this._artikelContentStyles != value)) {
                    this.RaiseDataMemberChanging("ArtikelContentStyles");
                    this.ValidateProperty("ArtikelContentStyles", value);
                    this._artikelContentStyles = value;
                    this.RaiseDataMemberChanged("ArtikelContentStyles");
                }
            }
        }
        
        private string _artikelTitleStyles;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArtikelTitleStyles {
            get {
                return this._artikelTitleStyles;
            }
            set {
                if ((this._artikelTitleStyles != value)) {
                    this.RaiseDataMemberChanging("ArtikelTitleStyles");
                    this.ValidateProperty("ArtikelTitleStyles", value);
                    this._artikelTitleStyles = value;
                    this.RaiseDataMemberChanged("ArtikelTitleStyles");
                }
            }
        }
        
        private string _content;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Content {
            get {
                return this._content;
            }
            set {
                if ((this._content != value)) {
                    this.RaiseDataMemberChanging("Content");
                    this.ValidateProperty("Content", value);
                    this._content = value;
                    this.RaiseDataMemberChanged("Content");
                }
            }
        }
        
        private string _fckCssUrl;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FCKCssUrl {
            get {
                return this._fckCssUrl;
            }
            set {
                if ((this._fckCssUrl != value)) {
                    this.RaiseDataMemberChanging("FCKCssUrl");
                    this.ValidateProperty("FCKCssUrl", value);
                    this._fckCssUrl = value;
                    this.RaiseDataMemberChanged("FCKCssUrl");
                }
            }
        }
        
        private int _id;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        private System.Nullable<bool> _isTicket;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> isTicket {
            get {
                return this._isTicket;
            }
            set {
                if ((this._isTicket != value)) {
                    this.RaiseDataMemberChanging("isTicket");
                    this.ValidateProperty("isTicket", value);
                    this._isTicket = value;
                    this.RaiseDataMemberChanged("isTicket");
                }
            }
        }
        
        private MemberGroup _memberGroup;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public MemberGroup MemberGroup {
            get {
                return this._memberGroup;
            }
            set {
                if ((this._memberGroup != value)) {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        
        private System.Nullable<int> _memberGroupId;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MemberGroupId {
            get {
                return this._memberGroupId;
            }
            set {
                if ((this._memberGroupId != value)) {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        
        private string _naam;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam {
            get {
                return this._naam;
            }
            set {
                if ((this._naam != value)) {
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                }
            }
        }
    }
}
