/*
 * Holds one UitvoerderOpvoeringLocatie row on the client as a WCF RIA Services complex object that
 * ties an Uitvoerder, an Opvoering and a Locatie together, each as an object reference plus a
 * separate int id, alongside an Id and a Bijzonderheden text. Every setter runs the same guarded
 * sequence: skip equal values, call the Changing hook, raise the data-member changing notice,
 * validate, store, raise the changed notice, call the Changed hook. The three reference/id pairs
 * are stored independently, and no setter updates the other half of its pair.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'UitvoerderOpvoeringLocatie' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class UitvoerderOpvoeringLocatie : ComplexObject
    {
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Changing hooks see the proposed value before validation and before storage; Changed
        /// hooks see the stored state. Hooks without an implementing declaration are never called.
        /// </summary>
        partial void OnBijzonderhedenChanging(string value);
        partial void OnBijzonderhedenChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnLocatieChanging(Locatie value);
        partial void OnLocatieChanged();
        partial void OnLocatieIDChanging(int value);
        partial void OnLocatieIDChanged();
        partial void OnOpvoeringChanging(Opvoering value);
        partial void OnOpvoeringChanged();
        partial void OnOpvoeringIDChanging(int value);
        partial void OnOpvoeringIDChanged();
        partial void OnUitvoerderChanging(Uitvoerder value);
        partial void OnUitvoerderChanged();
        partial void OnUitvoerderIDChanging(int value);
        partial void OnUitvoerderIDChanged();
        #endregion
        
        /// <summary>
        /// At this point all four int fields are 0 and all references and Bijzonderheden are null.
        /// OnCreated is the only place this type runs custom code at construction.
        /// </summary>
        public UitvoerderOpvoeringLocatie()
        {
            this.OnCreated();
        }
        
        [DataMember()]
        public string Bijzonderheden
        {
            get
            {
                return this._bijzonderheden;
            }
            set
            {
                // Equal strings, including null over null, return without hooks or notices; an
                // empty string over null counts as a change.
                if ((this._bijzonderheden != value))
                {
                    this.OnBijzonderhedenChanging(value);
                    this.RaiseDataMemberChanging("Bijzonderheden");
                    // If validation throws here, the field keeps its old value and no changed
                    // notice or Changed hook follows, though the Changing hook and changing notice
                    // have already run.
                    this.ValidateProperty("Bijzonderheden", value);
                    this._bijzonderheden = value;
                    this.RaiseDataMemberChanged("Bijzonderheden");
                    this.OnBijzonderhedenChanged();
                }
            }
        }
        private string _bijzonderheden;
        
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id is independent of the three foreign-key ids; assigning it changes none of
                // them.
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
        private int _id;
        
        /// <summary>
        /// 'Locatie' relationship property.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Locatie Locatie
        {
            get
            {
                return this._locatie;
            }
            set
            {
                // Setting Locatie leaves LocatieID as it was, so the two can disagree until both
                // are assigned.
                if ((this._locatie != value))
                {
                    this.OnLocatieChanging(value);
                    this.RaiseDataMemberChanging("Locatie");
                    this.ValidateProperty("Locatie", value);
                    this._locatie = value;
                    this.RaiseDataMemberChanged("Locatie");
                    this.OnLocatieChanged();
                }
            }
        }
        private Locatie _locatie;

        /// <summary>
        /// 'LocatieID' foreign key property.
        /// </summary>
        [DataMember()]
        public int LocatieID
        {
            get
            {
                return this._locatieID;
            }
            set
            {
                // LocatieID is a plain int, so unlike a nullable id it cannot hold null. A fresh
                // instance reports 0, and assigning 0 then is ignored as unchanged.
                if ((this._locatieID != value))
                {
                    this.OnLocatieIDChanging(value);
                    this.RaiseDataMemberChanging("LocatieID");
                    this.ValidateProperty("LocatieID", value);
                    this._locatieID = value;
                    this.RaiseDataMemberChanged("LocatieID");
                    this.OnLocatieIDChanged();
                }
            }
        }
        private int _locatieID;
        
        /// <summary>
        /// 'Opvoering' relationship property.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Opvoering Opvoering
        {
            get
            {
                return this._opvoering;
            }
            set
            {
                // The same rule holds for Opvoering and OpvoeringID: neither setter updates the
                // other.
                if ((this._opvoering != value))
                {
                    this.OnOpvoeringChanging(value);
                    this.RaiseDataMemberChanging("Opvoering");
                    this.ValidateProperty("Opvoering", value);
                    this._opvoering = value;
                    this.RaiseDataMemberChanged("Opvoering");
                    this.OnOpvoeringChanged();
                }
            }
        }
        private Opvoering _opvoering;

        /// <summary>
        /// 'OpvoeringID' foreign key property.
        /// </summary>
        [DataMember()]
        public int OpvoeringID
        {
            get
            {
                return this._opvoeringID;
            }
            set
            {
                // OpvoeringID also starts at 0 and uses plain int equality; for example, 12 to 12
                // raises nothing, while 12 to 13 runs the full sequence.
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
        private int _opvoeringID;
        
        /// <summary>
        /// 'Uitvoerder' relationship property.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Uitvoerder Uitvoerder
        {
            get
            {
                return this._uitvoerder;
            }
            set
            {
                // Uitvoerder and UitvoerderID are likewise independent; replacing the reference
                // does not change the id.
                if ((this._uitvoerder != value))
                {
                    this.OnUitvoerderChanging(value);
                    this.RaiseDataMemberChanging("Uitvoerder");
                    this.ValidateProperty("Uitvoerder", value);
                    this._uitvoerder = value;
                    this.RaiseDataMemberChanged("Uitvoerder");
                    this.OnUitvoerderChanged();
                }
            }
        }
        private Uitvoerder _uitvoerder;

        /// <summary>
        /// 'UitvoerderID' foreign key property.
        /// </summary>
        [DataMember()]
        public int UitvoerderID
        {
            get
            {
                return this._uitvoerderID;
            }
            set
            {
                if ((this._uitvoerderID != value))
                {
                    // As with the other ids, validation precedes the store, so a rejected
                    // UitvoerderID leaves the previous value in place.
                    this.OnUitvoerderIDChanging(value);
                    this.RaiseDataMemberChanging("UitvoerderID");
                    this.ValidateProperty("UitvoerderID", value);
                    this._uitvoerderID = value;
                    this.RaiseDataMemberChanged("UitvoerderID");
                    this.OnUitvoerderIDChanged();
                }
            }
        }
        private int _uitvoerderID;
    }
}
