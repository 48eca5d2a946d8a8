/*
 * Holds one WalletVisitor row on the client as a WCF RIA Services complex object: an Id, a Code
 * string, a TimeDateStamp, three int ids for the visitor, wallet and wallet type, and a Bezoeker
 * reference. Every setter here follows the same guarded order: return on an equal value, then
 * Changing hook, data-member changing notice, validation, store, data-member changed notice and
 * Changed hook. The Bezoeker reference and VisitorId are separate fields, and neither setter
 * updates the other.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'WalletVisitor' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class WalletVisitor : ComplexObject
    {
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Changing hooks receive the proposed value before it is validated or stored; Changed
        /// hooks run after the store. Hooks that are not implemented are never called.
        /// </summary>
        partial void OnBezoekerChanging(Bezoeker value);
        partial void OnBezoekerChanged();
        partial void OnCodeChanging(string value);
        partial void OnCodeChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnTimeDateStampChanging(System.DateTime value);
        partial void OnTimeDateStampChanged();
        partial void OnVisitorIdChanging(int value);
        partial void OnVisitorIdChanged();
        partial void OnWalletIdChanging(int value);
        partial void OnWalletIdChanged();
        partial void OnWalletTypeIdChanging(int value);
        partial void OnWalletTypeIdChanged();
        #endregion
        
        /// <summary>
        /// When OnCreated runs, all four ints are 0, Code and Bezoeker are null, and TimeDateStamp
        /// is DateTime.MinValue.
        /// </summary>
        public WalletVisitor()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// 'Bezoeker' relationship property.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Bezoeker Bezoeker
        {
            get
            {
                return this._bezoeker;
            }
            set
            {
                // Assigning Bezoeker leaves VisitorId unchanged, and assigning VisitorId leaves
                // Bezoeker unchanged.
                if ((this._bezoeker != value))
                {
                    this.OnBezoekerChanging(value);
                    this.RaiseDataMemberChanging("Bezoeker");
                    this.ValidateProperty("Bezoeker", value);
                    this._bezoeker = value;
                    this.RaiseDataMemberChanged("Bezoeker");
                    this.OnBezoekerChanged();
                }
            }
        }
        private Bezoeker _bezoeker;
        
        [DataMember()]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                // Code is compared by contents; null and the empty string differ, so switching
                // between them notifies.
                if ((this._code != value))
                {
                    this.OnCodeChanging(value);
                    this.RaiseDataMemberChanging("Code");
                    this.ValidateProperty("Code", value);
                    this._code = value;
                    this.RaiseDataMemberChanged("Code");
                    this.OnCodeChanged();
                }
            }
        }
        private string _code;
        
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
        
        [DataMember()]
        public System.DateTime TimeDateStamp
        {
            get
            {
                return this._timeDateStamp;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. Assigning the same tick count
                // with a different Kind, such as Utc over Local, therefore counts as unchanged,
                // and the stored Kind is kept.
                if ((this._timeDateStamp != value))
                {
                    this.OnTimeDateStampChanging(value);
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    // Validation runs after the changing notice. If it throws, the old stamp stays
                    // and neither the changed notice nor OnTimeDateStampChanged follows.
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                    this.OnTimeDateStampChanged();
                }
            }
        }
        private System.DateTime _timeDateStamp;
        
        [DataMember()]
        public int VisitorId
        {
            get
            {
                return this._visitorId;
            }
            set
            {
                // VisitorId is a plain int starting at 0. For example, 5 to 5 is ignored, while 5
                // to 6 runs the full sequence.
                if ((this._visitorId != value))
                {
                    this.OnVisitorIdChanging(value);
                    this.RaiseDataMemberChanging("VisitorId");
                    this.ValidateProperty("VisitorId", value);
                    this._visitorId = value;
                    this.RaiseDataMemberChanged("VisitorId");
                    this.OnVisitorIdChanged();
                }
            }
        }
        private int _visitorId;
        
        [DataMember()]
        public int WalletId
        {
            get
            {
                return this._walletId;
            }
            set
            {
                // WalletId, WalletTypeId and VisitorId are independent fields; changing one leaves
                // the others as they were.
                if ((this._walletId != value))
                {
                    this.OnWalletIdChanging(value);
                    this.RaiseDataMemberChanging("WalletId");
                    this.ValidateProperty("WalletId", value);
                    this._walletId = value;
                    this.RaiseDataMemberChanged("WalletId");
                    this.OnWalletIdChanged();
                }
            }
        }
        private int _walletId;
        
        [DataMember()]
        public int WalletTypeId
        {
            get
            {
                return this._walletTypeId;
            }
            set
            {
                // As with the other ids, a rejected WalletTypeId leaves the previous value in
                // place.
                if ((this._walletTypeId != value))
                {
                    this.OnWalletTypeIdChanging(value);
                    this.RaiseDataMemberChanging("WalletTypeId");
                    this.ValidateProperty("WalletTypeId", value);
                    this._walletTypeId = value;
                    this.RaiseDataMemberChanged("WalletTypeId");
                    this.OnWalletTypeIdChanged();
                }
            }
        }
        private int _walletTypeId;
    }
}
