/*
 * A RIA Services complex object for a selectable visitor characteristic, carrying Id, Name, Order,
 * ParentId and DefaultOn as serialized data members. The checkbox members are read-only views over
 * these: Label returns Name, IsDefaultChecked returns DefaultOn and CheckBoxId returns Id. Every
 * setter follows the same guarded sequence of changing notification, validation, assignment and
 * changed notification.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace NormeVan
{
    /// <summary>
    /// The namespace is part of the data contract, so changing it changes the XML names the
    /// serializer reads and writes.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class VisitorCharacteristic : ComplexObject, IHierarchical, ICheckboxList
    {
        private bool _defaultOn;

        private int _id;

        private string _name;

        private int _order;

        private int _parentId;

        /// <summary>
        /// Text displayed next to the checkbox, can be null
        /// </summary>
        public string Label
        {
            // Label, IsDefaultChecked and CheckBoxId have no DataMember attribute, so they are
            // computed on each read and never serialized.
            get { return Name; }
        }

        /// <summary>
        /// The initial state of the checkbox
        /// </summary>
        public bool IsDefaultChecked
        {
            get { return DefaultOn; }
        }

        /// <summary>
        /// The unique ID used by the program to keep track of which boxes are checked
        /// </summary>
        public int CheckBoxId
        {
            get { return Id; }
        }

        /// <summary>
        /// Constructor for the VisitorCharacteristic type
        /// </summary>
        public VisitorCharacteristic()
        {
        }

        [DataMember()]
        public bool DefaultOn
        {
            get { return this._defaultOn; }
            set
            {
                // Assigning the current value returns early and raises no events.
                // RaiseDataMemberChanging fires before ValidateProperty, so if validation throws,
                // the field keeps its old value even though the changing event has already fired.
                if ((_defaultOn != value))
                {
                    this.RaiseDataMemberChanging("DefaultOn");
                    this.ValidateProperty("DefaultOn", value);
                    this._defaultOn = value;
                    this.RaiseDataMemberChanged("DefaultOn");
                }
            }
        }

        [DataMember()]
        public int Id
        {
            get { return this._id; }
            set
            {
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
                // The != operator on strings compares content, so assigning an equal string raises
                // no events.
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

        [DataMember()]
        public int ParentId
        {
            get { return this._parentId; }
            set
            {
                // ParentId stays 0 if it is never set.
                if ((_parentId != value))
                {
                    this.RaiseDataMemberChanging("ParentId");
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaiseDataMemberChanged("ParentId");
                }
            }
        }
    }
}
