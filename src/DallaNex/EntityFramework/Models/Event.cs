namespace DallaNex.EntityFramework.Models
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class Event : global::System.ServiceModel.DomainServices.Client.ComplexObject
    {
        /// <summary>
        /// No field in this class has an initializer. A new Event therefore starts with every
        /// nullable and reference member null and _id at 0 until a setter or OnCreated changes it.
        /// </summary>
        private System.Nullable<int> _afbeelding1;
        private System.Nullable<int> _afbeelding2;
        private Afbeelding _afbeeldingen;
        private Afbeelding _afbeeldingen1;
        private System.Nullable<decimal> _afdracht;
        private string _arrangementen;
        private string _auteurTekst;
        private string _bronAfbeelding1;
        private string _bronAfbeelding2;
        private string _carrier;
        private string _cast;
        /// <summary>
        /// A nullable bool has three states: null, false and true. All three compare different in
        /// the setter guard.
        /// </summary>
        private System.Nullable<bool> _cf_Removed;
        private string _choreografie;
        private string _composities;
        private string _concept;
        private string _creatorFirstName;
        private string _creatorLastName;
        private string _customKey;
        private string _dans;
        private System.Nullable<bool> _digitalAlternativeContent;
        private System.Nullable<int> _digitalFormat;
        private string _duur;
        private System.Nullable<bool> _europaCinemaExport;
        private string _europaCinemaFilmsNationality;
        private System.Nullable<int> _eventTypeId;
        private string _exactGrootboekrekening;
        private string _exactGrootboekrekeningOverig;
        private string _exactKostendragercode;
        private string _exactKostenplaatscode;
        private string _externeLink;
        private string _externeReferentie1;
        private string _externeReferentie2;
        private string _extraTekstTaal1;
        private string _extraTekstTaal2;
        private string _extraTekstTaal3;
        private string _first;
        private string _footage;
        private string _fotograaf;
        private string _geluid;
        /// <summary>
        /// _genre and _genreId are stored separately, and neither setter writes the other field.
        /// </summary>
        private Genre _genre;
        private System.Nullable<int> _genreId;
        private string _hoofdrol;
        /// <summary>
        /// _id is the only non-nullable value field. An unset Id reads 0, not null, so here 0
        /// cannot be told apart from "never set".
        /// </summary>
        private int _id;
        private System.Nullable<bool> _inArchive;
        private string _inSamenwerkingMet;
        private System.Nullable<bool> _isFotoLinks;
        private System.Nullable<bool> _isVerhuur;
        private string _jaartal;
        private string _kijkwijzer;
        private string _korteTekstTaal1;
        private string _korteTekstTaal2;
        private string _korteTekstTaal3;
        private string _korteTekstTaal4;
        private string _korteTekstTaal5;
        private string _kostenplaats;
        private string _kostuum;
        private string _landVanHerkomst;
        private string _langeTekstTaal1;
        private string _langeTekstTaal2;
        private string _langeTekstTaal3;
        private string _langeTekstTaal4;
        private string _langeTekstTaal5;
        private System.Nullable<int> _leeftijdsCategorieId;
        private Leeftijdscategorie _leeftijdscategorien;
        private string _leeftijdsIndicatie;
        private string _licht;
        private System.Nullable<bool> _live;
        private string _maccsboxContractCode;
        private System.Nullable<int> _maccsboxDistributeurCode;
        private System.Nullable<bool> _maccsboxExport;
        private string _maccsboxExternalTitleCode;
        private System.Nullable<int> _maccsboxTitleId;
        private System.Nullable<int> _mediaBestand;
        private MemberGroup _memberGroup;
        private System.Nullable<int> _memberGroupId;
        private string _metDankAan;
        private string _muziek;
        private string _organisator;
        private string _originalTitle;
        private System.Nullable<System.DateTime> _premiereDate;
        private string _productie;
        private string _programmaCode;
        private System.Nullable<int> _rating;
        private string _regie;
        private System.Nullable<System.DateTime> _releaseDatum;
        private string _review;
        private string _speelweek;
        private string _spel;
        private string _spokenLanguage;
        private string _subTitel;
        private string _subtitleLanguage;
        private string _techniek;
        private string _tekstReferentie1;
        private string _tekstReferentie2;
        private System.Nullable<bool> _threeDimensional;
        private System.Nullable<System.DateTime> _timeDateStamp;
        private string _titel;
        private string _verhuurOmschrijving;
        private System.Nullable<decimal> _verhuurPrijs;
        private string _video;
        private string _vodb;
        private System.Nullable<int> _volgorde;
        private string _vormgeving;
        private string _vrijeRegel1;
        private string _vrijeRegel2;
        private string _ya;
        private string _zang;
        
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        /// <summary>This method is called when the value for Afbeelding1 is changing.</summary>
        partial void OnAfbeelding1Changing(System.Nullable<int> value);
        /// <summary>This method is called when the value for Afbeelding1 is changed.</summary>
        partial void OnAfbeelding1Changed();
        /// <summary>This method is called when the value for Afbeelding2 is changing.</summary>
        partial void OnAfbeelding2Changing(System.Nullable<int> value);
        /// <summary>This method is called when the value for Afbeelding2 is changed.</summary>
        partial void OnAfbeelding2Changed();
        /// <summary>This method is called when the value for Afbeeldingen is changing.</summary>
        partial void OnAfbeeldingenChanging(Afbeelding value);
        /// <summary>This method is called when the value for Afbeeldingen is changed.</summary>
        partial void OnAfbeeldingenChanged();
        /// <summary>This method is called when the value for Afbeeldingen1 is changing.</summary>
        partial void OnAfbeeldingen1Changing(Afbeelding value);
        /// <summary>This method is called when the value for Afbeeldingen1 is changed.</summary>
        partial void OnAfbeeldingen1Changed();
        /// <summary>This method is called when the value for Afdracht is changing.</summary>
        partial void OnAfdrachtChanging(System.Nullable<decimal> value);
        /// <summary>This method is called when the value for Afdracht is changed.</summary>
        partial void OnAfdrachtChanged();
        /// <summary>This method is called when the value for Arrangementen is changing.</summary>
        partial void OnArrangementenChanging(string value);
        /// <summary>This method is called when the value for Arrangementen is changed.</summary>
        partial void OnArrangementenChanged();
        /// <summary>This method is called when the value for AuteurTekst is changing.</summary>
        partial void OnAuteurTekstChanging(string value);
        /// <summary>This method is called when the value for AuteurTekst is changed.</summary>
        partial void OnAuteurTekstChanged();
        /// <summary>This method is called when the value for BronAfbeelding1 is changing.</summary>
        partial void OnBronAfbeelding1Changing(string value);
        /// <summary>This method is called when the value for BronAfbeelding1 is changed.</summary>
        partial void OnBronAfbeelding1Changed();
        /// <summary>This method is called when the value for BronAfbeelding2 is changing.</summary>
        partial void OnBronAfbeelding2Changing(string value);
        /// <summary>This method is called when the value for BronAfbeelding2 is changed.</summary>
        partial void OnBronAfbeelding2Changed();
        /// <summary>This method is called when the value for Carrier is changing.</summary>
        partial void OnCarrierChanging(string value);
        /// <summary>This method is called when the value for Carrier is changed.</summary>
        partial void OnCarrierChanged();
        /// <summary>This method is called when the value for Cast is changing.</summary>
        partial void OnCastChanging(string value);
        /// <summary>This method is called when the value for Cast is changed.</summary>
        partial void OnCastChanged();
        /// <summary>This method is called when the value for CF_Removed is changing.</summary>
        partial void OnCF_RemovedChanging(System.Nullable<bool> value);
        /// <summary>This method is called when the value for CF_Removed is changed.</summary>
        partial void OnCF_RemovedChanged();
        /// <summary>This method is called when the value for Choreografie is changing.</summary>
        partial void OnChoreografieChanging(string value);
        /// <summary>This method is called when the value for Choreografie is changed.</summary>
        partial void OnChoreografieChanged();
        /// <summary>This method is called when the value for Composities is changing.</summary>
        partial void OnCompositiesChanging(string value);
        /// <summary>This method is called when the value for Composities is changed.</summary>
        partial void OnCompositiesChanged();
        /// <summary>This method is called when the value for Concept is changing.</summary>
        partial void OnConceptChanging(string value);
        /// <summary>This method is called when the value for Concept is changed.</summary>
        partial void OnConceptChanged();
        /// <summary>This method is called when the value for CreatorFirstName is changing.</summary>
        partial void OnCreatorFirstNameChanging(string value);
        /// <summary>This method is called when the value for CreatorFirstName is changed.</summary>
        partial void OnCreatorFirstNameChanged();
        /// <summary>This method is called when the value for CreatorLastName is changing.</summary>
        partial void OnCreatorLastNameChanging(string value);
        /// <summary>This method is called when the value for CreatorLastName is changed.</summary>
        partial void OnCreatorLastNameChanged();
        /// <summary>This method is called when the value for CustomKey is changing.</summary>
        partial void OnCustomKeyChanging(string value);
        /// <summary>This method is called when the value for CustomKey is changed.</summary>
        partial void OnCustomKeyChanged();
        /// <summary>This method is called when the value for Dans is changing.</summary>
        partial void OnDansChanging(string value);
        /// <summary>This method is called when the value for Dans is changed.</summary>
        partial void OnDansChanged();
        /// <summary>This method is called when the value for DigitalAlternativeContent is changing.</summary>
        partial void OnDigitalAlternativeContentChanging(System.Nullable<bool> value);
        /// <summary>This method is called when the value for DigitalAlternativeContent is changed.</summary>
        partial void OnDigitalAlternativeContentChanged();
        /// <summary>This method is called when the value for DigitalFormat is changing.</summary>
        partial void OnDigitalFormatChanging(System.Nullable<int> value);
        /// <summary>This method is called when the value for DigitalFormat is changed.</summary>
        partial void OnDigitalFormatChanged();
        /// <summary>This method is called when the value for Duur is changing.</summary>
        partial void OnDuurChanging(string value);
        /// <summary>This method is called when the value for Duur is changed.</summary>
        partial void OnDuurChanged();
        /// <summary>This method is called when the value for EuropaCinemaExport is changing.</summary>
        partial void OnEuropaCinemaExportChanging(System.Nullable<bool> value);
        /// <summary>This method is called when the value for EuropaCinemaExport is changed.</summary>
        partial void OnEuropaCinemaExportChanged();
        /// <summary>This method is called when the value for EuropaCinemaFilmsNationality is changing.</summary>
        partial void OnEuropaCinemaFilmsNationalityChanging(string value);
        /// <summary>This method is called when the value for EuropaCinemaFilmsNationality is changed.</summary>
        partial void OnEuropaCinemaFilmsNationalityChanged();
        /// <summary>This method is called when the value for EventTypeId is changing.</summary>
        partial void OnEventTypeIdChanging(System.Nullable<int> value);
        /// <summary>This method is called when the value for EventTypeId is changed.</summary>
        partial void OnEventTypeIdChanged();
        /// <summary>This method is called when the value for ExactGrootboekrekening is changing.</summary>
        partial void OnExactGrootboekrekeningChanging(string value);
        /// <summary>This method is called when the value for ExactGrootboekrekening is changed.</summary>
        partial void OnExactGrootboekrekeningChanged();
        /// <summary>This method is called when the value for ExactGrootboekrekeningOverig is changing.</summary>
        partial void OnExactGrootboekrekeningOverigChanging(string value);
        /// <summary>This method is called when the value for ExactGrootboekrekeningOverig is changed.</summary>
        partial void OnExactGrootboekrekeningOverigChanged();
        /// <summary>This method is called when the value for ExactKostendragercode is changing.</summary>
        partial void OnExactKostendragercodeChanging(string value);
        /// <summary>This method is called when the value for ExactKostendragercode is changed.</summary>
        partial void OnExactKostendragercodeChanged();
        /// <summary>This method is called when the value for ExactKostenplaatscode is changing.</summary>
        partial void OnExactKostenplaatscodeChanging(string value);
        /// <summary>This method is called when the value for ExactKostenplaatscode is changed.</summary>
        partial void OnExactKostenplaatscodeChanged();
        /// <summary>This method is called when the value for ExterneLink is changing.</summary>
        partial void OnExterneLinkChanging(string value);
        /// <summary>This method is called when the value for ExterneLink is changed.</summary>
        partial void OnExterneLinkChanged();
        /// <summary>This method is called when the value for ExterneReferentie1 is changing.</summary>
        partial void OnExterneReferentie1Changing(string value);
        /// <summary>This method is called when the value for ExterneReferentie1 is changed.</summary>
        partial void OnExterneReferentie1Changed();
        /// <summary>This method is called when the value for ExterneReferentie2 is changing.</summary>
        partial void OnExterneReferentie2Changing(string value);
        /// <summary>This method is called when the value for ExterneReferentie2 is changed.</summary>
        partial void OnExterneReferentie2Changed();
        /// <summary>This method is called when the value for ExtraTekstTaal1 is changing.</summary>
        partial void OnExtraTekstTaal1Changing(string value);
        /// <summary>This method is called when the value for ExtraTekstTaal1 is changed.</summary>
        partial void OnExtraTekstTaal1Changed();
        /// <summary>This method is called when the value for ExtraTekstTaal2 is changing.</summary>
        partial void OnExtraTekstTaal2Changing(string value);
        /// <summary>This method is called when the value for ExtraTekstTaal2 is changed.</summary>
        partial void OnExtraTekstTaal2Changed();
        /// <summary>This method is called when the value for ExtraTekstTaal3 is changing.</summary>
        partial void OnExtraTekstTaal3Changing(string value);
        /// <summary>This method is called when the value for ExtraTekstTaal3 is changed.</summary>
        partial void OnExtraTekstTaal3Changed();
        /// <summary>This method is called when the value for First is changing.</summary>
        partial void OnFirstChanging(string value);
        /// <summary>This method is called when the value for First is changed.</summary>
        partial void OnFirstChanged();
        /// <summary>This method is called when the value for Footage is changing.</summary>
        partial void OnFootageChanging(string value);
        /// <summary>This method is called when the value for Footage is changed.</summary>
        partial void OnFootageChanged();
        /// <summary>This method is called when the value for Fotograaf is changing.</summary>
        partial void OnFotograafChanging(string value);
        /// <summary>This method is called when the value for Fotograaf is changed.</summary>
        partial void OnFotograafChanged();
        /// <summary>This method is called when the value for Geluid is changing.</summary>
        partial void OnGeluidChanging(string value);
        /// <summary>This method is called when the value for Geluid is changed.</summary>
        partial void OnGeluidChanged();
        /// <summary>This method is called when the value for Genre is changing.</summary>
        partial void OnGenreChanging(Genre value);
        /// <summary>This method is called when the value for Genre is changed.</summary>
        partial void OnGenreChanged();
        /// <summary>This method is called when the value for GenreId is changing.</summary>
        partial void OnGenreIdChanging(System.Nullable<int> value);
        /// <summary>This method is called when the value for GenreId is changed.</summary>
        partial void OnGenreIdChanged();
        /// <summary>This method is called when the value for Hoofdrol is changing.</summary>
        partial void OnHoofdrolChanging(string value);
        /// <summary>This method is called when the value for Hoofdrol is changed.</summary>
        partial void OnHoofdrolChanged();
        /// <summary>This method is called when the value for Id is changing.</summary>
        partial void OnIdChanging(int value);
        /// <summary>This method is called when the value for Id is changed.</summary>
        partial void OnIdChanged();
        /// <summary>This method is called when the value for InArchive is changing.</summary>
        partial void OnInArchiveChanging(System.Nullable<bool> value);
        /// <summary>This method is called when the value for InArchive is changed.</summary>
        partial void OnInArchiveChanged();
        /// <summary>This method is called when the value for InSamenwerkingMet is changing.</summary>
        partial void OnInSamenwerkingMetChanging(string value);
        /// <summary>This method is called when the value for InSamenwerkingMet is changed.</summary>
        partial void OnInSamenwerkingMetChanged();
        /// <summary>This method is called when the value for isFotoLinks is changing.</summary>
        partial void OnisFotoLinksChanging(System.Nullable<bool> value);
        /// <summary>This method is called when the value for isFotoLinks is changed.</summary>
        partial void OnisFotoLinksChanged();
        /// <summary>This method is called when the value for IsVerhuur is changing.</summary>
        partial void OnIsVerhuurChanging(System.Nullable<bool> value);
        /// <summary>This method is called when the value for IsVerhuur is changed.</summary>
        partial void OnIsVerhuurChanged();
        /// <summary>This method is called when the value for Jaartal is changing.</summary>
        partial void OnJaartalChanging(string value);
        /// <summary>This method is called when the value for Jaartal is changed.</summary>
        partial void OnJaartalChanged();
        /// <summary>This method is called when the value for Kijkwijzer is changing.</summary>
        partial void OnKijkwijzerChanging(string value);
        /// <summary>This method is called when the value for Kijkwijzer is changed.</summary>
        partial void OnKijkwijzerChanged();
        /// <summary>This method is called when the value for KorteTekstTaal1 is changing.</summary>
        partial void OnKorteTekstTaal1Changing(string value);
        /// <summary>This method is called when the value for KorteTekstTaal1 is changed.</summary>
        partial void OnKorteTekstTaal1Changed();
        /// <summary>This method is called when the value for KorteTekstTaal2 is changing.</summary>
        partial void OnKorteTekstTaal2Changing(string value);
        /// <summary>This method is called when the value for KorteTekstTaal2 is changed.</summary>
        partial void OnKorteTekstTaal2Changed();
        /// <summary>This method is called when the value for KorteTekstTaal3 is changing.</summary>
        partial void OnKorteTekstTaal3Changing(string value);
        /// <summary>This method is called when the value for KorteTekstTaal3 is changed.</summary>
        partial void OnKorteTekstTaal3Changed();
        /// <summary>This method is called when the value for KorteTekstTaal4 is changing.</summary>
        partial void OnKorteTekstTaal4Changing(string value);
        /// <summary>This method is called when the value for KorteTekstTaal4 is changed.</summary>
        partial void OnKorteTekstTaal4Changed();
        /// <summary>This method is called when the value for KorteTekstTaal5 is changing.</summary>
        partial void OnKorteTekstTaal5Changing(string value);
        /// <summary>This method is called when the value for KorteTekstTaal5 is changed.</summary>
        partial void OnKorteTekstTaal5Changed();
        /// <summary>This method is called when the value for Kostenplaats is changing.</summary>
        partial void OnKostenplaatsChanging(string value);
        /// <summary>This method is called when the value for Kostenplaats is changed.</summary>
        partial void OnKostenplaatsChanged();
        /// <summary>This method is called when the value for Kostuum is changing.</summary>
        partial void OnKostuumChanging(string value);
        /// <summary>This method is called when the value for Kostuum is changed.</summary>
        partial void OnKostuumChanged();
        /// <summary>This method is called when the value for LandVanHerkomst is changing.</summary>
        partial void OnLandVanHerkomstChanging(string value);
        /// <summary>This method is called when the value for LandVanHerkomst is changed.</summary>
        partial void OnLandVanHerkomstChanged();
        /// <summary>This method is called when the value for LangeTekstTaal1 is changing.</summary>
        partial void OnLangeTekstTaal1Changing(string value);
        /// <summary>This method is called when the value for LangeTekstTaal1 is changed.</summary>
        partial void OnLangeTekstTaal1Changed();
        /// <summary>This method is called when the value for LangeTekstTaal2 is changing.</summary>
        partial void OnLangeTekstTaal2Changing(string value);
        /// <summary>This method is called when the value for LangeTekstTaal2 is changed.</summary>
        partial void OnLangeTekstTaal2Changed();
        /// <summary>This method is called when the value for LangeTekstTaal3 is changing.</summary>
        partial void OnLangeTekstTaal3Changing(string value);
        /// <summary>This method is called when the value for LangeTekstTaal3 is changed.</summary>
        partial void OnLangeTekstTaal3Changed();
        /// <summary>This method is called when the value for LangeTekstTaal4 is changing.</summary>
        partial void OnLangeTekstTaal4Changing(string value);
        /// <summary>This method is called when the value for LangeTekstTaal4 is changed.</summary>
        partial void OnLangeTekstTaal4Changed();
        /// <summary>This method is called when the value for LangeTekstTaal5 is changing.</summary>
        partial void OnLangeTekstTaal5Changing(string value);
        /// <summary>This method is called when the value for LangeTekstTaal5 is changed.</summary>
        partial void OnLangeTekstTaal5Changed();
        /// <summary>This method is called when the value for LeeftijdsCategorieId is changing.</summary>
        partial void OnLeeftijdsCategorieIdChanging(System.Nullable<int> value);
        /// <summary>This method is called when the value for LeeftijdsCategorieId is changed.</summary>
        partial void OnLeeftijdsCategorieIdChanged();
        /// <summary>This method is called when the value for Leeftijdscategorien is changing.</summary>
        partial void OnLeeftijdscategorienChanging(Leeftijdscategorie value);
        /// <summary>This method is called when the value for Leeftijdscategorien is changed.</summary>
        partial void OnLeeftijdscategorienChanged();
        /// <summary>This method is called when the value for LeeftijdsIndicatie is changing.</summary>
        partial void OnLeeftijdsIndicatieChanging(string value);
        /// <summary>This method is called when the value for LeeftijdsIndicatie is changed.</summary>
        partial void OnLeeftijdsIndicatieChanged();
        /// <summary>This method is called when the value for Licht is changing.</summary>
        partial void OnLichtChanging(string value);
        /// <summary>This method is called when the value for Licht is changed.</summary>
        partial void OnLichtChanged();
        /// <summary>This method is called when the value for Live is changing.</summary>
        partial void OnLiveChanging(System.Nullable<bool> value);
        /// <summary>This method is called when the value for Live is changed.</summary>
        partial void OnLiveChanged();
        /// <summary>This method is called when the value for MaccsboxContractCode is changing.</summary>
        partial void OnMaccsboxContractCodeChanging(string value);
        /// <summary>This method is called when the value for MaccsboxContractCode is changed.</summary>
        partial void OnMaccsboxContractCodeChanged();
        /// <summary>This method is called when the value for MaccsboxDistributeurCode is changing.</summary>
        partial void OnMaccsboxDistributeurCodeChanging(System.Nullable<int> value);
        /// <summary>This method is called when the value for MaccsboxDistributeurCode is changed.</summary>
        partial void OnMaccsboxDistributeurCodeChanged();
        /// <summary>This method is called when the value for MaccsboxExport is changing.</summary>
        partial void OnMaccsboxExportChanging(System.Nullable<bool> value);
        /// <summary>This method is called when the value for MaccsboxExport is changed.</summary>
        partial void OnMaccsboxExportChanged();
        /// <summary>This method is called when the value for MaccsboxExternalTitleCode is changing.</summary>
        partial void OnMaccsboxExternalTitleCodeChanging(string value);
        /// <summary>This method is called when the value for MaccsboxExternalTitleCode is changed.</summary>
        partial void OnMaccsboxExternalTitleCodeChanged();
        /// <summary>This method is called when the value for MaccsboxTitleId is changing.</summary>
        partial void OnMaccsboxTitleIdChanging(System.Nullable<int> value);
        /// <summary>This method is called when the value for MaccsboxTitleId is changed.</summary>
        partial void OnMaccsboxTitleIdChanged();
        /// <summary>This method is called when the value for MediaBestand is changing.</summary>
        partial void OnMediaBestandChanging(System.Nullable<int> value);
        /// <summary>This method is called when the value for MediaBestand is changed.</summary>
        partial void OnMediaBestandChanged();
        /// <summary>This method is called when the value for MemberGroup is changing.</summary>
        partial void OnMemberGroupChanging(MemberGroup value);
        /// <summary>This method is called when the value for MemberGroup is changed.</summary>
        partial void OnMemberGroupChanged();
        /// <summary>This method is called when the value for MemberGroupId is changing.</summary>
        partial void OnMemberGroupIdChanging(System.Nullable<int> value);
        /// <summary>This method is called when the value for MemberGroupId is changed.</summary>
        partial void OnMemberGroupIdChanged();
        /// <summary>This method is called when the value for MetDankAan is changing.</summary>
        partial void OnMetDankAanChanging(string value);
        /// <summary>This method is called when the value for MetDankAan is changed.</summary>
        partial void OnMetDankAanChanged();
        /// <summary>This method is called when the value for Muziek is changing.</summary>
        partial void OnMuziekChanging(string value);
        /// <summary>This method is called when the value for Muziek is changed.</summary>
        partial void OnMuziekChanged();
        /// <summary>This method is called when the value for Organisator is changing.</summary>
        partial void OnOrganisatorChanging(string value);
        /// <summary>This method is called when the value for Organisator is changed.</summary>
        partial void OnOrganisatorChanged();
        /// <summary>This method is called when the value for OriginalTitle is changing.</summary>
        partial void OnOriginalTitleChanging(string value);
        /// <summary>This method is called when the value for OriginalTitle is changed.</summary>
        partial void OnOriginalTitleChanged();
        /// <summary>This method is called when the value for PremiereDate is changing.</summary>
        partial void OnPremiereDateChanging(System.Nullable<System.DateTime> value);
        /// <summary>This method is called when the value for PremiereDate is changed.</summary>
        partial void OnPremiereDateChanged();
        /// <summary>This method is called when the value for Productie is changing.</summary>
        partial void OnProductieChanging(string value);
        /// <summary>This method is called when the value for Productie is changed.</summary>
        partial void OnProductieChanged();
        /// <summary>This method is called when the value for ProgrammaCode is changing.</summary>
        partial void OnProgrammaCodeChanging(string value);
        /// <summary>This method is called when the value for ProgrammaCode is changed.</summary>
        partial void OnProgrammaCodeChanged();
        /// <summary>This method is called when the value for Rating is changing.</summary>
        partial void OnRatingChanging(System.Nullable<int> value);
        /// <summary>This method is called when the value for Rating is changed.</summary>
        partial void OnRatingChanged();
        /// <summary>This method is called when the value for Regie is changing.</summary>
        partial void OnRegieChanging(string value);
        /// <summary>This method is called when the value for Regie is changed.</summary>
        partial void OnRegieChanged();
        /// <summary>This method is called when the value for ReleaseDatum is changing.</summary>
        partial void OnReleaseDatumChanging(System.Nullable<System.DateTime> value);
        /// <summary>This method is called when the value for ReleaseDatum is changed.</summary>
        partial void OnReleaseDatumChanged();
        /// <summary>This method is called when the value for Review is changing.</summary>
        partial void OnReviewChanging(string value);
        /// <summary>This method is called when the value for Review is changed.</summary>
        partial void OnReviewChanged();
        /// <summary>This method is called when the value for Speelweek is changing.</summary>
        partial void OnSpeelweekChanging(string value);
        /// <summary>This method is called when the value for Speelweek is changed.</summary>
        partial void OnSpeelweekChanged();
        /// <summary>This method is called when the value for Spel is changing.</summary>
        partial void OnSpelChanging(string value);
        /// <summary>This method is called when the value for Spel is changed.</summary>
        partial void OnSpelChanged();
        /// <summary>This method is called when the value for SpokenLanguage is changing.</summary>
        partial void OnSpokenLanguageChanging(string value);
        /// <summary>This method is called when the value for SpokenLanguage is changed.</summary>
        partial void OnSpokenLanguageChanged();
        /// <summary>This method is called when the value for SubTitel is changing.</summary>
        partial void OnSubTitelChanging(string value);
        /// <summary>This method is called when the value for SubTitel is changed.</summary>
        partial void OnSubTitelChanged();
        /// <summary>This method is called when the value for SubtitleLanguage is changing.</summary>
        partial void OnSubtitleLanguageChanging(string value);
        /// <summary>This method is called when the value for SubtitleLanguage is changed.</summary>
        partial void OnSubtitleLanguageChanged();
        /// <summary>This method is called when the value for Techniek is changing.</summary>
        partial void OnTechniekChanging(string value);
        /// <summary>This method is called when the value for Techniek is changed.</summary>
        partial void OnTechniekChanged();
        /// <summary>This method is called when the value for TekstReferentie1 is changing.</summary>
        partial void OnTekstReferentie1Changing(string value);
        /// <summary>This method is called when the value for TekstReferentie1 is changed.</summary>
        partial void OnTekstReferentie1Changed();
        /// <summary>This method is called when the value for TekstReferentie2 is changing.</summary>
        partial void OnTekstReferentie2Changing(string value);
        /// <summary>This method is called when the value for TekstReferentie2 is changed.</summary>
        partial void OnTekstReferentie2Changed();
        /// <summary>This method is called when the value for ThreeDimensional is changing.</summary>
        partial void OnThreeDimensionalChanging(System.Nullable<bool> value);
        /// <summary>This method is called when the value for ThreeDimensional is changed.</summary>
        partial void OnThreeDimensionalChanged();
        /// <summary>This method is called when the value for TimeDateStamp is changing.</summary>
        partial void OnTimeDateStampChanging(System.Nullable<System.DateTime> value);
        /// <summary>This method is called when the value for TimeDateStamp is changed.</summary>
        partial void OnTimeDateStampChanged();
        /// <summary>This method is called when the value for Titel is changing.</summary>
        partial void OnTitelChanging(string value);
        /// <summary>This method is called when the value for Titel is changed.</summary>
        partial void OnTitelChanged();
        /// <summary>This method is called when the value for VerhuurOmschrijving is changing.</summary>
        partial void OnVerhuurOmschrijvingChanging(string value);
        /// <summary>This method is called when the value for VerhuurOmschrijving is changed.</summary>
        partial void OnVerhuurOmschrijvingChanged();
        /// <summary>This method is called when the value for VerhuurPrijs is changing.</summary>
        partial void OnVerhuurPrijsChanging(System.Nullable<decimal> value);
        /// <summary>This method is called when the value for VerhuurPrijs is changed.</summary>
        partial void OnVerhuurPrijsChanged();
        /// <summary>This method is called when the value for Video is changing.</summary>
        partial void OnVideoChanging(string value);
        /// <summary>This method is called when the value for Video is changed.</summary>
        partial void OnVideoChanged();
        /// <summary>This method is called when the value for VODB is changing.</summary>
        partial void OnVODBChanging(string value);
        /// <summary>This method is called when the value for VODB is changed.</summary>
        partial void OnVODBChanged();
        /// <summary>This method is called when the value for Volgorde is changing.</summary>
        partial void OnVolgordeChanging(System.Nullable<int> value);
        /// <summary>This method is called when the value for Volgorde is changed.</summary>
        partial void OnVolgordeChanged();
        /// <summary>This method is called when the value for Vormgeving is changing.</summary>
        partial void OnVormgevingChanging(string value);
        /// <summary>This method is called when the value for Vormgeving is changed.</summary>
        partial void OnVormgevingChanged();
        /// <summary>This method is called when the value for VrijeRegel1 is changing.</summary>
        partial void OnVrijeRegel1Changing(string value);
        /// <summary>This method is called when the value for VrijeRegel1 is changed.</summary>
        partial void OnVrijeRegel1Changed();
        /// <summary>This method is called when the value for VrijeRegel2 is changing.</summary>
        partial void OnVrijeRegel2Changing(string value);
        /// <summary>This method is called when the value for VrijeRegel2 is changed.</summary>
        partial void OnVrijeRegel2Changed();
        /// <summary>This method is called when the value for YA is changing.</summary>
        partial void OnYAChanging(string value);
        /// <summary>This method is called when the value for YA is changed.</summary>
        partial void OnYAChanged();
        /// <summary>This method is called when the value for Zang is changing.</summary>
        partial void OnZangChanging(string value);
        /// <summary>This method is called when the value for Zang is changed.</summary>
        partial void OnZangChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Event"/> class.
        /// </summary>
        public Event()
        {
            // The constructor has no field initializers before this call, so OnCreated sees every
            // string, reference and nullable member as null and _id as 0. Property writes made
            // there run the full setter sequence. With no implementing declaration the call does
            // not happen at all.
            this.OnCreated();
        }
        /// <summary>
        /// Gets or sets the 'Afbeelding1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Afbeelding1
        {
            get
            {
                // Reading only returns the field. It never validates and never raises
                // notifications.
                return this._afbeelding1;
            }
            set
            {
                // Lifted != on int? treats null against null as equal, so clearing an empty value
                // does nothing. Null against 0 differs, so 0 is stored as a real value and raises
                // the full sequence.
                if ((this._afbeelding1 != value))
                {
                    // The Changing hook runs first, before validation, while _afbeelding1 still
                    // holds the old value, so it can compare old against incoming. An exception
                    // thrown from it stops every later step.
                    this.OnAfbeelding1Changing(value);
                    // Raised before the write so listeners can capture the old value. It pairs
                    // with RaiseDataMemberChanged below, and both must use the same name string.
                    this.RaiseDataMemberChanging("Afbeelding1");
                    // If validation throws, _afbeelding1 keeps its old value and neither
                    // RaiseDataMemberChanged nor OnAfbeelding1Changed runs. The Changing hook and
                    // RaiseDataMemberChanging above have already run by then. Every setter in this
                    // class has the same order.
                    this.ValidateProperty("Afbeelding1", value);
                    // The write sits between the two notifications. Moving it above
                    // RaiseDataMemberChanging would make listeners record the new value as the old
                    // one.
                    this._afbeelding1 = value;
                    // Raised after the write so handlers that read Afbeelding1 see the new value.
                    this.RaiseDataMemberChanged("Afbeelding1");
                    // The Changed hook comes last, after listeners have been told. Any other
                    // property it sets starts its own full change sequence.
                    this.OnAfbeelding1Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Afbeelding2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Afbeelding2
        {
            // The DataMember attribute above sets no Name, so Afbeelding2 is serialized under the
            // property name. Renaming the property changes the serialized member name.
            get
            {
                return this._afbeelding2;
            }
            set
            {
                if ((this._afbeelding2 != value))
                {
                    this.OnAfbeelding2Changing(value);
                    this.RaiseDataMemberChanging("Afbeelding2");
                    // ValidateProperty takes the value as object. A null int? boxes to a null
                    // reference, so clearing Afbeelding2 hands validation null rather than an
                    // empty Nullable.
                    this.ValidateProperty("Afbeelding2", value);
                    this._afbeelding2 = value;
                    this.RaiseDataMemberChanged("Afbeelding2");
                    this.OnAfbeelding2Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Afbeeldingen' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public Afbeelding Afbeeldingen
        {
            // AutoGenerateField=false keeps this member out of automatically generated UI fields.
            // The scalar members carry no such attribute.
            get
            {
                return this._afbeeldingen;
            }
            set
            {
                // Afbeelding is a class type, so unless it overloads != this is a reference check.
                // A distinct instance with equal contents still counts as a change and replaces
                // the stored object.
                if ((this._afbeeldingen != value))
                {
                    this.OnAfbeeldingenChanging(value);
                    this.RaiseDataMemberChanging("Afbeeldingen");
                    // No validation attribute appears on this member. Whether null passes depends
                    // only on what ValidateProperty finds for the name "Afbeeldingen".
                    this.ValidateProperty("Afbeeldingen", value);
                    this._afbeeldingen = value;
                    this.RaiseDataMemberChanged("Afbeeldingen");
                    this.OnAfbeeldingenChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Afbeeldingen1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public Afbeelding Afbeeldingen1
        {
            get
            {
                return this._afbeeldingen1;
            }
            set
            {
                // Afbeeldingen1 has the same type as Afbeeldingen but is stored and tracked on its
                // own. Putting one instance in both raises two separate change sequences.
                if ((this._afbeeldingen1 != value))
                {
                    this.OnAfbeeldingen1Changing(value);
                    this.RaiseDataMemberChanging("Afbeeldingen1");
                    this.ValidateProperty("Afbeeldingen1", value);
                    this._afbeeldingen1 = value;
                    this.RaiseDataMemberChanged("Afbeeldingen1");
                    this.OnAfbeeldingen1Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Afdracht' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Afdracht
        {
            get
            {
                return this._afdracht;
            }
            set
            {
                // Decimal equality is numeric and ignores scale. With 1.0m stored, assigning 1.00m
                // compares equal, so the field keeps 1.0m and nothing is raised. Null against 0m
                // is still a change.
                if ((this._afdracht != value))
                {
                    this.OnAfdrachtChanging(value);
                    this.RaiseDataMemberChanging("Afdracht");
                    this.ValidateProperty("Afdracht", value);
                    this._afdracht = value;
                    this.RaiseDataMemberChanged("Afdracht");
                    this.OnAfdrachtChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Arrangementen' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Arrangementen
        {
            get
            {
                return this._arrangementen;
            }
            set
            {
                // String != compares content ordinally and is case-sensitive, so "abc" to "ABC" is
                // a change. Null and an empty string are also different values here.
                if ((this._arrangementen != value))
                {
                    this.OnArrangementenChanging(value);
                    this.RaiseDataMemberChanging("Arrangementen");
                    this.ValidateProperty("Arrangementen", value);
                    this._arrangementen = value;
                    this.RaiseDataMemberChanged("Arrangementen");
                    this.OnArrangementenChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'AuteurTekst' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AuteurTekst
        {
            get
            {
                return this._auteurTekst;
            }
            set
            {
                if ((this._auteurTekst != value))
                {
                    this.OnAuteurTekstChanging(value);
                    this.RaiseDataMemberChanging("AuteurTekst");
                    // String members go through ValidateProperty as given, with no trimming or
                    // normalising. Leading or trailing spaces are validated and stored unchanged.
                    this.ValidateProperty("AuteurTekst", value);
                    this._auteurTekst = value;
                    this.RaiseDataMemberChanged("AuteurTekst");
                    this.OnAuteurTekstChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'BronAfbeelding1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BronAfbeelding1
        {
            get
            {
                return this._bronAfbeelding1;
            }
            set
            {
                // Null is compared and stored like any other string. The setter never turns null
                // into an empty string or back.
                if ((this._bronAfbeelding1 != value))
                {
                    this.OnBronAfbeelding1Changing(value);
                    this.RaiseDataMemberChanging("BronAfbeelding1");
                    this.ValidateProperty("BronAfbeelding1", value);
                    this._bronAfbeelding1 = value;
                    this.RaiseDataMemberChanged("BronAfbeelding1");
                    this.OnBronAfbeelding1Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'BronAfbeelding2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BronAfbeelding2
        {
            get
            {
                return this._bronAfbeelding2;
            }
            set
            {
                if ((this._bronAfbeelding2 != value))
                {
                    // The hook gets value by value, and the setter stores its own copy of the
                    // argument afterwards. Reassigning value inside OnBronAfbeelding2Changing
                    // cannot change what is stored.
                    this.OnBronAfbeelding2Changing(value);
                    this.RaiseDataMemberChanging("BronAfbeelding2");
                    this.ValidateProperty("BronAfbeelding2", value);
                    this._bronAfbeelding2 = value;
                    this.RaiseDataMemberChanged("BronAfbeelding2");
                    this.OnBronAfbeelding2Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Carrier' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Carrier
        {
            get
            {
                return this._carrier;
            }
            set
            {
                if ((this._carrier != value))
                {
                    this.OnCarrierChanging(value);
                    // The name string is how listeners identify the member. It must match Carrier
                    // exactly, or notifications go out under a name no property has.
                    this.RaiseDataMemberChanging("Carrier");
                    this.ValidateProperty("Carrier", value);
                    this._carrier = value;
                    this.RaiseDataMemberChanged("Carrier");
                    this.OnCarrierChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Cast' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cast
        {
            get
            {
                return this._cast;
            }
            set
            {
                // Because of this guard, writing back the current text, for example from a binding
                // with no edits, raises nothing.
                if ((this._cast != value))
                {
                    this.OnCastChanging(value);
                    this.RaiseDataMemberChanging("Cast");
                    this.ValidateProperty("Cast", value);
                    this._cast = value;
                    this.RaiseDataMemberChanged("Cast");
                    this.OnCastChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'CF_Removed' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                // Null to false is a change, so an unset CF_Removed that gets an explicit false
                // raises the full sequence.
                if ((this._cf_Removed != value))
                {
                    this.OnCF_RemovedChanging(value);
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                    this.OnCF_RemovedChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Choreografie' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Choreografie
        {
            get
            {
                return this._choreografie;
            }
            set
            {
                if ((this._choreografie != value))
                {
                    // Hooks are partial methods. With no implementing declaration they are not
                    // called and their argument is not evaluated, so an unimplemented hook adds no
                    // work.
                    this.OnChoreografieChanging(value);
                    this.RaiseDataMemberChanging("Choreografie");
                    this.ValidateProperty("Choreografie", value);
                    this._choreografie = value;
                    this.RaiseDataMemberChanged("Choreografie");
                    this.OnChoreografieChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Composities' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Composities
        {
            get
            {
                return this._composities;
            }
            set
            {
                if ((this._composities != value))
                {
                    this.OnCompositiesChanging(value);
                    this.RaiseDataMemberChanging("Composities");
                    this.ValidateProperty("Composities", value);
                    this._composities = value;
                    this.RaiseDataMemberChanged("Composities");
                    // The Changed hook takes no argument. By the time it runs, both Composities
                    // and _composities already hold the new value.
                    this.OnCompositiesChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Concept' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Concept
        {
            get
            {
                return this._concept;
            }
            set
            {
                if ((this._concept != value))
                {
                    this.OnConceptChanging(value);
                    this.RaiseDataMemberChanging("Concept");
                    this.ValidateProperty("Concept", value);
                    // The field is written only after validation returns. A value ValidateProperty
                    // rejects by throwing never reaches _concept.
                    this._concept = value;
                    this.RaiseDataMemberChanged("Concept");
                    this.OnConceptChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'CreatorFirstName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatorFirstName
        {
            get
            {
                return this._creatorFirstName;
            }
            set
            {
                if ((this._creatorFirstName != value))
                {
                    this.OnCreatorFirstNameChanging(value);
                    this.RaiseDataMemberChanging("CreatorFirstName");
                    this.ValidateProperty("CreatorFirstName", value);
                    // CreatorFirstName and CreatorLastName are independent members. Setting one
                    // raises notifications for that one only.
                    this._creatorFirstName = value;
                    this.RaiseDataMemberChanged("CreatorFirstName");
                    this.OnCreatorFirstNameChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'CreatorLastName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatorLastName
        {
            get
            {
                return this._creatorLastName;
            }
            set
            {
                if ((this._creatorLastName != value))
                {
                    this.OnCreatorLastNameChanging(value);
                    this.RaiseDataMemberChanging("CreatorLastName");
                    this.ValidateProperty("CreatorLastName", value);
                    // Changing the last name alone leaves CreatorFirstName and its notifications
                    // untouched.
                    this._creatorLastName = value;
                    this.RaiseDataMemberChanged("CreatorLastName");
                    this.OnCreatorLastNameChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'CustomKey' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomKey
        {
            get
            {
                return this._customKey;
            }
            set
            {
                // Beyond ValidateProperty, nothing in this class checks CustomKey for format or
                // uniqueness. Duplicates across instances are not detected here.
                if ((this._customKey != value))
                {
                    this.OnCustomKeyChanging(value);
                    this.RaiseDataMemberChanging("CustomKey");
                    this.ValidateProperty("CustomKey", value);
                    this._customKey = value;
                    this.RaiseDataMemberChanged("CustomKey");
                    this.OnCustomKeyChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Dans' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dans
        {
            get
            {
                return this._dans;
            }
            set
            {
                if ((this._dans != value))
                {
                    this.OnDansChanging(value);
                    this.RaiseDataMemberChanging("Dans");
                    this.ValidateProperty("Dans", value);
                    // Case matters in the guard, so "Dans" replaced by "dans" is stored and raised
                    // as a change.
                    this._dans = value;
                    this.RaiseDataMemberChanged("Dans");
                    this.OnDansChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'DigitalAlternativeContent' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DigitalAlternativeContent
        {
            get
            {
                return this._digitalAlternativeContent;
            }
            set
            {
                // As with the other bool? members, null is a distinct state from false. Switching
                // between them raises the full sequence.
                if ((this._digitalAlternativeContent != value))
                {
                    this.OnDigitalAlternativeContentChanging(value);
                    this.RaiseDataMemberChanging("DigitalAlternativeContent");
                    this.ValidateProperty("DigitalAlternativeContent", value);
                    this._digitalAlternativeContent = value;
                    this.RaiseDataMemberChanged("DigitalAlternativeContent");
                    this.OnDigitalAlternativeContentChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'DigitalFormat' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DigitalFormat
        {
            get
            {
                return this._digitalFormat;
            }
            set
            {
                // This setter accepts any int, negatives included. Range rules, if there are any,
                // come only from validation.
                if ((this._digitalFormat != value))
                {
                    this.OnDigitalFormatChanging(value);
                    this.RaiseDataMemberChanging("DigitalFormat");
                    this.ValidateProperty("DigitalFormat", value);
                    this._digitalFormat = value;
                    this.RaiseDataMemberChanged("DigitalFormat");
                    this.OnDigitalFormatChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Duur' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Duur
        {
            get
            {
                return this._duur;
            }
            set
            {
                // Duur is kept as text with no parsing. "90" and "90 " are different values and
                // each is stored as given.
                if ((this._duur != value))
                {
                    this.OnDuurChanging(value);
                    this.RaiseDataMemberChanging("Duur");
                    this.ValidateProperty("Duur", value);
                    this._duur = value;
                    this.RaiseDataMemberChanged("Duur");
                    this.OnDuurChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'EuropaCinemaExport' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EuropaCinemaExport
        {
            get
            {
                return this._europaCinemaExport;
            }
            set
            {
                // EuropaCinemaExport and EuropaCinemaFilmsNationality are set independently.
                // Turning the flag on does not require or fill the nationality here.
                if ((this._europaCinemaExport != value))
                {
                    this.OnEuropaCinemaExportChanging(value);
                    this.RaiseDataMemberChanging("EuropaCinemaExport");
                    this.ValidateProperty("EuropaCinemaExport", value);
                    this._europaCinemaExport = value;
                    this.RaiseDataMemberChanged("EuropaCinemaExport");
                    this.OnEuropaCinemaExportChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'EuropaCinemaFilmsNationality' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EuropaCinemaFilmsNationality
        {
            get
            {
                return this._europaCinemaFilmsNationality;
            }
            set
            {
                // This string is stored exactly as assigned. No case folding takes place, so a
                // value differing only in case is a change.
                if ((this._europaCinemaFilmsNationality != value))
                {
                    this.OnEuropaCinemaFilmsNationalityChanging(value);
                    this.RaiseDataMemberChanging("EuropaCinemaFilmsNationality");
                    this.ValidateProperty("EuropaCinemaFilmsNationality", value);
                    this._europaCinemaFilmsNationality = value;
                    this.RaiseDataMemberChanged("EuropaCinemaFilmsNationality");
                    this.OnEuropaCinemaFilmsNationalityChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'EventTypeId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EventTypeId
        {
            get
            {
                return this._eventTypeId;
            }
            set
            {
                // EventTypeId is a plain nullable number. No related object is held alongside it
                // in this class.
                if ((this._eventTypeId != value))
                {
                    this.OnEventTypeIdChanging(value);
                    this.RaiseDataMemberChanging("EventTypeId");
                    this.ValidateProperty("EventTypeId", value);
                    this._eventTypeId = value;
                    this.RaiseDataMemberChanged("EventTypeId");
                    this.OnEventTypeIdChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ExactGrootboekrekening' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactGrootboekrekening
        {
            get
            {
                return this._exactGrootboekrekening;
            }
            set
            {
                // ExactGrootboekrekening and ExactGrootboekrekeningOverig are separate members.
                // Neither setter reads or writes the other.
                if ((this._exactGrootboekrekening != value))
                {
                    this.OnExactGrootboekrekeningChanging(value);
                    this.RaiseDataMemberChanging("ExactGrootboekrekening");
                    this.ValidateProperty("ExactGrootboekrekening", value);
                    this._exactGrootboekrekening = value;
                    this.RaiseDataMemberChanged("ExactGrootboekrekening");
                    this.OnExactGrootboekrekeningChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ExactGrootboekrekeningOverig' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactGrootboekrekeningOverig
        {
            get
            {
                return this._exactGrootboekrekeningOverig;
            }
            set
            {
                // Validation runs under the name "ExactGrootboekrekeningOverig". The string must
                // stay in step with the property name if either is renamed.
                if ((this._exactGrootboekrekeningOverig != value))
                {
                    this.OnExactGrootboekrekeningOverigChanging(value);
                    this.RaiseDataMemberChanging("ExactGrootboekrekeningOverig");
                    this.ValidateProperty("ExactGrootboekrekeningOverig", value);
                    this._exactGrootboekrekeningOverig = value;
                    this.RaiseDataMemberChanged("ExactGrootboekrekeningOverig");
                    this.OnExactGrootboekrekeningOverigChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ExactKostendragercode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactKostendragercode
        {
            get
            {
                return this._exactKostendragercode;
            }
            set
            {
                // The code is held as a string, so leading zeros survive: "007" and "7" are
                // different values.
                if ((this._exactKostendragercode != value))
                {
                    this.OnExactKostendragercodeChanging(value);
                    this.RaiseDataMemberChanging("ExactKostendragercode");
                    this.ValidateProperty("ExactKostendragercode", value);
                    this._exactKostendragercode = value;
                    this.RaiseDataMemberChanged("ExactKostendragercode");
                    this.OnExactKostendragercodeChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ExactKostenplaatscode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactKostenplaatscode
        {
            get
            {
                return this._exactKostenplaatscode;
            }
            set
            {
                // Like the other Exact codes, this is a string compared by content. No lookup of
                // the code happens in this class.
                if ((this._exactKostenplaatscode != value))
                {
                    this.OnExactKostenplaatscodeChanging(value);
                    this.RaiseDataMemberChanging("ExactKostenplaatscode");
                    this.ValidateProperty("ExactKostenplaatscode", value);
                    this._exactKostenplaatscode = value;
                    this.RaiseDataMemberChanged("ExactKostenplaatscode");
                    this.OnExactKostenplaatscodeChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ExterneLink' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExterneLink
        {
            get
            {
                return this._externeLink;
            }
            set
            {
                // ExterneLink is stored as text. The setter does not check that it is a
                // well-formed URI; only ValidateProperty could reject it.
                if ((this._externeLink != value))
                {
                    this.OnExterneLinkChanging(value);
                    this.RaiseDataMemberChanging("ExterneLink");
                    this.ValidateProperty("ExterneLink", value);
                    this._externeLink = value;
                    this.RaiseDataMemberChanged("ExterneLink");
                    this.OnExterneLinkChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ExterneReferentie1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExterneReferentie1
        {
            get
            {
                return this._externeReferentie1;
            }
            set
            {
                // ExterneReferentie1 and ExterneReferentie2 are two independent slots. Setting one
                // never shifts a value into the other.
                if ((this._externeReferentie1 != value))
                {
                    this.OnExterneReferentie1Changing(value);
                    this.RaiseDataMemberChanging("ExterneReferentie1");
                    this.ValidateProperty("ExterneReferentie1", value);
                    this._externeReferentie1 = value;
                    this.RaiseDataMemberChanged("ExterneReferentie1");
                    this.OnExterneReferentie1Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ExterneReferentie2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExterneReferentie2
        {
            get
            {
                return this._externeReferentie2;
            }
            set
            {
                // Clearing ExterneReferentie2 to null after it held text is a change and raises
                // the full sequence.
                if ((this._externeReferentie2 != value))
                {
                    this.OnExterneReferentie2Changing(value);
                    this.RaiseDataMemberChanging("ExterneReferentie2");
                    this.ValidateProperty("ExterneReferentie2", value);
                    this._externeReferentie2 = value;
                    this.RaiseDataMemberChanged("ExterneReferentie2");
                    this.OnExterneReferentie2Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ExtraTekstTaal1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtraTekstTaal1
        {
            get
            {
                return this._extraTekstTaal1;
            }
            set
            {
                // ExtraTekstTaal1 through ExtraTekstTaal3 are separate members. A change to one
                // slot raises notifications for that slot only.
                if ((this._extraTekstTaal1 != value))
                {
                    this.OnExtraTekstTaal1Changing(value);
                    this.RaiseDataMemberChanging("ExtraTekstTaal1");
                    this.ValidateProperty("ExtraTekstTaal1", value);
                    this._extraTekstTaal1 = value;
                    this.RaiseDataMemberChanged("ExtraTekstTaal1");
                    this.OnExtraTekstTaal1Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ExtraTekstTaal2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtraTekstTaal2
        {
            get
            {
                return this._extraTekstTaal2;
            }
            set
            {
                // ExtraTekstTaal2 is compared and stored independently of the other language
                // slots.
                if ((this._extraTekstTaal2 != value))
                {
                    this.OnExtraTekstTaal2Changing(value);
                    this.RaiseDataMemberChanging("ExtraTekstTaal2");
                    this.ValidateProperty("ExtraTekstTaal2", value);
                    this._extraTekstTaal2 = value;
                    this.RaiseDataMemberChanged("ExtraTekstTaal2");
                    this.OnExtraTekstTaal2Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ExtraTekstTaal3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtraTekstTaal3
        {
            get
            {
                return this._extraTekstTaal3;
            }
            set
            {
                // ExtraTekstTaal3 is the last extra-text slot; there is no fourth or fifth as
                // there is for the short and long texts.
                if ((this._extraTekstTaal3 != value))
                {
                    this.OnExtraTekstTaal3Changing(value);
                    this.RaiseDataMemberChanging("ExtraTekstTaal3");
                    this.ValidateProperty("ExtraTekstTaal3", value);
                    this._extraTekstTaal3 = value;
                    this.RaiseDataMemberChanged("ExtraTekstTaal3");
                    this.OnExtraTekstTaal3Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'First' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string First
        {
            get
            {
                return this._first;
            }
            set
            {
                // First is used as it stands: a string member with the same guard and sequence as
                // the others.
                if ((this._first != value))
                {
                    this.OnFirstChanging(value);
                    this.RaiseDataMemberChanging("First");
                    this.ValidateProperty("First", value);
                    this._first = value;
                    this.RaiseDataMemberChanged("First");
                    this.OnFirstChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Footage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Footage
        {
            get
            {
                return this._footage;
            }
            set
            {
                // Footage is stored as text with no unit or numeric parsing.
                if ((this._footage != value))
                {
                    this.OnFootageChanging(value);
                    this.RaiseDataMemberChanging("Footage");
                    this.ValidateProperty("Footage", value);
                    this._footage = value;
                    this.RaiseDataMemberChanged("Footage");
                    this.OnFootageChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Fotograaf' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fotograaf
        {
            get
            {
                return this._fotograaf;
            }
            set
            {
                // The guard is case-sensitive, so correcting only capitalisation in Fotograaf
                // counts as a change.
                if ((this._fotograaf != value))
                {
                    this.OnFotograafChanging(value);
                    this.RaiseDataMemberChanging("Fotograaf");
                    this.ValidateProperty("Fotograaf", value);
                    this._fotograaf = value;
                    this.RaiseDataMemberChanged("Fotograaf");
                    this.OnFotograafChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Geluid' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Geluid
        {
            get
            {
                return this._geluid;
            }
            set
            {
                // Geluid follows the standard sequence: Changing hook, notify, validate, write,
                // notify, Changed hook.
                if ((this._geluid != value))
                {
                    this.OnGeluidChanging(value);
                    this.RaiseDataMemberChanging("Geluid");
                    this.ValidateProperty("Geluid", value);
                    this._geluid = value;
                    this.RaiseDataMemberChanged("Geluid");
                    this.OnGeluidChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Genre' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public Genre Genre
        {
            get
            {
                return this._genre;
            }
            set
            {
                // Genre is compared by reference unless its type overloads !=. Setting Genre
                // leaves GenreId alone and setting GenreId leaves Genre alone; nothing in this
                // class keeps the two in step.
                if ((this._genre != value))
                {
                    this.OnGenreChanging(value);
                    this.RaiseDataMemberChanging("Genre");
                    this.ValidateProperty("Genre", value);
                    this._genre = value;
                    this.RaiseDataMemberChanged("Genre");
                    this.OnGenreChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'GenreId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GenreId
        {
            get
            {
                return this._genreId;
            }
            set
            {
                // GenreId is a nullable int. Null against any id is a change, and Genre is not
                // touched.
                if ((this._genreId != value))
                {
                    this.OnGenreIdChanging(value);
                    this.RaiseDataMemberChanging("GenreId");
                    this.ValidateProperty("GenreId", value);
                    this._genreId = value;
                    this.RaiseDataMemberChanged("GenreId");
                    this.OnGenreIdChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Hoofdrol' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hoofdrol
        {
            get
            {
                return this._hoofdrol;
            }
            set
            {
                // Hoofdrol is plain text with no link to Cast; each member is set on its own.
                if ((this._hoofdrol != value))
                {
                    this.OnHoofdrolChanging(value);
                    this.RaiseDataMemberChanging("Hoofdrol");
                    this.ValidateProperty("Hoofdrol", value);
                    this._hoofdrol = value;
                    this.RaiseDataMemberChanged("Hoofdrol");
                    this.OnHoofdrolChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            // Event derives from ComplexObject, and Id here is an ordinary data member with the
            // same setter sequence as the rest.
            get
            {
                return this._id;
            }
            set
            {
                // Id has no null state. Assigning 0 to a fresh Event matches the default and
                // raises nothing.
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    this.RaiseDataMemberChanging("Id");
                    // The int is boxed for ValidateProperty. Validation sees the name "Id" and
                    // that boxed number.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'InArchive' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> InArchive
        {
            get
            {
                return this._inArchive;
            }
            set
            {
                // InArchive is a three-state flag. Setting it to false on a fresh Event is a
                // change, because the field starts null.
                if ((this._inArchive != value))
                {
                    this.OnInArchiveChanging(value);
                    this.RaiseDataMemberChanging("InArchive");
                    this.ValidateProperty("InArchive", value);
                    this._inArchive = value;
                    this.RaiseDataMemberChanged("InArchive");
                    this.OnInArchiveChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'InSamenwerkingMet' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InSamenwerkingMet
        {
            get
            {
                return this._inSamenwerkingMet;
            }
            set
            {
                // InSamenwerkingMet is free text stored as assigned.
                if ((this._inSamenwerkingMet != value))
                {
                    this.OnInSamenwerkingMetChanging(value);
                    this.RaiseDataMemberChanging("InSamenwerkingMet");
                    this.ValidateProperty("InSamenwerkingMet", value);
                    this._inSamenwerkingMet = value;
                    this.RaiseDataMemberChanged("InSamenwerkingMet");
                    this.OnInSamenwerkingMetChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'isFotoLinks' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> isFotoLinks
        {
            get
            {
                return this._isFotoLinks;
            }
            set
            {
                if ((this._isFotoLinks != value))
                {
                    // The hook and name strings keep the lower-case first letter of isFotoLinks.
                    // They must match the property name exactly.
                    this.OnisFotoLinksChanging(value);
                    this.RaiseDataMemberChanging("isFotoLinks");
                    this.ValidateProperty("isFotoLinks", value);
                    this._isFotoLinks = value;
                    this.RaiseDataMemberChanged("isFotoLinks");
                    this.OnisFotoLinksChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'IsVerhuur' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsVerhuur
        {
            get
            {
                return this._isVerhuur;
            }
            set
            {
                // IsVerhuur is not tied to VerhuurPrijs or VerhuurOmschrijving here. Setting it
                // false leaves those values in place.
                if ((this._isVerhuur != value))
                {
                    this.OnIsVerhuurChanging(value);
                    this.RaiseDataMemberChanging("IsVerhuur");
                    this.ValidateProperty("IsVerhuur", value);
                    this._isVerhuur = value;
                    this.RaiseDataMemberChanged("IsVerhuur");
                    this.OnIsVerhuurChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Jaartal' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Jaartal
        {
            get
            {
                return this._jaartal;
            }
            set
            {
                // Jaartal is text, so "2010" and " 2010" differ and no numeric range is enforced
                // by this setter.
                if ((this._jaartal != value))
                {
                    this.OnJaartalChanging(value);
                    this.RaiseDataMemberChanging("Jaartal");
                    this.ValidateProperty("Jaartal", value);
                    this._jaartal = value;
                    this.RaiseDataMemberChanged("Jaartal");
                    this.OnJaartalChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Kijkwijzer' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Kijkwijzer
        {
            get
            {
                return this._kijkwijzer;
            }
            set
            {
                // Kijkwijzer and LeeftijdsIndicatie are separate text members and separate from
                // LeeftijdsCategorieId. None updates another.
                if ((this._kijkwijzer != value))
                {
                    this.OnKijkwijzerChanging(value);
                    this.RaiseDataMemberChanging("Kijkwijzer");
                    this.ValidateProperty("Kijkwijzer", value);
                    this._kijkwijzer = value;
                    this.RaiseDataMemberChanged("Kijkwijzer");
                    this.OnKijkwijzerChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'KorteTekstTaal1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KorteTekstTaal1
        {
            get
            {
                return this._korteTekstTaal1;
            }
            set
            {
                // KorteTekstTaal1 through KorteTekstTaal5 are five independent slots. Each has its
                // own guard and notifications.
                if ((this._korteTekstTaal1 != value))
                {
                    this.OnKorteTekstTaal1Changing(value);
                    this.RaiseDataMemberChanging("KorteTekstTaal1");
                    this.ValidateProperty("KorteTekstTaal1", value);
                    this._korteTekstTaal1 = value;
                    this.RaiseDataMemberChanged("KorteTekstTaal1");
                    this.OnKorteTekstTaal1Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'KorteTekstTaal2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KorteTekstTaal2
        {
            get
            {
                return this._korteTekstTaal2;
            }
            set
            {
                // Setting KorteTekstTaal2 does not fall back to or copy from KorteTekstTaal1.
                if ((this._korteTekstTaal2 != value))
                {
                    this.OnKorteTekstTaal2Changing(value);
                    this.RaiseDataMemberChanging("KorteTekstTaal2");
                    this.ValidateProperty("KorteTekstTaal2", value);
                    this._korteTekstTaal2 = value;
                    this.RaiseDataMemberChanged("KorteTekstTaal2");
                    this.OnKorteTekstTaal2Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'KorteTekstTaal3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KorteTekstTaal3
        {
            get
            {
                return this._korteTekstTaal3;
            }
            set
            {
                // KorteTekstTaal3 is compared by content like every string member.
                if ((this._korteTekstTaal3 != value))
                {
                    this.OnKorteTekstTaal3Changing(value);
                    this.RaiseDataMemberChanging("KorteTekstTaal3");
                    this.ValidateProperty("KorteTekstTaal3", value);
                    this._korteTekstTaal3 = value;
                    this.RaiseDataMemberChanged("KorteTekstTaal3");
                    this.OnKorteTekstTaal3Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'KorteTekstTaal4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KorteTekstTaal4
        {
            get
            {
                return this._korteTekstTaal4;
            }
            set
            {
                // KorteTekstTaal4 raises its own change sequence only.
                if ((this._korteTekstTaal4 != value))
                {
                    this.OnKorteTekstTaal4Changing(value);
                    this.RaiseDataMemberChanging("KorteTekstTaal4");
                    this.ValidateProperty("KorteTekstTaal4", value);
                    this._korteTekstTaal4 = value;
                    this.RaiseDataMemberChanged("KorteTekstTaal4");
                    this.OnKorteTekstTaal4Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'KorteTekstTaal5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KorteTekstTaal5
        {
            get
            {
                return this._korteTekstTaal5;
            }
            set
            {
                // KorteTekstTaal5 is the last short-text slot.
                if ((this._korteTekstTaal5 != value))
                {
                    this.OnKorteTekstTaal5Changing(value);
                    this.RaiseDataMemberChanging("KorteTekstTaal5");
                    this.ValidateProperty("KorteTekstTaal5", value);
                    this._korteTekstTaal5 = value;
                    this.RaiseDataMemberChanged("KorteTekstTaal5");
                    this.OnKorteTekstTaal5Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Kostenplaats' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Kostenplaats
        {
            get
            {
                return this._kostenplaats;
            }
            set
            {
                // Kostenplaats is a separate member from ExactKostenplaatscode. Changing one does
                // not change the other.
                if ((this._kostenplaats != value))
                {
                    this.OnKostenplaatsChanging(value);
                    this.RaiseDataMemberChanging("Kostenplaats");
                    this.ValidateProperty("Kostenplaats", value);
                    this._kostenplaats = value;
                    this.RaiseDataMemberChanged("Kostenplaats");
                    this.OnKostenplaatsChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Kostuum' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Kostuum
        {
            get
            {
                return this._kostuum;
            }
            set
            {
                // Kostuum is stored as given. Whitespace and case are kept.
                if ((this._kostuum != value))
                {
                    this.OnKostuumChanging(value);
                    this.RaiseDataMemberChanging("Kostuum");
                    this.ValidateProperty("Kostuum", value);
                    this._kostuum = value;
                    this.RaiseDataMemberChanged("Kostuum");
                    this.OnKostuumChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'LandVanHerkomst' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LandVanHerkomst
        {
            get
            {
                return this._landVanHerkomst;
            }
            set
            {
                // LandVanHerkomst is free text; no country list is applied in this setter.
                if ((this._landVanHerkomst != value))
                {
                    this.OnLandVanHerkomstChanging(value);
                    this.RaiseDataMemberChanging("LandVanHerkomst");
                    this.ValidateProperty("LandVanHerkomst", value);
                    this._landVanHerkomst = value;
                    this.RaiseDataMemberChanged("LandVanHerkomst");
                    this.OnLandVanHerkomstChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'LangeTekstTaal1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LangeTekstTaal1
        {
            get
            {
                return this._langeTekstTaal1;
            }
            set
            {
                // LangeTekstTaal1 through LangeTekstTaal5 pair by number with the short texts, but
                // no setter here keeps a short and long slot in step.
                if ((this._langeTekstTaal1 != value))
                {
                    this.OnLangeTekstTaal1Changing(value);
                    this.RaiseDataMemberChanging("LangeTekstTaal1");
                    this.ValidateProperty("LangeTekstTaal1", value);
                    this._langeTekstTaal1 = value;
                    this.RaiseDataMemberChanged("LangeTekstTaal1");
                    this.OnLangeTekstTaal1Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'LangeTekstTaal2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LangeTekstTaal2
        {
            get
            {
                return this._langeTekstTaal2;
            }
            set
            {
                // LangeTekstTaal2 is compared and stored independently.
                if ((this._langeTekstTaal2 != value))
                {
                    this.OnLangeTekstTaal2Changing(value);
                    this.RaiseDataMemberChanging("LangeTekstTaal2");
                    this.ValidateProperty("LangeTekstTaal2", value);
                    this._langeTekstTaal2 = value;
                    this.RaiseDataMemberChanged("LangeTekstTaal2");
                    this.OnLangeTekstTaal2Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'LangeTekstTaal3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LangeTekstTaal3
        {
            get
            {
                return this._langeTekstTaal3;
            }
            set
            {
                // A long text is compared in full by the guard. Any differing character makes it a
                // change.
                if ((this._langeTekstTaal3 != value))
                {
                    this.OnLangeTekstTaal3Changing(value);
                    this.RaiseDataMemberChanging("LangeTekstTaal3");
                    this.ValidateProperty("LangeTekstTaal3", value);
                    this._langeTekstTaal3 = value;
                    this.RaiseDataMemberChanged("LangeTekstTaal3");
                    this.OnLangeTekstTaal3Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'LangeTekstTaal4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LangeTekstTaal4
        {
            get
            {
                return this._langeTekstTaal4;
            }
            set
            {
                // LangeTekstTaal4 raises notifications under its own name only.
                if ((this._langeTekstTaal4 != value))
                {
                    this.OnLangeTekstTaal4Changing(value);
                    this.RaiseDataMemberChanging("LangeTekstTaal4");
                    this.ValidateProperty("LangeTekstTaal4", value);
                    this._langeTekstTaal4 = value;
                    this.RaiseDataMemberChanged("LangeTekstTaal4");
                    this.OnLangeTekstTaal4Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'LangeTekstTaal5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LangeTekstTaal5
        {
            get
            {
                return this._langeTekstTaal5;
            }
            set
            {
                // LangeTekstTaal5 is the last long-text slot.
                if ((this._langeTekstTaal5 != value))
                {
                    this.OnLangeTekstTaal5Changing(value);
                    this.RaiseDataMemberChanging("LangeTekstTaal5");
                    this.ValidateProperty("LangeTekstTaal5", value);
                    this._langeTekstTaal5 = value;
                    this.RaiseDataMemberChanged("LangeTekstTaal5");
                    this.OnLangeTekstTaal5Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'LeeftijdsCategorieId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LeeftijdsCategorieId
        {
            get
            {
                return this._leeftijdsCategorieId;
            }
            set
            {
                // LeeftijdsCategorieId changes leave Leeftijdscategorien as it was.
                if ((this._leeftijdsCategorieId != value))
                {
                    this.OnLeeftijdsCategorieIdChanging(value);
                    this.RaiseDataMemberChanging("LeeftijdsCategorieId");
                    this.ValidateProperty("LeeftijdsCategorieId", value);
                    this._leeftijdsCategorieId = value;
                    this.RaiseDataMemberChanged("LeeftijdsCategorieId");
                    this.OnLeeftijdsCategorieIdChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Leeftijdscategorien' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public Leeftijdscategorie Leeftijdscategorien
        {
            get
            {
                return this._leeftijdscategorien;
            }
            set
            {
                // Leeftijdscategorien and LeeftijdsCategorieId are separate members. Changing one
                // leaves the other as it was, so callers that need them consistent set both.
                if ((this._leeftijdscategorien != value))
                {
                    this.OnLeeftijdscategorienChanging(value);
                    this.RaiseDataMemberChanging("Leeftijdscategorien");
                    this.ValidateProperty("Leeftijdscategorien", value);
                    this._leeftijdscategorien = value;
                    this.RaiseDataMemberChanged("Leeftijdscategorien");
                    this.OnLeeftijdscategorienChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'LeeftijdsIndicatie' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LeeftijdsIndicatie
        {
            get
            {
                return this._leeftijdsIndicatie;
            }
            set
            {
                // LeeftijdsIndicatie is text and is not derived from the category id here.
                if ((this._leeftijdsIndicatie != value))
                {
                    this.OnLeeftijdsIndicatieChanging(value);
                    this.RaiseDataMemberChanging("LeeftijdsIndicatie");
                    this.ValidateProperty("LeeftijdsIndicatie", value);
                    this._leeftijdsIndicatie = value;
                    this.RaiseDataMemberChanged("LeeftijdsIndicatie");
                    this.OnLeeftijdsIndicatieChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Licht' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Licht
        {
            get
            {
                return this._licht;
            }
            set
            {
                // Licht follows the standard sequence with no extra checks.
                if ((this._licht != value))
                {
                    this.OnLichtChanging(value);
                    this.RaiseDataMemberChanging("Licht");
                    this.ValidateProperty("Licht", value);
                    this._licht = value;
                    this.RaiseDataMemberChanged("Licht");
                    this.OnLichtChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Live' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Live
        {
            get
            {
                return this._live;
            }
            set
            {
                // Live is a three-state flag. Null, false and true are all distinct to the guard.
                if ((this._live != value))
                {
                    this.OnLiveChanging(value);
                    this.RaiseDataMemberChanging("Live");
                    this.ValidateProperty("Live", value);
                    this._live = value;
                    this.RaiseDataMemberChanged("Live");
                    this.OnLiveChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'MaccsboxContractCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MaccsboxContractCode
        {
            get
            {
                return this._maccsboxContractCode;
            }
            set
            {
                // MaccsboxContractCode is a string, so leading zeros and case are kept as
                // assigned.
                if ((this._maccsboxContractCode != value))
                {
                    this.OnMaccsboxContractCodeChanging(value);
                    this.RaiseDataMemberChanging("MaccsboxContractCode");
                    this.ValidateProperty("MaccsboxContractCode", value);
                    this._maccsboxContractCode = value;
                    this.RaiseDataMemberChanged("MaccsboxContractCode");
                    this.OnMaccsboxContractCodeChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'MaccsboxDistributeurCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaccsboxDistributeurCode
        {
            get
            {
                return this._maccsboxDistributeurCode;
            }
            set
            {
                // MaccsboxDistributeurCode is numeric, unlike the string contract and title codes
                // beside it.
                if ((this._maccsboxDistributeurCode != value))
                {
                    this.OnMaccsboxDistributeurCodeChanging(value);
                    this.RaiseDataMemberChanging("MaccsboxDistributeurCode");
                    this.ValidateProperty("MaccsboxDistributeurCode", value);
                    this._maccsboxDistributeurCode = value;
                    this.RaiseDataMemberChanged("MaccsboxDistributeurCode");
                    this.OnMaccsboxDistributeurCodeChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'MaccsboxExport' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MaccsboxExport
        {
            get
            {
                return this._maccsboxExport;
            }
            set
            {
                // MaccsboxExport does not require any of the other Maccsbox members to be set
                // before it can be switched on.
                if ((this._maccsboxExport != value))
                {
                    this.OnMaccsboxExportChanging(value);
                    this.RaiseDataMemberChanging("MaccsboxExport");
                    this.ValidateProperty("MaccsboxExport", value);
                    this._maccsboxExport = value;
                    this.RaiseDataMemberChanged("MaccsboxExport");
                    this.OnMaccsboxExportChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'MaccsboxExternalTitleCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MaccsboxExternalTitleCode
        {
            get
            {
                return this._maccsboxExternalTitleCode;
            }
            set
            {
                // MaccsboxExternalTitleCode is text and is independent of MaccsboxTitleId.
                if ((this._maccsboxExternalTitleCode != value))
                {
                    this.OnMaccsboxExternalTitleCodeChanging(value);
                    this.RaiseDataMemberChanging("MaccsboxExternalTitleCode");
                    this.ValidateProperty("MaccsboxExternalTitleCode", value);
                    this._maccsboxExternalTitleCode = value;
                    this.RaiseDataMemberChanged("MaccsboxExternalTitleCode");
                    this.OnMaccsboxExternalTitleCodeChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'MaccsboxTitleId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaccsboxTitleId
        {
            get
            {
                return this._maccsboxTitleId;
            }
            set
            {
                // MaccsboxTitleId is a nullable int. Null against 0 is a change.
                if ((this._maccsboxTitleId != value))
                {
                    this.OnMaccsboxTitleIdChanging(value);
                    this.RaiseDataMemberChanging("MaccsboxTitleId");
                    this.ValidateProperty("MaccsboxTitleId", value);
                    this._maccsboxTitleId = value;
                    this.RaiseDataMemberChanged("MaccsboxTitleId");
                    this.OnMaccsboxTitleIdChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'MediaBestand' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MediaBestand
        {
            get
            {
                return this._mediaBestand;
            }
            set
            {
                // MediaBestand holds a nullable number only. No related object is kept next to it
                // in this class.
                if ((this._mediaBestand != value))
                {
                    this.OnMediaBestandChanging(value);
                    this.RaiseDataMemberChanging("MediaBestand");
                    this.ValidateProperty("MediaBestand", value);
                    this._mediaBestand = value;
                    this.RaiseDataMemberChanged("MediaBestand");
                    this.OnMediaBestandChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'MemberGroup' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public MemberGroup MemberGroup
        {
            get
            {
                return this._memberGroup;
            }
            set
            {
                // MemberGroup is compared by reference unless its type overloads !=. MemberGroupId
                // is not updated from it here.
                if ((this._memberGroup != value))
                {
                    this.OnMemberGroupChanging(value);
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                    this.OnMemberGroupChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'MemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // MemberGroupId changes leave MemberGroup as it was.
                if ((this._memberGroupId != value))
                {
                    this.OnMemberGroupIdChanging(value);
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                    this.OnMemberGroupIdChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'MetDankAan' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MetDankAan
        {
            get
            {
                return this._metDankAan;
            }
            set
            {
                // MetDankAan is free text stored as given.
                if ((this._metDankAan != value))
                {
                    this.OnMetDankAanChanging(value);
                    this.RaiseDataMemberChanging("MetDankAan");
                    this.ValidateProperty("MetDankAan", value);
                    this._metDankAan = value;
                    this.RaiseDataMemberChanged("MetDankAan");
                    this.OnMetDankAanChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Muziek' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Muziek
        {
            get
            {
                return this._muziek;
            }
            set
            {
                // Muziek is independent of Zang and Composities; each raises only its own
                // notifications.
                if ((this._muziek != value))
                {
                    this.OnMuziekChanging(value);
                    this.RaiseDataMemberChanging("Muziek");
                    this.ValidateProperty("Muziek", value);
                    this._muziek = value;
                    this.RaiseDataMemberChanged("Muziek");
                    this.OnMuziekChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Organisator' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Organisator
        {
            get
            {
                return this._organisator;
            }
            set
            {
                // Organisator is compared case-sensitively like every string here.
                if ((this._organisator != value))
                {
                    this.OnOrganisatorChanging(value);
                    this.RaiseDataMemberChanging("Organisator");
                    this.ValidateProperty("Organisator", value);
                    this._organisator = value;
                    this.RaiseDataMemberChanged("Organisator");
                    this.OnOrganisatorChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'OriginalTitle' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalTitle
        {
            get
            {
                return this._originalTitle;
            }
            set
            {
                // OriginalTitle and Titel are separate members. Setting one never fills the other.
                if ((this._originalTitle != value))
                {
                    this.OnOriginalTitleChanging(value);
                    this.RaiseDataMemberChanging("OriginalTitle");
                    this.ValidateProperty("OriginalTitle", value);
                    this._originalTitle = value;
                    this.RaiseDataMemberChanged("OriginalTitle");
                    this.OnOriginalTitleChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'PremiereDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PremiereDate
        {
            get
            {
                return this._premiereDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value with the same
                // ticks but another Kind is no change, and the stored Kind stays as it was.
                if ((this._premiereDate != value))
                {
                    this.OnPremiereDateChanging(value);
                    this.RaiseDataMemberChanging("PremiereDate");
                    this.ValidateProperty("PremiereDate", value);
                    this._premiereDate = value;
                    this.RaiseDataMemberChanged("PremiereDate");
                    this.OnPremiereDateChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Productie' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Productie
        {
            get
            {
                return this._productie;
            }
            set
            {
                // Productie follows the standard sequence with no extra checks.
                if ((this._productie != value))
                {
                    this.OnProductieChanging(value);
                    this.RaiseDataMemberChanging("Productie");
                    this.ValidateProperty("Productie", value);
                    this._productie = value;
                    this.RaiseDataMemberChanged("Productie");
                    this.OnProductieChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ProgrammaCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProgrammaCode
        {
            get
            {
                return this._programmaCode;
            }
            set
            {
                // ProgrammaCode is a string, so "01" and "1" are different values.
                if ((this._programmaCode != value))
                {
                    this.OnProgrammaCodeChanging(value);
                    this.RaiseDataMemberChanging("ProgrammaCode");
                    this.ValidateProperty("ProgrammaCode", value);
                    this._programmaCode = value;
                    this.RaiseDataMemberChanged("ProgrammaCode");
                    this.OnProgrammaCodeChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Rating' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rating
        {
            get
            {
                return this._rating;
            }
            set
            {
                // Rating accepts any int in this setter. Bounds, if any, come only from
                // validation.
                if ((this._rating != value))
                {
                    this.OnRatingChanging(value);
                    this.RaiseDataMemberChanging("Rating");
                    this.ValidateProperty("Rating", value);
                    this._rating = value;
                    this.RaiseDataMemberChanged("Rating");
                    this.OnRatingChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Regie' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Regie
        {
            get
            {
                return this._regie;
            }
            set
            {
                // Regie is free text stored as given.
                if ((this._regie != value))
                {
                    this.OnRegieChanging(value);
                    this.RaiseDataMemberChanging("Regie");
                    this.ValidateProperty("Regie", value);
                    this._regie = value;
                    this.RaiseDataMemberChanged("Regie");
                    this.OnRegieChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ReleaseDatum' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ReleaseDatum
        {
            get
            {
                return this._releaseDatum;
            }
            set
            {
                // Same tick-only comparison as PremiereDate. Changing only the Kind of
                // ReleaseDatum is dropped here, while null against any date is a change.
                if ((this._releaseDatum != value))
                {
                    this.OnReleaseDatumChanging(value);
                    this.RaiseDataMemberChanging("ReleaseDatum");
                    this.ValidateProperty("ReleaseDatum", value);
                    this._releaseDatum = value;
                    this.RaiseDataMemberChanged("ReleaseDatum");
                    this.OnReleaseDatumChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Review' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Review
        {
            get
            {
                return this._review;
            }
            set
            {
                // A long Review is compared in full by the guard before anything else runs.
                if ((this._review != value))
                {
                    this.OnReviewChanging(value);
                    this.RaiseDataMemberChanging("Review");
                    this.ValidateProperty("Review", value);
                    this._review = value;
                    this.RaiseDataMemberChanged("Review");
                    this.OnReviewChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Speelweek' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Speelweek
        {
            get
            {
                return this._speelweek;
            }
            set
            {
                // Speelweek is text and is not tied to PremiereDate or ReleaseDatum here.
                if ((this._speelweek != value))
                {
                    this.OnSpeelweekChanging(value);
                    this.RaiseDataMemberChanging("Speelweek");
                    this.ValidateProperty("Speelweek", value);
                    this._speelweek = value;
                    this.RaiseDataMemberChanged("Speelweek");
                    this.OnSpeelweekChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Spel' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Spel
        {
            get
            {
                return this._spel;
            }
            set
            {
                // Spel follows the standard sequence with no extra checks.
                if ((this._spel != value))
                {
                    this.OnSpelChanging(value);
                    this.RaiseDataMemberChanging("Spel");
                    this.ValidateProperty("Spel", value);
                    this._spel = value;
                    this.RaiseDataMemberChanged("Spel");
                    this.OnSpelChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'SpokenLanguage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SpokenLanguage
        {
            get
            {
                return this._spokenLanguage;
            }
            set
            {
                // SpokenLanguage and SubtitleLanguage are independent text members.
                if ((this._spokenLanguage != value))
                {
                    this.OnSpokenLanguageChanging(value);
                    this.RaiseDataMemberChanging("SpokenLanguage");
                    this.ValidateProperty("SpokenLanguage", value);
                    this._spokenLanguage = value;
                    this.RaiseDataMemberChanged("SpokenLanguage");
                    this.OnSpokenLanguageChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'SubTitel' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SubTitel
        {
            get
            {
                return this._subTitel;
            }
            set
            {
                // SubTitel is separate from SubtitleLanguage despite the similar names.
                if ((this._subTitel != value))
                {
                    this.OnSubTitelChanging(value);
                    this.RaiseDataMemberChanging("SubTitel");
                    this.ValidateProperty("SubTitel", value);
                    this._subTitel = value;
                    this.RaiseDataMemberChanged("SubTitel");
                    this.OnSubTitelChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'SubtitleLanguage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SubtitleLanguage
        {
            get
            {
                return this._subtitleLanguage;
            }
            set
            {
                // SubtitleLanguage is stored as given. No language code format is checked in this
                // setter.
                if ((this._subtitleLanguage != value))
                {
                    this.OnSubtitleLanguageChanging(value);
                    this.RaiseDataMemberChanging("SubtitleLanguage");
                    this.ValidateProperty("SubtitleLanguage", value);
                    this._subtitleLanguage = value;
                    this.RaiseDataMemberChanged("SubtitleLanguage");
                    this.OnSubtitleLanguageChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Techniek' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Techniek
        {
            get
            {
                return this._techniek;
            }
            set
            {
                // Techniek follows the standard sequence with no extra checks.
                if ((this._techniek != value))
                {
                    this.OnTechniekChanging(value);
                    this.RaiseDataMemberChanging("Techniek");
                    this.ValidateProperty("Techniek", value);
                    this._techniek = value;
                    this.RaiseDataMemberChanged("Techniek");
                    this.OnTechniekChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'TekstReferentie1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TekstReferentie1
        {
            get
            {
                return this._tekstReferentie1;
            }
            set
            {
                // TekstReferentie1 and TekstReferentie2 are independent slots.
                if ((this._tekstReferentie1 != value))
                {
                    this.OnTekstReferentie1Changing(value);
                    this.RaiseDataMemberChanging("TekstReferentie1");
                    this.ValidateProperty("TekstReferentie1", value);
                    this._tekstReferentie1 = value;
                    this.RaiseDataMemberChanged("TekstReferentie1");
                    this.OnTekstReferentie1Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'TekstReferentie2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TekstReferentie2
        {
            get
            {
                return this._tekstReferentie2;
            }
            set
            {
                // Clearing TekstReferentie2 to null after it held text is a change.
                if ((this._tekstReferentie2 != value))
                {
                    this.OnTekstReferentie2Changing(value);
                    this.RaiseDataMemberChanging("TekstReferentie2");
                    this.ValidateProperty("TekstReferentie2", value);
                    this._tekstReferentie2 = value;
                    this.RaiseDataMemberChanged("TekstReferentie2");
                    this.OnTekstReferentie2Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ThreeDimensional' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ThreeDimensional
        {
            get
            {
                return this._threeDimensional;
            }
            set
            {
                // ThreeDimensional is a three-state flag. Null and false are distinct.
                if ((this._threeDimensional != value))
                {
                    this.OnThreeDimensionalChanging(value);
                    this.RaiseDataMemberChanging("ThreeDimensional");
                    this.ValidateProperty("ThreeDimensional", value);
                    this._threeDimensional = value;
                    this.RaiseDataMemberChanged("ThreeDimensional");
                    this.OnThreeDimensionalChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'TimeDateStamp' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TimeDateStamp
        {
            get
            {
                return this._timeDateStamp;
            }
            set
            {
                // TimeDateStamp follows the same tick-only rule. A stamp one tick away passes the
                // check; one that differs only in Kind does not.
                if ((this._timeDateStamp != value))
                {
                    this.OnTimeDateStampChanging(value);
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                    this.OnTimeDateStampChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Titel' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Titel
        {
            get
            {
                return this._titel;
            }
            set
            {
                // Titel is compared case-sensitively, so a capitalisation fix is a change.
                if ((this._titel != value))
                {
                    this.OnTitelChanging(value);
                    this.RaiseDataMemberChanging("Titel");
                    this.ValidateProperty("Titel", value);
                    this._titel = value;
                    this.RaiseDataMemberChanged("Titel");
                    this.OnTitelChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'VerhuurOmschrijving' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VerhuurOmschrijving
        {
            get
            {
                return this._verhuurOmschrijving;
            }
            set
            {
                // VerhuurOmschrijving is stored regardless of IsVerhuur.
                if ((this._verhuurOmschrijving != value))
                {
                    this.OnVerhuurOmschrijvingChanging(value);
                    this.RaiseDataMemberChanging("VerhuurOmschrijving");
                    this.ValidateProperty("VerhuurOmschrijving", value);
                    this._verhuurOmschrijving = value;
                    this.RaiseDataMemberChanged("VerhuurOmschrijving");
                    this.OnVerhuurOmschrijvingChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'VerhuurPrijs' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VerhuurPrijs
        {
            get
            {
                return this._verhuurPrijs;
            }
            set
            {
                // Same decimal rule as Afdracht. 25.50m replacing 25.5m is no change and the field
                // keeps 25.5m. Only a different amount, or a move between null and a value, gets
                // past this check.
                if ((this._verhuurPrijs != value))
                {
                    this.OnVerhuurPrijsChanging(value);
                    this.RaiseDataMemberChanging("VerhuurPrijs");
                    this.ValidateProperty("VerhuurPrijs", value);
                    this._verhuurPrijs = value;
                    this.RaiseDataMemberChanged("VerhuurPrijs");
                    this.OnVerhuurPrijsChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Video' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Video
        {
            get
            {
                return this._video;
            }
            set
            {
                // Video is text stored as given.
                if ((this._video != value))
                {
                    this.OnVideoChanging(value);
                    this.RaiseDataMemberChanging("Video");
                    this.ValidateProperty("Video", value);
                    this._video = value;
                    this.RaiseDataMemberChanged("Video");
                    this.OnVideoChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'VODB' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VODB
        {
            get
            {
                return this._vodb;
            }
            set
            {
                // VODB is used as it stands: a string member with the standard sequence.
                if ((this._vodb != value))
                {
                    this.OnVODBChanging(value);
                    this.RaiseDataMemberChanging("VODB");
                    this.ValidateProperty("VODB", value);
                    this._vodb = value;
                    this.RaiseDataMemberChanged("VODB");
                    this.OnVODBChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Volgorde' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Volgorde
        {
            get
            {
                return this._volgorde;
            }
            set
            {
                // Volgorde null and 0 differ, so clearing a stored 0 raises the full sequence.
                if ((this._volgorde != value))
                {
                    this.OnVolgordeChanging(value);
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                    this.OnVolgordeChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Vormgeving' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vormgeving
        {
            get
            {
                return this._vormgeving;
            }
            set
            {
                // Vormgeving follows the standard sequence with no extra checks.
                if ((this._vormgeving != value))
                {
                    this.OnVormgevingChanging(value);
                    this.RaiseDataMemberChanging("Vormgeving");
                    this.ValidateProperty("Vormgeving", value);
                    this._vormgeving = value;
                    this.RaiseDataMemberChanged("Vormgeving");
                    this.OnVormgevingChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'VrijeRegel1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VrijeRegel1
        {
            get
            {
                return this._vrijeRegel1;
            }
            set
            {
                // VrijeRegel1 and VrijeRegel2 are independent slots.
                if ((this._vrijeRegel1 != value))
                {
                    this.OnVrijeRegel1Changing(value);
                    this.RaiseDataMemberChanging("VrijeRegel1");
                    this.ValidateProperty("VrijeRegel1", value);
                    this._vrijeRegel1 = value;
                    this.RaiseDataMemberChanged("VrijeRegel1");
                    this.OnVrijeRegel1Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'VrijeRegel2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VrijeRegel2
        {
            get
            {
                return this._vrijeRegel2;
            }
            set
            {
                // Setting VrijeRegel2 does not shift or copy text from VrijeRegel1.
                if ((this._vrijeRegel2 != value))
                {
                    this.OnVrijeRegel2Changing(value);
                    this.RaiseDataMemberChanging("VrijeRegel2");
                    this.ValidateProperty("VrijeRegel2", value);
                    this._vrijeRegel2 = value;
                    this.RaiseDataMemberChanged("VrijeRegel2");
                    this.OnVrijeRegel2Changed();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'YA' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string YA
        {
            get
            {
                return this._ya;
            }
            set
            {
                // YA is used as it stands: a string member with the standard sequence.
                if ((this._ya != value))
                {
                    this.OnYAChanging(value);
                    this.RaiseDataMemberChanging("YA");
                    this.ValidateProperty("YA", value);
                    this._ya = value;
                    this.RaiseDataMemberChanged("YA");
                    this.OnYAChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Zang' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Zang
        {
            get
            {
                return this._zang;
            }
            set
            {
                // Zang is the last member. Like the others, it writes its field only after the
                // Changing hook, the changing notification and validation have all returned.
                if ((this._zang != value))
                {
                    this.OnZangChanging(value);
                    this.RaiseDataMemberChanging("Zang");
                    this.ValidateProperty("Zang", value);
                    this._zang = value;
                    this.RaiseDataMemberChanged("Zang");
                    this.OnZangChanged();
                }
            }
        }
    }
}
