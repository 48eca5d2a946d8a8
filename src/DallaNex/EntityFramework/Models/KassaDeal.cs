using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;

namespace DallaNex.EntityFramework.Models
{
    #region [ Entity ]

    /// <summary>
    /// Deze class stelt een view[KassaDeals] voor in het Domeinmodel.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class KassaDeal : ComplexObject
    {

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor, once default values have been set.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// This method is invoked from the set accessor of the AbonnementtypeID property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAbonnementtypeIDChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the AbonnementtypeID property.
        /// </summary>
        partial void OnAbonnementtypeIDChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the Aantal property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAantalChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the Aantal property.
        /// </summary>
        partial void OnAantalChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the Afgehaald property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAfgehaaldChanging(System.Nullable<bool> value);

        /// <summary>
        /// This method is invoked from the set accessor of the Afgehaald property.
        /// </summary>
        partial void OnAfgehaaldChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the ArrangementId property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnArrangementIdChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the ArrangementId property.
        /// </summary>
        partial void OnArrangementIdChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the BezoekerId property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBezoekerIdChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the BezoekerId property.
        /// </summary>
        partial void OnBezoekerIdChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the BezoekersPasId property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBezoekersPasIdChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the BezoekersPasId property.
        /// </summary>
        partial void OnBezoekersPasIdChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the Boekingsprijs property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBoekingsprijsChanging(System.Nullable<decimal> value);

        /// <summary>
        /// This method is invoked from the set accessor of the Boekingsprijs property.
        /// </summary>
        partial void OnBoekingsprijsChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the BTW property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBTWChanging(System.Nullable<decimal> value);

        /// <summary>
        /// This method is invoked from the set accessor of the BTW property.
        /// </summary>
        partial void OnBTWChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the CollectedAt property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCollectedAtChanging(System.Nullable<System.DateTime> value);

        /// <summary>
        /// This method is invoked from the set accessor of the CollectedAt property.
        /// </summary>
        partial void OnCollectedAtChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the CollectedByAccount property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCollectedByAccountChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the CollectedByAccount property.
        /// </summary>
        partial void OnCollectedByAccountChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the CollectedByBoxOffice property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCollectedByBoxOfficeChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the CollectedByBoxOffice property.
        /// </summary>
        partial void OnCollectedByBoxOfficeChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the Export property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnExportChanging(System.Nullable<bool> value);

        /// <summary>
        /// This method is invoked from the set accessor of the Export property.
        /// </summary>
        partial void OnExportChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the ExternalRef1 property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnExternalRef1Changing(string value);

        /// <summary>
        /// This method is invoked from the set accessor of the ExternalRef1 property.
        /// </summary>
        partial void OnExternalRef1Changed();

        /// <summary>
        /// This method is invoked from the set accessor of the ExternalRef2 property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnExternalRef2Changing(string value);

        /// <summary>
        /// This method is invoked from the set accessor of the ExternalRef2 property.
        /// </summary>
        partial void OnExternalRef2Changed();

        /// <summary>
        /// This method is invoked from the set accessor of the ExternalTypeId property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnExternalTypeIdChanging(int value);

        /// <summary>
        /// This method is invoked from the set accessor of the ExternalTypeId property.
        /// </summary>
        partial void OnExternalTypeIdChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the ExtraInfo property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnExtraInfoChanging(string value);

        /// <summary>
        /// This method is invoked from the set accessor of the ExtraInfo property.
        /// </summary>
        partial void OnExtraInfoChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the Id property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIdChanging(int value);

        /// <summary>
        /// This method is invoked from the set accessor of the Id property.
        /// </summary>
        partial void OnIdChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the IsTeruggeboektIn property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIsTeruggeboektInChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the IsTeruggeboektIn property.
        /// </summary>
        partial void OnIsTeruggeboektInChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the KaartsoortID property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnKaartsoortIDChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the KaartsoortID property.
        /// </summary>
        partial void OnKaartsoortIDChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the KaartsoortNaam property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnKaartsoortNaamChanging(string value);

        /// <summary>
        /// This method is invoked from the set accessor of the KaartsoortNaam property.
        /// </summary>
        partial void OnKaartsoortNaamChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the KortingsPercentage property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnKortingsPercentageChanging(System.Nullable<decimal> value);

        /// <summary>
        /// This method is invoked from the set accessor of the KortingsPercentage property.
        /// </summary>
        partial void OnKortingsPercentageChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the OpvoeringID property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnOpvoeringIDChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the OpvoeringID property.
        /// </summary>
        partial void OnOpvoeringIDChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the OpvoeringNaam property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnOpvoeringNaamChanging(string value);

        /// <summary>
        /// This method is invoked from the set accessor of the OpvoeringNaam property.
        /// </summary>
        partial void OnOpvoeringNaamChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the PackageId property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPackageIdChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the PackageId property.
        /// </summary>
        partial void OnPackageIdChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the Prijs property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPrijsChanging(System.Nullable<decimal> value);

        /// <summary>
        /// This method is invoked from the set accessor of the Prijs property.
        /// </summary>
        partial void OnPrijsChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the ProductID property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnProductIDChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the ProductID property.
        /// </summary>
        partial void OnProductIDChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the ProductNaam property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnProductNaamChanging(string value);

        /// <summary>
        /// This method is invoked from the set accessor of the ProductNaam property.
        /// </summary>
        partial void OnProductNaamChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the RangID property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRangIDChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the RangID property.
        /// </summary>
        partial void OnRangIDChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the SendTicketByPost property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnSendTicketByPostChanging(System.Nullable<bool> value);

        /// <summary>
        /// This method is invoked from the set accessor of the SendTicketByPost property.
        /// </summary>
        partial void OnSendTicketByPostChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the TimeDateStamp property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnTimeDateStampChanging(System.Nullable<System.DateTime> value);

        /// <summary>
        /// This method is invoked from the set accessor of the TimeDateStamp property.
        /// </summary>
        partial void OnTimeDateStampChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the TransactieId property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnTransactieIdChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the TransactieId property.
        /// </summary>
        partial void OnTransactieIdChanged();

        /// <summary>
        /// This method is invoked from the set accessor of the Volgorde property.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnVolgordeChanging(System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the set accessor of the Volgorde property.
        /// </summary>
        partial void OnVolgordeChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="KassaDeal"/> class.
        /// </summary>
        public KassaDeal()
        {
            // OnCreated runs after every field already holds its default: null for the nullable
            // and reference fields, 0 for Id and ExternalTypeId. Nothing here goes through the
            // setters, so no validation, notification or Changing/Changed hooks run while the
            // object is built. If no partial part of the class implements OnCreated, the language
            // drops the call entirely.
            this.OnCreated();
        }
        #region Foreign Keys

        #endregion Foreign Keys

        /// <summary>
        /// Backing field for AbonnementtypeID. It is kept apart from the AbonnementType reference
        /// further down. Nothing in this class keeps the two in step, so code that changes one must
        /// set or clear the other itself if both are read.
        /// </summary>
        private System.Nullable<int> _abonnementtypeID;
        
        /// <summary>
        /// Krijgt of zet de AbonnementtypeID waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> AbonnementtypeID
        {
            get
            {
                return this._abonnementtypeID;
            }
            set
            {
                // Nullable comparison: null to null counts as no change, while null to 0 or 0 to
                // null counts as a change. When the values are equal the setter does nothing at
                // all, so assigning the current value raises no notifications and skips
                // validation.
                if ((this._abonnementtypeID != value))
                {
                    // The Changing hook sees the new value while the field still holds the old
                    // one. It runs before notification and validation, so an exception thrown here
                    // stops the set with nothing changed and nothing raised.
                    this.OnAbonnementtypeIDChanging(value);
                    // The base class is told before the field changes, so any original value it
                    // records is the old one. Moving this after the assignment would make it
                    // record the new value as the original.
                    this.RaiseDataMemberChanging("AbonnementtypeID");
                    // Validation runs before the assignment. If it throws, the field keeps its old
                    // value and neither the changed notification nor OnAbonnementtypeIDChanged
                    // runs. The name string must match the property name exactly, since it is the
                    // only link to the property being checked.
                    this.ValidateProperty("AbonnementtypeID", value);
                    this._abonnementtypeID = value;
                    // Raised after the assignment so that listeners reading the property already
                    // see the new value.
                    this.RaiseDataMemberChanged("AbonnementtypeID");
                    // The Changed hook runs last, after listeners are told. Setting another
                    // property from inside it starts a separate, nested set with its own
                    // notifications.
                    this.OnAbonnementtypeIDChanged();
                }
            }
        }

        private System.Nullable<int> _aantal;
        
        /// <summary>
        /// Krijgt of zet de Aantal waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> Aantal
        {
            get
            {
                return this._aantal;
            }
            set
            {
                // Aantal is an int?, so an unset count is null and not 0. Code that totals or
                // compares counts has to handle null itself; going from null to 0 is a real change
                // and raises notifications.
                if ((this._aantal != value))
                {
                    this.OnAantalChanging(value);
                    this.RaiseDataMemberChanging("Aantal");
                    this.ValidateProperty("Aantal", value);
                    this._aantal = value;
                    this.RaiseDataMemberChanged("Aantal");
                    this.OnAantalChanged();
                }
            }
        }

        private System.Nullable<bool> _afgehaald;
        
        /// <summary>
        /// Krijgt of zet de Afgehaald waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> Afgehaald
        {
            get
            {
                return this._afgehaald;
            }
            set
            {
                // Three states: null, false and true. Going from null to false is a change and
                // runs the full sequence, even though both fail a plain "== true" test.
                if ((this._afgehaald != value))
                {
                    this.OnAfgehaaldChanging(value);
                    this.RaiseDataMemberChanging("Afgehaald");
                    this.ValidateProperty("Afgehaald", value);
                    this._afgehaald = value;
                    this.RaiseDataMemberChanged("Afgehaald");
                    this.OnAfgehaaldChanged();
                }
            }
        }

        private System.Nullable<int> _arrangementId;
        
        /// <summary>
        /// Krijgt of zet de ArrangementId waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ArrangementId
        {
            get
            {
                return this._arrangementId;
            }
            set
            {
                // Only the id is held here; this class has no reference property that
                // ArrangementId would need to match.
                if ((this._arrangementId != value))
                {
                    this.OnArrangementIdChanging(value);
                    this.RaiseDataMemberChanging("ArrangementId");
                    this.ValidateProperty("ArrangementId", value);
                    this._arrangementId = value;
                    this.RaiseDataMemberChanged("ArrangementId");
                    this.OnArrangementIdChanged();
                }
            }
        }

        /// <summary>
        /// Held apart from the Bezoeker reference below. Setting BezoekerId leaves Bezoeker
        /// untouched, and the reverse holds too.
        /// </summary>
        private System.Nullable<int> _bezoekerId;
        
        /// <summary>
        /// Krijgt of zet de BezoekerId waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> BezoekerId
        {
            get
            {
                return this._bezoekerId;
            }
            set
            {
                if ((this._bezoekerId != value))
                {
                    this.OnBezoekerIdChanging(value);
                    this.RaiseDataMemberChanging("BezoekerId");
                    this.ValidateProperty("BezoekerId", value);
                    this._bezoekerId = value;
                    this.RaiseDataMemberChanged("BezoekerId");
                    this.OnBezoekerIdChanged();
                }
            }
        }

        /// <summary>
        /// Held apart from the BezoekersPas reference below. Neither setter updates the other.
        /// </summary>
        private System.Nullable<int> _bezoekersPasId;
        
        /// <summary>
        /// Krijgt of zet de BezoekersPasId waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> BezoekersPasId
        {
            get
            {
                return this._bezoekersPasId;
            }
            set
            {
                if ((this._bezoekersPasId != value))
                {
                    this.OnBezoekersPasIdChanging(value);
                    this.RaiseDataMemberChanging("BezoekersPasId");
                    this.ValidateProperty("BezoekersPasId", value);
                    this._bezoekersPasId = value;
                    this.RaiseDataMemberChanged("BezoekersPasId");
                    this.OnBezoekersPasIdChanged();
                }
            }
        }

        private System.Nullable<decimal> _boekingsprijs;
        
        /// <summary>
        /// Krijgt of zet de Boekingsprijs waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> Boekingsprijs
        {
            get
            {
                return this._boekingsprijs;
            }
            set
            {
                // Decimal != compares numeric value, not scale. For example, 12.50m and 12.5m are
                // equal, so assigning 12.5m over 12.50m is ignored and the stored value keeps its
                // two decimal places. A change of scale alone never reaches validation or
                // listeners.
                if ((this._boekingsprijs != value))
                {
                    this.OnBoekingsprijsChanging(value);
                    this.RaiseDataMemberChanging("Boekingsprijs");
                    this.ValidateProperty("Boekingsprijs", value);
                    this._boekingsprijs = value;
                    this.RaiseDataMemberChanged("Boekingsprijs");
                    this.OnBoekingsprijsChanged();
                }
            }
        }

        private System.Nullable<decimal> _btw;
        
        /// <summary>
        /// Krijgt of zet de BTW waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> BTW
        {
            get
            {
                return this._btw;
            }
            set
            {
                // The same decimal rule applies: 21m over 21.00m counts as no change and raises
                // nothing.
                if ((this._btw != value))
                {
                    this.OnBTWChanging(value);
                    this.RaiseDataMemberChanging("BTW");
                    this.ValidateProperty("BTW", value);
                    this._btw = value;
                    this.RaiseDataMemberChanged("BTW");
                    this.OnBTWChanged();
                }
            }
        }

        private System.Nullable<System.DateTime> _collectedAt;
        
        /// <summary>
        /// Krijgt of zet de CollectedAt waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> CollectedAt
        {
            get
            {
                return this._collectedAt;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Utc value and a Local
                // value with the same ticks count as equal, so changing only the Kind is not
                // stored and raises nothing.
                if ((this._collectedAt != value))
                {
                    this.OnCollectedAtChanging(value);
                    this.RaiseDataMemberChanging("CollectedAt");
                    this.ValidateProperty("CollectedAt", value);
                    this._collectedAt = value;
                    this.RaiseDataMemberChanged("CollectedAt");
                    this.OnCollectedAtChanged();
                }
            }
        }

        private System.Nullable<int> _collectedByAccount;
        
        /// <summary>
        /// Krijgt of zet de CollectedByAccount waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> CollectedByAccount
        {
            get
            {
                return this._collectedByAccount;
            }
            set
            {
                // Only the account id is held. No reference property in this class has to be kept
                // in step with it.
                if ((this._collectedByAccount != value))
                {
                    this.OnCollectedByAccountChanging(value);
                    this.RaiseDataMemberChanging("CollectedByAccount");
                    this.ValidateProperty("CollectedByAccount", value);
                    this._collectedByAccount = value;
                    this.RaiseDataMemberChanged("CollectedByAccount");
                    this.OnCollectedByAccountChanged();
                }
            }
        }

        private System.Nullable<int> _collectedByBoxOffice;
        
        /// <summary>
        /// Krijgt of zet de CollectedByBoxOffice waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> CollectedByBoxOffice
        {
            get
            {
                return this._collectedByBoxOffice;
            }
            set
            {
                // Only the id is held. Nothing in this class ties it to CollectedByAccount or
                // CollectedAt, so setting one leaves the others as they were.
                if ((this._collectedByBoxOffice != value))
                {
                    this.OnCollectedByBoxOfficeChanging(value);
                    this.RaiseDataMemberChanging("CollectedByBoxOffice");
                    this.ValidateProperty("CollectedByBoxOffice", value);
                    this._collectedByBoxOffice = value;
                    this.RaiseDataMemberChanged("CollectedByBoxOffice");
                    this.OnCollectedByBoxOfficeChanged();
                }
            }
        }

        private System.Nullable<bool> _export;
        
        /// <summary>
        /// Krijgt of zet de Export waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> Export
        {
            get
            {
                return this._export;
            }
            set
            {
                // This is a nullable bool like Afgehaald: null, false and true are three distinct
                // values, and null to false is a change.
                if ((this._export != value))
                {
                    this.OnExportChanging(value);
                    this.RaiseDataMemberChanging("Export");
                    this.ValidateProperty("Export", value);
                    this._export = value;
                    this.RaiseDataMemberChanged("Export");
                    this.OnExportChanged();
                }
            }
        }

        private string _externalRef1;
        
        /// <summary>
        /// Krijgt of zet de ExternalRef1 waarde.
        /// </summary>
        [DataMember()]
        public string ExternalRef1
        {
            get
            {
                return this._externalRef1;
            }
            set
            {
                // String != compares content ordinally. A new instance with the same text counts
                // as no change, while "abc" to "ABC" counts as a change. Null and the empty string
                // differ, so null to "" runs the full sequence.
                if ((this._externalRef1 != value))
                {
                    this.OnExternalRef1Changing(value);
                    this.RaiseDataMemberChanging("ExternalRef1");
                    this.ValidateProperty("ExternalRef1", value);
                    this._externalRef1 = value;
                    this.RaiseDataMemberChanged("ExternalRef1");
                    this.OnExternalRef1Changed();
                }
            }
        }

        private string _externalRef2;
        
        /// <summary>
        /// Krijgt of zet de ExternalRef2 waarde.
        /// </summary>
        [DataMember()]
        public string ExternalRef2
        {
            get
            {
                return this._externalRef2;
            }
            set
            {
                // The same string rules apply as for ExternalRef1. The two properties are set
                // independently, and neither setter looks at the other.
                if ((this._externalRef2 != value))
                {
                    this.OnExternalRef2Changing(value);
                    this.RaiseDataMemberChanging("ExternalRef2");
                    this.ValidateProperty("ExternalRef2", value);
                    this._externalRef2 = value;
                    this.RaiseDataMemberChanged("ExternalRef2");
                    this.OnExternalRef2Changed();
                }
            }
        }

        private int _externalTypeId;
        
        /// <summary>
        /// Krijgt of zet de ExternalTypeId waarde.
        /// </summary>
        [DataMember()]
        public int ExternalTypeId
        {
            get
            {
                return this._externalTypeId;
            }
            set
            {
                // Plain int with a default of 0. On a new instance, assigning 0 is a no-op, so
                // validation never sees it. A check on this property therefore does not fire when
                // 0 is set on a fresh object.
                if ((this._externalTypeId != value))
                {
                    this.OnExternalTypeIdChanging(value);
                    this.RaiseDataMemberChanging("ExternalTypeId");
                    this.ValidateProperty("ExternalTypeId", value);
                    this._externalTypeId = value;
                    this.RaiseDataMemberChanged("ExternalTypeId");
                    this.OnExternalTypeIdChanged();
                }
            }
        }

        private string _extraInfo;
        
        /// <summary>
        /// Krijgt of zet de ExtraInfo waarde.
        /// </summary>
        [DataMember()]
        public string ExtraInfo
        {
            get
            {
                return this._extraInfo;
            }
            set
            {
                // The same ordinal string comparison applies. Null and the empty string count as
                // different values, so clearing the field to "" after null raises notifications.
                if ((this._extraInfo != value))
                {
                    this.OnExtraInfoChanging(value);
                    this.RaiseDataMemberChanging("ExtraInfo");
                    this.ValidateProperty("ExtraInfo", value);
                    this._extraInfo = value;
                    this.RaiseDataMemberChanged("ExtraInfo");
                    this.OnExtraInfoChanged();
                }
            }
        }

        private int _id;
        
        /// <summary>
        /// Krijgt of zet de Id waarde.
        /// </summary>
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Plain int with a default of 0, like ExternalTypeId. Assigning 0 to a new
                // instance skips the hooks, notification and validation entirely, and any other
                // value on a fresh object runs them.
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.OnIdChanged();
                }
            }
        }

        private System.Nullable<int> _isTeruggeboektIn;
        
        /// <summary>
        /// Krijgt of zet de IsTeruggeboektIn waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> IsTeruggeboektIn
        {
            get
            {
                return this._isTeruggeboektIn;
            }
            set
            {
                // Nullable int: null and 0 are distinct values, and moving between them counts as
                // a change.
                if ((this._isTeruggeboektIn != value))
                {
                    this.OnIsTeruggeboektInChanging(value);
                    this.RaiseDataMemberChanging("IsTeruggeboektIn");
                    this.ValidateProperty("IsTeruggeboektIn", value);
                    this._isTeruggeboektIn = value;
                    this.RaiseDataMemberChanged("IsTeruggeboektIn");
                    this.OnIsTeruggeboektInChanged();
                }
            }
        }

        private System.Nullable<int> _kaartsoortID;
        
        /// <summary>
        /// Krijgt of zet de KaartsoortID waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> KaartsoortID
        {
            get
            {
                return this._kaartsoortID;
            }
            set
            {
                // Held apart from the Kaartsoort reference below. Setting the id does not update
                // the reference, and setting the reference does not update the id.
                if ((this._kaartsoortID != value))
                {
                    this.OnKaartsoortIDChanging(value);
                    this.RaiseDataMemberChanging("KaartsoortID");
                    this.ValidateProperty("KaartsoortID", value);
                    this._kaartsoortID = value;
                    this.RaiseDataMemberChanged("KaartsoortID");
                    this.OnKaartsoortIDChanged();
                }
            }
        }

        private string _kaartsoortNaam;
        
        /// <summary>
        /// Krijgt of zet de KaartsoortNaam waarde.
        /// </summary>
        [DataMember()]
        public string KaartsoortNaam
        {
            get
            {
                return this._kaartsoortNaam;
            }
            set
            {
                // Stored on its own. Changing KaartsoortID or the Kaartsoort reference does not
                // refresh this text, so it keeps whatever was last assigned.
                if ((this._kaartsoortNaam != value))
                {
                    this.OnKaartsoortNaamChanging(value);
                    this.RaiseDataMemberChanging("KaartsoortNaam");
                    this.ValidateProperty("KaartsoortNaam", value);
                    this._kaartsoortNaam = value;
                    this.RaiseDataMemberChanged("KaartsoortNaam");
                    this.OnKaartsoortNaamChanged();
                }
            }
        }

        private System.Nullable<decimal> _kortingsPercentage;
        
        /// <summary>
        /// Krijgt of zet de KortingsPercentage waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> KortingsPercentage
        {
            get
            {
                return this._kortingsPercentage;
            }
            set
            {
                // The decimal scale rule applies. For example, 10m over 10.0m is no change, so the
                // stored value keeps its original scale.
                if ((this._kortingsPercentage != value))
                {
                    this.OnKortingsPercentageChanging(value);
                    this.RaiseDataMemberChanging("KortingsPercentage");
                    this.ValidateProperty("KortingsPercentage", value);
                    this._kortingsPercentage = value;
                    this.RaiseDataMemberChanged("KortingsPercentage");
                    this.OnKortingsPercentageChanged();
                }
            }
        }

        private System.Nullable<int> _opvoeringID;
        
        /// <summary>
        /// Krijgt of zet de OpvoeringID waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> OpvoeringID
        {
            get
            {
                return this._opvoeringID;
            }
            set
            {
                // Held apart from the Opvoering reference below. Neither setter updates the other.
                if ((this._opvoeringID != value))
                {
                    this.OnOpvoeringIDChanging(value);
                    this.RaiseDataMemberChanging("OpvoeringID");
                    this.ValidateProperty("OpvoeringID", value);
                    this._opvoeringID = value;
                    this.RaiseDataMemberChanged("OpvoeringID");
                    this.OnOpvoeringIDChanged();
                }
            }
        }

        private string _opvoeringNaam;
        
        /// <summary>
        /// Krijgt of zet de OpvoeringNaam waarde.
        /// </summary>
        [DataMember()]
        public string OpvoeringNaam
        {
            get
            {
                return this._opvoeringNaam;
            }
            set
            {
                // Stored on its own. Changing OpvoeringID or Opvoering does not refresh this text.
                if ((this._opvoeringNaam != value))
                {
                    this.OnOpvoeringNaamChanging(value);
                    this.RaiseDataMemberChanging("OpvoeringNaam");
                    this.ValidateProperty("OpvoeringNaam", value);
                    this._opvoeringNaam = value;
                    this.RaiseDataMemberChanged("OpvoeringNaam");
                    this.OnOpvoeringNaamChanged();
                }
            }
        }

        private System.Nullable<int> _packageId;
        
        /// <summary>
        /// Krijgt of zet de PackageId waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> PackageId
        {
            get
            {
                return this._packageId;
            }
            set
            {
                // Only the id is held. This class has no matching reference property.
                if ((this._packageId != value))
                {
                    this.OnPackageIdChanging(value);
                    this.RaiseDataMemberChanging("PackageId");
                    this.ValidateProperty("PackageId", value);
                    this._packageId = value;
                    this.RaiseDataMemberChanged("PackageId");
                    this.OnPackageIdChanged();
                }
            }
        }

        private System.Nullable<decimal> _prijs;
        
        /// <summary>
        /// Krijgt of zet de Prijs waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> Prijs
        {
            get
            {
                return this._prijs;
            }
            set
            {
                // The decimal scale rule applies here too. For example, 5.00m over 5m is ignored,
                // and nothing links Prijs to Boekingsprijs, BTW or KortingsPercentage in this
                // class.
                if ((this._prijs != value))
                {
                    this.OnPrijsChanging(value);
                    this.RaiseDataMemberChanging("Prijs");
                    this.ValidateProperty("Prijs", value);
                    this._prijs = value;
                    this.RaiseDataMemberChanged("Prijs");
                    this.OnPrijsChanged();
                }
            }
        }

        private System.Nullable<int> _productID;
        
        /// <summary>
        /// Krijgt of zet de ProductID waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ProductID
        {
            get
            {
                return this._productID;
            }
            set
            {
                // Held apart from the Product reference below. Neither setter updates the other.
                if ((this._productID != value))
                {
                    this.OnProductIDChanging(value);
                    this.RaiseDataMemberChanging("ProductID");
                    this.ValidateProperty("ProductID", value);
                    this._productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                    this.OnProductIDChanged();
                }
            }
        }

        private string _productNaam;
        
        /// <summary>
        /// Krijgt of zet de ProductNaam waarde.
        /// </summary>
        [DataMember()]
        public string ProductNaam
        {
            get
            {
                return this._productNaam;
            }
            set
            {
                // Stored on its own. Changing ProductID or Product does not refresh this text.
                if ((this._productNaam != value))
                {
                    this.OnProductNaamChanging(value);
                    this.RaiseDataMemberChanging("ProductNaam");
                    this.ValidateProperty("ProductNaam", value);
                    this._productNaam = value;
                    this.RaiseDataMemberChanged("ProductNaam");
                    this.OnProductNaamChanged();
                }
            }
        }

        private System.Nullable<int> _rangID;
        
        /// <summary>
        /// Krijgt of zet de RangID waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> RangID
        {
            get
            {
                return this._rangID;
            }
            set
            {
                // Held apart from the Rang reference below. Neither setter updates the other.
                if ((this._rangID != value))
                {
                    this.OnRangIDChanging(value);
                    this.RaiseDataMemberChanging("RangID");
                    this.ValidateProperty("RangID", value);
                    this._rangID = value;
                    this.RaiseDataMemberChanged("RangID");
                    this.OnRangIDChanged();
                }
            }
        }

        private System.Nullable<bool> _sendTicketByPost;
        
        /// <summary>
        /// Krijgt of zet de SendTicketByPost waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> SendTicketByPost
        {
            get
            {
                return this._sendTicketByPost;
            }
            set
            {
                // This is a nullable bool: null, false and true are distinct values, and null to
                // false counts as a change.
                if ((this._sendTicketByPost != value))
                {
                    this.OnSendTicketByPostChanging(value);
                    this.RaiseDataMemberChanging("SendTicketByPost");
                    this.ValidateProperty("SendTicketByPost", value);
                    this._sendTicketByPost = value;
                    this.RaiseDataMemberChanged("SendTicketByPost");
                    this.OnSendTicketByPostChanged();
                }
            }
        }

        private System.Nullable<System.DateTime> _timeDateStamp;
        
        /// <summary>
        /// Krijgt of zet de TimeDateStamp waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> TimeDateStamp
        {
            get
            {
                return this._timeDateStamp;
            }
            set
            {
                // As with CollectedAt, equality ignores DateTime.Kind. Only a different tick count
                // is stored and notified. Nothing here sets this value automatically when other
                // properties change.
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

        private System.Nullable<int> _transactieId;
        
        /// <summary>
        /// Krijgt of zet de TransactieId waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> TransactieId
        {
            get
            {
                return this._transactieId;
            }
            set
            {
                // Nothing in this class keeps TransactieId and the Transaction reference in step.
                // Each is set on its own.
                if ((this._transactieId != value))
                {
                    this.OnTransactieIdChanging(value);
                    this.RaiseDataMemberChanging("TransactieId");
                    this.ValidateProperty("TransactieId", value);
                    this._transactieId = value;
                    this.RaiseDataMemberChanged("TransactieId");
                    this.OnTransactieIdChanged();
                }
            }
        }

        private System.Nullable<int> _volgorde;
        
        /// <summary>
        /// Krijgt of zet de Volgorde waarde.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> Volgorde
        {
            get
            {
                return this._volgorde;
            }
            set
            {
                // Nullable int: null and 0 are distinct values. The setter does no range or
                // ordering check beyond what ValidateProperty applies.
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
        /// Reference properties have no Changing/Changed hooks declared, so only the base
        /// notification and validation run. They are DataMembers, so the object travels with both
        /// the ids and these references, which may disagree.
        /// </summary>
        private AbonnementType _abonnementType;

        /// <summary>
        /// Krijgt of zet de AbonnementType waarde.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DataMember()]
        public AbonnementType AbonnementType
        {
            get
            {
                return this._abonnementType;
            }
            set
            {
                // For a class type, != compares references unless that type overloads the
                // operator. With plain reference comparison, a separate instance with the same
                // content counts as a change and runs the full sequence.
                if ((this._abonnementType != value))
                {
                    // The same order applies as for the scalar setters: notify, validate, assign,
                    // notify. A validation failure leaves the old reference in place.
                    this.RaiseDataMemberChanging("AbonnementType");
                    this.ValidateProperty("AbonnementType", value);
                    this._abonnementType = value;
                    this.RaiseDataMemberChanged("AbonnementType");
                }
            }
        }

        private Bezoeker _bezoeker;

        /// <summary>
        /// Krijgt of zet de Bezoeker waarde.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DataMember()]
        public Bezoeker Bezoeker
        {
            get
            {
                return this._bezoeker;
            }
            set
            {
                // Setting Bezoeker does not update BezoekerId. Assigning null clears only this
                // reference.
                if ((this._bezoeker != value))
                {
                    this.RaiseDataMemberChanging("Bezoeker");
                    this.ValidateProperty("Bezoeker", value);
                    this._bezoeker = value;
                    this.RaiseDataMemberChanged("Bezoeker");
                }
            }
        }

        private BezoekersPas _bezoekersPas;

        /// <summary>
        /// Krijgt of zet de BezoekersPas waarde.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DataMember()]
        public BezoekersPas BezoekersPas
        {
            get
            {
                return this._bezoekersPas;
            }
            set
            {
                // Setting BezoekersPas does not update BezoekersPasId. Assigning null clears only
                // this reference.
                if ((this._bezoekersPas != value))
                {
                    this.RaiseDataMemberChanging("BezoekersPas");
                    this.ValidateProperty("BezoekersPas", value);
                    this._bezoekersPas = value;
                    this.RaiseDataMemberChanged("BezoekersPas");
                }
            }
        }

        private Kaartsoort _kaartsoort;

        /// <summary>
        /// Krijgt of zet de Kaartsoort waarde.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DataMember()]
        public Kaartsoort Kaartsoort
        {
            get
            {
                return this._kaartsoort;
            }
            set
            {
                // Setting Kaartsoort updates neither KaartsoortID nor KaartsoortNaam.
                if ((this._kaartsoort != value))
                {
                    this.RaiseDataMemberChanging("Kaartsoort");
                    this.ValidateProperty("Kaartsoort", value);
                    this._kaartsoort = value;
                    this.RaiseDataMemberChanged("Kaartsoort");
                }
            }
        }

        private Opvoering _opvoering;

        /// <summary>
        /// Krijgt of zet de Opvoering waarde.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DataMember()]
        public Opvoering Opvoering
        {
            get
            {
                return this._opvoering;
            }
            set
            {
                // Setting Opvoering updates neither OpvoeringID nor OpvoeringNaam.
                if ((this._opvoering != value))
                {
                    this.RaiseDataMemberChanging("Opvoering");
                    this.ValidateProperty("Opvoering", value);
                    this._opvoering = value;
                    this.RaiseDataMemberChanged("Opvoering");
                }
            }
        }

        private Product _product;

        /// <summary>
        /// Krijgt of zet de Product waarde.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DataMember()]
        public Product Product
        {
            get
            {
                return this._product;
            }
            set
            {
                // Setting Product updates neither ProductID nor ProductNaam.
                if ((this._product != value))
                {
                    this.RaiseDataMemberChanging("Product");
                    this.ValidateProperty("Product", value);
                    this._product = value;
                    this.RaiseDataMemberChanged("Product");
                }
            }
        }

        private Rang _rang;

        /// <summary>
        /// Krijgt of zet de Rang waarde.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DataMember()]
        public Rang Rang
        {
            get
            {
                return this._rang;
            }
            set
            {
                // Setting Rang does not update RangID.
                if ((this._rang != value))
                {
                    this.RaiseDataMemberChanging("Rang");
                    this.ValidateProperty("Rang", value);
                    this._rang = value;
                    this.RaiseDataMemberChanged("Rang");
                }
            }
        }

        private Transaction _transaction;

        /// <summary>
        /// Krijgt of zet de Transaction waarde.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DataMember()]
        public Transaction Transaction
        {
            get
            {
                return this._transaction;
            }
            set
            {
                // Setting Transaction does not update TransactieId.
                if ((this._transaction != value))
                {
                    this.RaiseDataMemberChanging("Transaction");
                    this.ValidateProperty("Transaction", value);
                    this._transaction = value;
                    this.RaiseDataMemberChanged("Transaction");
                }
            }
        }
    }

    #endregion [ Entity ]
}
