/*
 * Carries one TextType record to the client as a WCF RIA Services ComplexObject with a string
 * Description, an int Id, a bool IsHtml and a string Key. Each setter ignores an unchanged value.
 * Otherwise it raises the changing notification, validates, stores and raises the changed
 * notification.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Security;
    using System.ServiceModel.DomainServices.Client;

    // Models for use by the Silverlight application
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class TextType : ComplexObject
    {
        private string _description;
        private int _id;
        /// <summary>
        /// Plain bool, so a new TextType reports false rather than an unset state.
        /// </summary>
        private bool _isHtml;
        /// <summary>
        /// Stored independently of _id and _description; nothing in this class checks Key for
        /// uniqueness or content.
        /// </summary>
        private string _key;

        /// <summary>
        /// Leaves Description and Key null, Id at 0 and IsHtml false.
        /// </summary>
        public TextType()
        {
        }

        [DataMember()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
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
        public bool IsHtml
        {
            get
            {
                return this._isHtml;
            }
            set
            {
                // A bool has only two values, so every call that passes this check flips IsHtml
                // and raises both notifications.
                if ((this._isHtml != value))
                {
                    this.RaiseDataMemberChanging("IsHtml");
                    this.ValidateProperty("IsHtml", value);
                    this._isHtml = value;
                    this.RaiseDataMemberChanged("IsHtml");
                }
            }
        }

        [DataMember()]
        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                if ((this._key != value))
                {
                    // Notifies with the literal "Key"; renaming the property without changing the
                    // three strings would report changes under the old name.
                    this.RaiseDataMemberChanging("Key");
                    this.ValidateProperty("Key", value);
                    this._key = value;
                    this.RaiseDataMemberChanged("Key");
                }
            }
        }
    }
}
