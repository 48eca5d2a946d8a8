/*
 * Holds one WalletTypeTicket row on the client as a WCF RIA Services complex object: a
 * WalletTypeId, a TicketTypeId and a Kaartsoorten reference of type Kaartsoort, with no Id of its
 * own. Each setter skips equal values; otherwise it calls its Changing hook, raises the changing
 * notice, validates, stores, raises the changed notice and calls its Changed hook.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'WalletTypeTicket' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class WalletTypeTicket : ComplexObject
    {
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Changing hooks get the proposed value before validation and storage; Changed hooks run
        /// after the store and the changed notice. Hooks that are not implemented are never called.
        /// </summary>
        partial void OnKaartsoortenChanging(Kaartsoort value);
        partial void OnKaartsoortenChanged();
        partial void OnTicketTypeIdChanging(int value);
        partial void OnTicketTypeIdChanged();
        partial void OnWalletTypeIdChanging(int value);
        partial void OnWalletTypeIdChanged();
        #endregion
        
        /// <summary>
        /// Both ids start at 0 and Kaartsoorten at null before OnCreated runs.
        /// </summary>
        public WalletTypeTicket()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// 'Kaartsoorten' relationship property.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Kaartsoort Kaartsoorten
        {
            get
            {
                return this._kaartsoorten;
            }
            set
            {
                // Kaartsoorten and TicketTypeId are stored separately; setting one leaves the
                // other as it was.
                if ((this._kaartsoorten != value))
                {
                    this.OnKaartsoortenChanging(value);
                    this.RaiseDataMemberChanging("Kaartsoorten");
                    this.ValidateProperty("Kaartsoorten", value);
                    this._kaartsoorten = value;
                    this.RaiseDataMemberChanged("Kaartsoorten");
                    this.OnKaartsoortenChanged();
                }
            }
        }
        private Kaartsoort _kaartsoorten;
        
        [DataMember()]
        public int TicketTypeId
        {
            get
            {
                return this._ticketTypeId;
            }
            set
            {
                // TicketTypeId is a plain int, so a new instance reads 0 and assigning 0 then
                // raises nothing.
                if ((this._ticketTypeId != value))
                {
                    this.OnTicketTypeIdChanging(value);
                    this.RaiseDataMemberChanging("TicketTypeId");
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaiseDataMemberChanged("TicketTypeId");
                    this.OnTicketTypeIdChanged();
                }
            }
        }
        private int _ticketTypeId;
        
        [DataMember()]
        public int WalletTypeId
        {
            get
            {
                return this._walletTypeId;
            }
            set
            {
                if ((this._walletTypeId != value))
                {
                    this.OnWalletTypeIdChanging(value);
                    this.RaiseDataMemberChanging("WalletTypeId");
                    // A validation failure here leaves the previous WalletTypeId in place and
                    // skips the changed notice and hook.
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
