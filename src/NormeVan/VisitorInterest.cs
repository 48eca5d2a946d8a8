/*
 * A RIA Services complex object for a visitor interest shown as a checkbox, holding Id, Name and
 * Order as data members. Unlike VisitorCharacteristic it has no parent or default flag, so every
 * interest starts unchecked and CheckBoxId mirrors Id.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace NormeVan
{
    /// <summary>
    /// This uses the same contract namespace as VisitorCharacteristic, and changing it changes the
    /// serialized XML names.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class VisitorInterest : ComplexObject, ICheckboxList
    {
        private int _id;

        private string _name;

        private int _order;

        /// <summary>
        /// Text displayed next to the checkbox, can be null
        /// </summary>
        public string Label
        {
            get { return Name; }
        }

        /// <summary>
        /// The initial state of the checkbox
        /// </summary>
        public bool IsDefaultChecked
        {
            // Always false, because interests store no default state.
            get { return false; }
        }

        /// <summary>
        /// The ID returned as the state of the checkbox
        /// </summary>
        public int CheckBoxId
        {
            get { return this.Id; }
        }

        /// <summary>
        /// Constructor for the VisitorInterest type
        /// </summary>
        public VisitorInterest()
        {
        }

        [DataMember()]
        public int Id
        {
            get { return this._id; }
            set
            {
                // Equal values return early with no events. If ValidateProperty throws, the field
                // stays unchanged after the changing event has fired.
                if ((_id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        [DataMember()]
        public string Name
        {
            get { return this._name; }
            set
            {
                // String != compares content, so setting an equal name does nothing.
                if ((_name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        [DataMember()]
        public int Order
        {
            get { return this._order; }
            set
            {
                if ((_order != value))
                {
                    this.RaiseDataMemberChanging("Order");
                    this.ValidateProperty("Order", value);
                    this._order = value;
                    this.RaiseDataMemberChanged("Order");
                }
            }
        }
    }
}
