using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;
namespace DallaNex.EntityFramework.Models
{
    #region leeftijdscategorie

    /// <summary>
    /// The 'Leeftijdscategorie' entity class.
    /// </summary>
    /// <remarks>
    /// To extend the functionality of this entity, create a partial class
    /// of the same name in a different file. Maintain the same namespace to enable
    /// the partial class extension to mesh seamlessly with this generated code.
    /// 
    /// NOTE: Custom Data Annotations are best placed on the 'buddy class' - please
    /// refer to the documentation or the 'Task List' in Visual Studio for a link to the topic.
    /// </remarks>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class Leeftijdscategorie : ComplexObject
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked whenever the value of the Bovengrens property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnBovengrensChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Id property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnIdChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Name property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnNameChanged();

        /// <summary>
        /// This method is invoked whenever the value of the Ondergrens property has
        /// been successfully changed and should be used to raise any additional
        /// notifications. For example, to manually indicate that the value of a read only
        /// property based on this property has changed.
        /// </summary>
        partial void OnOndergrensChanged();

        #endregion

        #region Construction

        /// <summary>
        /// Runs the OnCreated hook as the last step of construction. When no other part of this
        /// partial class implements it, the call does nothing.
        /// </summary>
        public Leeftijdscategorie()
        {
            this.OnCreated();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'Bovengrens' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> Bovengrens
        {
            get
            {
                return this._bovengrens;
            }
            set
            {
                // Equal values return early, so no events, validation or hook run. For int? two
                // nulls compare equal, while null and 0 differ, so clearing a 0 to null counts as
                // a change.
                if ((this._bovengrens != value))
                {
                    // Raised while the old value is still in the field, so whatever tracks changes
                    // to this member sees the state before the write.
                    this.RaiseDataMemberChanging("Bovengrens");
                    // Validation is given the incoming value because the field still holds the old
                    // one at this point.
                    this.ValidateProperty("Bovengrens", value);
                    this._bovengrens = value;
                    this.RaiseDataMemberChanged("Bovengrens");
                    // The hook runs last, after the field is stored and listeners are told. It can
                    // read the new value and raise notices for dependent properties.
                    this.OnBovengrensChanged();
                }
            }
        }
        /// <summary>
        /// Ondergrens and Bovengrens are set independently, and either may be null on its own.
        /// </summary>
        private System.Nullable<int> _bovengrens;

        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnIdChanged();
                }
            }
        }
        private int _id;

        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // String != compares text ordinally. A new instance with the same characters is no
                // change, but a change of case is.
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        private string _name;

        /// <summary>
        /// Gets or sets the 'Ondergrens' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> Ondergrens
        {
            get
            {
                return this._ondergrens;
            }
            set
            {
                if ((this._ondergrens != value))
                {
                    this.RaiseDataMemberChanging("Ondergrens");
                    this.ValidateProperty("Ondergrens", value);
                    this._ondergrens = value;
                    this.RaiseDataMemberChanged("Ondergrens");
                    this.OnOndergrensChanged();
                }
            }
        }
        private System.Nullable<int> _ondergrens;

        #endregion
    }

    #endregion
}
