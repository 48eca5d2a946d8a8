/*
 * Holds one show's descriptive and scheduling details as a RIA Services ComplexObject that reaches
 * the client through data-contract serialization and binds to generated forms. Every setter except
 * Text's runs the same steps: compare with the backing field, raise the data-member changing
 * notification, validate the incoming value, store it, then raise the changed notification.
 * Assigning an equal value therefore produces no events and no validation. Display attributes
 * decide which members a generated UI shows, with which label and at which position, and the four
 * Tijd properties are formatted to show only their time.
 */
namespace NormeVan
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The contract namespace must match the one the server serializes this type under. If the two
    /// differ, the serializer will not map the incoming data onto this class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class ShowEvent : ComplexObject
    {
        /// <summary>
        /// Backing fields are written only inside the property setters, after ValidateProperty has
        /// been called. Nothing initializes them, so strings and dates start as null, Id starts at
        /// 0, and both flags start as false.
        /// </summary>
        private string _countryOfOrigin;
        
        /// <summary>
        /// A null date means no date has been set. The lifted != treats two nulls as equal, so
        /// assigning null to an already-null date is ignored.
        /// </summary>
        private DateTime? _datumOpvoering;
        
        private DateTime? _datumVoorverkoop;
        
        private string _director;
        
        private string _duration;
        
        private string _genrename;
        
        private int _id;
        
        private bool _isFree;
        
        private string _lengthAfterShow;
        
        private string _lengthPreShow;
        
        private string _locationname;
        
        private string _memo;
        
        private string _pause;
        
        private string _performer;
        
        private bool _replaceBaseText;
        
        private string _spokenLanguage;
        
        private string _subGenres;
        
        private string _subTitle;
        
        private string _subtitleLanguage;
        
        private string _text;
        
        /// <summary>
        /// The four Tijd fields store complete DateTime values, date part included, even though
        /// their properties display only the time.
        /// </summary>
        private DateTime? _tijdDeurGesloten;
        
        private DateTime? _tijdDeurOpen;
        
        private DateTime? _tijdEind;
        
        private DateTime? _tijdStart;
        
        private string _title;
        
        private string _watchAdvice;
        
		/// <summary>
        /// Initializes a new instance of the <see cref="ShowEvent"/> class.
        /// </summary>
        public ShowEvent()
        {
        }
        
        /// <summary>
        /// DataMember is given no Name on any property, so each property name is also its
        /// serialized member name, and renaming a property changes what the client expects on the
        /// wire. Display Order places this field 14th in generated layouts, and Name supplies the
        /// label shown instead of the property name.
        /// </summary>
        [DataMember()]
        [Display(Name=@"Land herkomst", Order=14)]
        public string CountryOfOrigin
        {
            get
            {
                return this._countryOfOrigin;
            }
            // The changing notification fires while the old value is still in the field, and
            // ValidateProperty checks the new value before it is stored. The changed notification
            // fires only after assignment, so listeners never see an unvalidated value as current.
            // String != compares contents, so assigning the text already held skips all four
            // steps.
            set
            {
                if ((this._countryOfOrigin != value))
                {
                    this.RaiseDataMemberChanging("CountryOfOrigin");
                    this.ValidateProperty("CountryOfOrigin", value);
                    this._countryOfOrigin = value;
                    this.RaiseDataMemberChanged("CountryOfOrigin");
                }
            }
        }
        
        [DataMember()]
        [Display(Name=@"Datum", Order=3)]
        public System.Nullable<System.DateTime> DatumOpvoering
        {
            get
            {
                return this._datumOpvoering;
            }
            set
            {
                // Lifted DateTime? comparison: a stored null against a new value is unequal, so
                // the setter runs, while null against null is equal and does nothing. DateTime
                // equality compares ticks only, so two values with the same ticks but a different
                // Kind count as equal and the second assignment is dropped.
                if ((this._datumOpvoering != value))
                {
                    this.RaiseDataMemberChanging("DatumOpvoering");
                    this.ValidateProperty("DatumOpvoering", value);
                    this._datumOpvoering = value;
                    this.RaiseDataMemberChanged("DatumOpvoering");
                }
            }
        }
        
        [DataMember()]
        [Display(Name=@"Datum voorverkoop", Order=4)]
        public System.Nullable<System.DateTime> DatumVoorverkoop
        {
            get
            {
                return this._datumVoorverkoop;
            }
            set
            {
                if ((this._datumVoorverkoop != value))
                {
                    this.RaiseDataMemberChanging("DatumVoorverkoop");
                    this.ValidateProperty("DatumVoorverkoop", value);
                    this._datumVoorverkoop = value;
                    this.RaiseDataMemberChanged("DatumVoorverkoop");
                }
            }
        }
        
        [DataMember()]
        [Display(Name=@"Regisseur", Order=15)]
        public string Director
        {
            get
            {
                return this._director;
            }
            set
            {
                if ((this._director != value))
                {
                    this.RaiseDataMemberChanging("Director");
                    this.ValidateProperty("Director", value);
                    this._director = value;
                    this.RaiseDataMemberChanged("Director");
                }
            }
        }
        
        /// <summary>
        /// Duration is a free string, not a TimeSpan, so no parsing or range check happens here.
        /// Any constraint would have to come from validation attributes seen by ValidateProperty.
        /// </summary>
        [DataMember()]
        [Display(Name=@"Duur", Order=13)]
        public string Duration
        {
            get
            {
                return this._duration;
            }
            set
            {
                if ((this._duration != value))
                {
                    this.RaiseDataMemberChanging("Duration");
                    this.ValidateProperty("Duration", value);
                    this._duration = value;
                    this.RaiseDataMemberChanged("Duration");
                }
            }
        }
        
        [DataMember()]
        [Display(Name=@"Genre", Order=9)]
        public string Genrename
        {
            get
            {
                return this._genrename;
            }
            set
            {
                if ((this._genrename != value))
                {
                    this.RaiseDataMemberChanging("Genrename");
                    this.ValidateProperty("Genrename", value);
                    this._genrename = value;
                    this.RaiseDataMemberChanged("Genrename");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false keeps Id out of generated forms, and isFree and ReplaceBaseText
        /// are hidden the same way. Id compares by value, and an Id that was never set holds 0.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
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
        
        /// <summary>
        /// The lowercase property name is also the serialized member name. Renaming it to match the
        /// casing of the other properties would change the name expected on the wire.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public bool isFree
        {
            get
            {
                return this._isFree;
            }
            set
            {
                if ((this._isFree != value))
                {
                    this.RaiseDataMemberChanging("isFree");
                    this.ValidateProperty("isFree", value);
                    this._isFree = value;
                    this.RaiseDataMemberChanged("isFree");
                }
            }
        }
        
        /// <summary>
        /// LengthAfterShow, LengthPreShow and Pause are plain strings shown at orders 18, 16 and
        /// 17. No relation between them or with the Tijd values is enforced here.
        /// </summary>
        [DataMember()]
        [Display(Name=@"Na programma", Order=18)]
        public string LengthAfterShow
        {
            get
            {
                return this._lengthAfterShow;
            }
            set
            {
                if ((this._lengthAfterShow != value))
                {
                    this.RaiseDataMemberChanging("LengthAfterShow");
                    this.ValidateProperty("LengthAfterShow", value);
                    this._lengthAfterShow = value;
                    this.RaiseDataMemberChanged("LengthAfterShow");
                }
            }
        }
        
        [DataMember()]
        [Display(Name=@"Voor programma", Order=16)]
        public string LengthPreShow
        {
            get
            {
                return this._lengthPreShow;
            }
            set
            {
                if ((this._lengthPreShow != value))
                {
                    this.RaiseDataMemberChanging("LengthPreShow");
                    this.ValidateProperty("LengthPreShow", value);
                    this._lengthPreShow = value;
                    this.RaiseDataMemberChanged("LengthPreShow");
                }
            }
        }
        
        /// <summary>
        /// Locationname combines AutoGenerateField=false with a Name and an Order. Generation skips
        /// it, so the label and position apply only where a UI requests this property's display
        /// metadata directly.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false, Name=@"Locatie", Order=10)]
        public string Locationname
        {
            get
            {
                return this._locationname;
            }
            set
            {
                if ((this._locationname != value))
                {
                    this.RaiseDataMemberChanging("Locationname");
                    this.ValidateProperty("Locationname", value);
                    this._locationname = value;
                    this.RaiseDataMemberChanged("Locationname");
                }
            }
        }
        
        /// <summary>
        /// Memo has no Display attribute, so a generated UI includes it with its property name as
        /// the label and no explicit position.
        /// </summary>
        [DataMember()]
        public string Memo
        {
            get
            {
                return this._memo;
            }
            set
            {
                if ((this._memo != value))
                {
                    this.RaiseDataMemberChanging("Memo");
                    this.ValidateProperty("Memo", value);
                    this._memo = value;
                    this.RaiseDataMemberChanged("Memo");
                }
            }
        }
        
        [DataMember()]
        [Display(Name=@"Pauze", Order=17)]
        public string Pause
        {
            get
            {
                return this._pause;
            }
            set
            {
                if ((this._pause != value))
                {
                    this.RaiseDataMemberChanging("Pause");
                    this.ValidateProperty("Pause", value);
                    this._pause = value;
                    this.RaiseDataMemberChanged("Pause");
                }
            }
        }
        
        [DataMember()]
        [Display(Name=@"Uitvoerder", Order=12)]
        public string Performer
        {
            get
            {
                return this._performer;
            }
            set
            {
                if ((this._performer != value))
                {
                    this.RaiseDataMemberChanging("Performer");
                    this.ValidateProperty("Performer", value);
                    this._performer = value;
                    this.RaiseDataMemberChanged("Performer");
                }
            }
        }
        
        /// <summary>
        /// ReplaceBaseText is a bool, so it defaults to false and compares by value. Like Id it is
        /// left out of generated forms.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public bool ReplaceBaseText
        {
            get
            {
                return this._replaceBaseText;
            }
            set
            {
                if ((this._replaceBaseText != value))
                {
                    this.RaiseDataMemberChanging("ReplaceBaseText");
                    this.ValidateProperty("ReplaceBaseText", value);
                    this._replaceBaseText = value;
                    this.RaiseDataMemberChanged("ReplaceBaseText");
                }
            }
        }
        
        [DataMember()]
        [Display(Name=@"Gesproken", Order=20)]
        public string SpokenLanguage
        {
            get
            {
                return this._spokenLanguage;
            }
            set
            {
                if ((this._spokenLanguage != value))
                {
                    this.RaiseDataMemberChanging("SpokenLanguage");
                    this.ValidateProperty("SpokenLanguage", value);
                    this._spokenLanguage = value;
                    this.RaiseDataMemberChanged("SpokenLanguage");
                }
            }
        }
        
        [DataMember()]
        [Display(Name=@"Subgenres", Order=23)]
        public string SubGenres
        {
            get
            {
                return this._subGenres;
            }
            set
            {
                if ((this._subGenres != value))
                {
                    this.RaiseDataMemberChanging("SubGenres");
                    this.ValidateProperty("SubGenres", value);
                    this._subGenres = value;
                    this.RaiseDataMemberChanged("SubGenres");
                }
            }
        }
        
        /// <summary>
        /// SubTitle (order 2) and SubtitleLanguage (order 22) are separate members with separate
        /// backing fields and labels. Editing one never touches the other.
        /// </summary>
        [DataMember()]
        [Display(Name=@"Subtitel", Order=2)]
        public string SubTitle
        {
            get
            {
                return this._subTitle;
            }
            set
            {
                if ((this._subTitle != value))
                {
                    this.RaiseDataMemberChanging("SubTitle");
                    this.ValidateProperty("SubTitle", value);
                    this._subTitle = value;
                    this.RaiseDataMemberChanged("SubTitle");
                }
            }
        }
        
        [DataMember()]
        [Display(Name=@"Ondertitel", Order=22)]
        public string SubtitleLanguage
        {
            get
            {
                return this._subtitleLanguage;
            }
            set
            {
                if ((this._subtitleLanguage != value))
                {
                    this.RaiseDataMemberChanging("SubtitleLanguage");
                    this.ValidateProperty("SubtitleLanguage", value);
                    this._subtitleLanguage = value;
                    this.RaiseDataMemberChanged("SubtitleLanguage");
                }
            }
        }
        
        /// <summary>
        /// Editable(false) and ReadOnly(true) tell generated UI not to offer editing. The setter
        /// stays public, and serialization still writes through it.
        /// </summary>
        [DataMember()]
        [Display(Name=@"Text", Order=11)]
        [Editable(false)]
        [ReadOnly(true)]
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                // Unlike the other setters, this one skips the
                // RaiseDataMemberChanging/RaiseDataMemberChanged pair. It only validates, stores
                // and raises PropertyChanged, so bindings refresh but the change is not reported
                // through the data-member notifications.
                if ((this._text != value))
                {
                    this.ValidateProperty("Text", value);
                    this._text = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        /// <summary>
        /// {0:t} uses the current culture's short time pattern. A value at 20:15 on any date
        /// displays as just "20:15" under a 24-hour culture, or "8:15 PM" under en-US, while the
        /// date part is kept but hidden.
        /// </summary>
        [DataMember()]
        [DisplayFormat(DataFormatString=@"{0:t}")]
        [Display(Name=@"Gesloten", Order=8)]
        public System.Nullable<System.DateTime> TijdDeurGesloten
        {
            get
            {
                return this._tijdDeurGesloten;
            }
            set
            {
                if ((this._tijdDeurGesloten != value))
                {
                    this.RaiseDataMemberChanging("TijdDeurGesloten");
                    this.ValidateProperty("TijdDeurGesloten", value);
                    this._tijdDeurGesloten = value;
                    this.RaiseDataMemberChanged("TijdDeurGesloten");
                }
            }
        }
        
        /// <summary>
        /// TijdDeurOpen, TijdDeurGesloten, TijdEind and TijdStart take orders 7, 8, 6 and 5.
        /// Generated forms therefore list Start, Eind, Open, Gesloten in that sequence, after the
        /// two dates at orders 3 and 4.
        /// </summary>
        [DataMember()]
        [DisplayFormat(DataFormatString=@"{0:t}")]
        [Display(Name=@"Open", Order=7)]
        public System.Nullable<System.DateTime> TijdDeurOpen
        {
            get
            {
                return this._tijdDeurOpen;
            }
            set
            {
                if ((this._tijdDeurOpen != value))
                {
                    this.RaiseDataMemberChanging("TijdDeurOpen");
                    this.ValidateProperty("TijdDeurOpen", value);
                    this._tijdDeurOpen = value;
                    this.RaiseDataMemberChanged("TijdDeurOpen");
                }
            }
        }
        
        [DataMember()]
        [DisplayFormat(DataFormatString=@"{0:t}")]
        [Display(Name=@"Eind", Order=6)]
        public System.Nullable<System.DateTime> TijdEind
        {
            get
            {
                return this._tijdEind;
            }
            set
            {
                if ((this._tijdEind != value))
                {
                    this.RaiseDataMemberChanging("TijdEind");
                    this.ValidateProperty("TijdEind", value);
                    this._tijdEind = value;
                    this.RaiseDataMemberChanged("TijdEind");
                }
            }
        }
        
        /// <summary>
        /// UIHint asks UI that honours it to render this field with a template named
        /// "ReadonlyText". TijdStart is the only Tijd property carrying it, yet its setter still
        /// accepts and validates writes like the others.
        /// </summary>
        [DataMember()]
        [DisplayFormat(DataFormatString=@"{0:t}")]
        [Display(Name=@"Start", Order=5)]
        [UIHint("ReadonlyText")]
        public System.Nullable<System.DateTime> TijdStart
        {
            get
            {
                return this._tijdStart;
            }
            set
            {
                if ((this._tijdStart != value))
                {
                    this.RaiseDataMemberChanging("TijdStart");
                    this.ValidateProperty("TijdStart", value);
                    this._tijdStart = value;
                    this.RaiseDataMemberChanged("TijdStart");
                }
            }
        }
        
        /// <summary>
        /// Order=1 makes Title the first generated field, followed by SubTitle and DatumOpvoering
        /// at 2 and 3.
        /// </summary>
        [DataMember()]
        [Display(Name=@"Titel", Order=1)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        [DataMember()]
        [Display(Name=@"Kijkwijzer", Order=23)]
        public string WatchAdvice
        {
            get
            {
                return this._watchAdvice;
            }
            set
            {
                if ((this._watchAdvice != value))
                {
                    this.RaiseDataMemberChanging("WatchAdvice");
                    this.ValidateProperty("WatchAdvice", value);
                    this._watchAdvice = value;
                    this.RaiseDataMemberChanged("WatchAdvice");
                }
            }
        }
    }
}
