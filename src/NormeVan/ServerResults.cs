/*
 * Defines the client-side data shapes for a WCF RIA Services domain service. There is a box office
 * terminal description, a set of capacity counts per rank, and a family of operation results. Each
 * result pairs a status block (error flag, message flag, message text, confirmation text,
 * notification kind) with an optional payload. Every type derives from ComplexObject, so none has
 * a key or identity of its own. Every setter follows the same order: return if the value is
 * unchanged, announce the change, validate, store, then announce completion. HasError and
 * HasMessage skip the announcement before the change and raise only PropertyChanged.
 */
namespace NormeVan
{
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.ServiceModel.Web;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Client;
	using System.ServiceModel.DomainServices.Client.ApplicationServices;
	
	
	/// <summary>
	/// The contract namespace and each DataMember property name together form the wire contract.
	/// DataContractSerializer matches incoming members by these names, so renaming a property or
	/// changing this namespace makes the server's value deserialize as the default instead.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
	public sealed class BoxOfficeClient : ComplexObject
	{
		
		/// <summary>
		/// Enum-typed fields start at the numeric value 0 until assigned, whether or not the enum
		/// declares a member for 0.
		/// </summary>
		private DallaNex.BL.Enums.BoxOfficeTypes _boxOfficeType;
		
		private bool _hasKassaDisplay;
		
		private bool _hasKassaPrinter;
		
		private bool _hasPinTerminal;
		
		private int _id;
		
		private bool _isReseller;
		
		private bool _kassaPrinterIsAtax;
		
		private bool _kassaPrintEtickets;
		
		private string _name;
		
		private bool _printAddressTicketDefaultIsChecked;
		
		private DallaNex.BL.Enums.PrinterTypes _printerType;
		
		private int _sortOrder;
		
		/// <summary>
		/// The empty constructor leaves every field at its default: strings null, flags false,
		/// numbers 0, enums 0. DataMember sits on the properties, not the fields, so
		/// deserialization also writes through the setters below.
		/// </summary>
		public BoxOfficeClient()
		{
		}
		
		[DataMember()]
		public DallaNex.BL.Enums.BoxOfficeTypes BoxOfficeType
		{
			get
			{
				return this._boxOfficeType;
			}
			set
			{
				// The equality guard makes assigning the current value a no-op: no validation and
				// no events run. A binding that writes back the value it just read therefore
				// produces no change notifications.
				if ((this._boxOfficeType != value))
				{
					// The changing notification comes before the field write, so the framework
					// learns of the edit while the old value is still in place. Moving it below
					// the assignment would expose the new value at that point instead.
					this.RaiseDataMemberChanging("BoxOfficeType");
					// ValidateProperty checks the value against the property's validation
					// attributes and throws ValidationException on failure. Because it runs before
					// the assignment, a rejected value leaves the field unchanged and raises no
					// changed notification.
					this.ValidateProperty("BoxOfficeType", value);
					this._boxOfficeType = value;
					// This closes the pair opened by RaiseDataMemberChanging and lets bindings
					// refresh. Every data-member setter in this namespace keeps the same order:
					// changing, validate, assign, changed.
					this.RaiseDataMemberChanged("BoxOfficeType");
				}
			}
		}
		
		[DataMember()]
		public bool HasKassaDisplay
		{
			get
			{
				return this._hasKassaDisplay;
			}
			set
			{
				if ((this._hasKassaDisplay != value))
				{
					this.RaiseDataMemberChanging("HasKassaDisplay");
					this.ValidateProperty("HasKassaDisplay", value);
					this._hasKassaDisplay = value;
					this.RaiseDataMemberChanged("HasKassaDisplay");
				}
			}
		}
		
		[DataMember()]
		public bool HasKassaPrinter
		{
			get
			{
				return this._hasKassaPrinter;
			}
			set
			{
				if ((this._hasKassaPrinter != value))
				{
					this.RaiseDataMemberChanging("HasKassaPrinter");
					this.ValidateProperty("HasKassaPrinter", value);
					this._hasKassaPrinter = value;
					this.RaiseDataMemberChanged("HasKassaPrinter");
				}
			}
		}
		
		[DataMember()]
		public bool HasPinTerminal
		{
			get
			{
				return this._hasPinTerminal;
			}
			set
			{
				if ((this._hasPinTerminal != value))
				{
					this.RaiseDataMemberChanging("HasPinTerminal");
					this.ValidateProperty("HasPinTerminal", value);
					this._hasPinTerminal = value;
					this.RaiseDataMemberChanged("HasPinTerminal");
				}
			}
		}
		
		/// <summary>
		/// Id carries no uniqueness or range check here, and 0 is both a possible value and the
		/// unset default, so a freshly constructed object cannot be told apart from one whose Id is
		/// 0.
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
		public bool IsReseller
		{
			get
			{
				return this._isReseller;
			}
			set
			{
				if ((this._isReseller != value))
				{
					this.RaiseDataMemberChanging("IsReseller");
					this.ValidateProperty("IsReseller", value);
					this._isReseller = value;
					this.RaiseDataMemberChanged("IsReseller");
				}
			}
		}
		
		/// <summary>
		/// The lowercase spelling is also the serialized member name and the string used in the
		/// notifications. Changing the property name alone would stop matching the incoming member.
		/// Changing only the string literals would make bindings listen for a name that is never
		/// raised.
		/// </summary>
		[DataMember()]
		public bool kassaPrinterIsAtax
		{
			get
			{
				return this._kassaPrinterIsAtax;
			}
			set
			{
				if ((this._kassaPrinterIsAtax != value))
				{
					this.RaiseDataMemberChanging("kassaPrinterIsAtax");
					this.ValidateProperty("kassaPrinterIsAtax", value);
					this._kassaPrinterIsAtax = value;
					this.RaiseDataMemberChanged("kassaPrinterIsAtax");
				}
			}
		}
		
		[DataMember()]
		public bool KassaPrintEtickets
		{
			get
			{
				return this._kassaPrintEtickets;
			}
			set
			{
				if ((this._kassaPrintEtickets != value))
				{
					this.RaiseDataMemberChanging("KassaPrintEtickets");
					this.ValidateProperty("KassaPrintEtickets", value);
					this._kassaPrintEtickets = value;
					this.RaiseDataMemberChanged("KassaPrintEtickets");
				}
			}
		}
		
		[DataMember()]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal but distinct string
				// instance raises nothing. Going from null to an empty string counts as a change
				// and raises both notifications.
				if ((this._name != value))
				{
					this.RaiseDataMemberChanging("Name");
					this.ValidateProperty("Name", value);
					this._name = value;
					this.RaiseDataMemberChanged("Name");
				}
			}
		}
		
		[DataMember()]
		public bool PrintAddressTicketDefaultIsChecked
		{
			get
			{
				return this._printAddressTicketDefaultIsChecked;
			}
			set
			{
				if ((this._printAddressTicketDefaultIsChecked != value))
				{
					this.RaiseDataMemberChanging("PrintAddressTicketDefaultIsChecked");
					this.ValidateProperty("PrintAddressTicketDefaultIsChecked", value);
					this._printAddressTicketDefaultIsChecked = value;
					this.RaiseDataMemberChanged("PrintAddressTicketDefaultIsChecked");
				}
			}
		}
		
		/// <summary>
		/// PrinterType and BoxOfficeType are stored as the enum value received; no check here
		/// limits them to declared members.
		/// </summary>
		[DataMember()]
		public DallaNex.BL.Enums.PrinterTypes PrinterType
		{
			get
			{
				return this._printerType;
			}
			set
			{
				if ((this._printerType != value))
				{
					this.RaiseDataMemberChanging("PrinterType");
					this.ValidateProperty("PrinterType", value);
					this._printerType = value;
					this.RaiseDataMemberChanged("PrinterType");
				}
			}
		}
		
		/// <summary>
		/// SortOrder is carried as a plain number; nothing in this type orders anything by it or
		/// rejects duplicate or negative values.
		/// </summary>
		[DataMember()]
		public int SortOrder
		{
			get
			{
				return this._sortOrder;
			}
			set
			{
				if ((this._sortOrder != value))
				{
					this.RaiseDataMemberChanging("SortOrder");
					this.ValidateProperty("SortOrder", value);
					this._sortOrder = value;
					this.RaiseDataMemberChanged("SortOrder");
				}
			}
		}
	}
	
	/// <summary>
	/// Holds raw counts for one rank within one capacity group. No derived figure is computed here,
	/// and no check keeps Sold, Reserved and Locked within Capacity. Each count is stored exactly
	/// as the server sent it.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
	public sealed class CapacityAvailable : ComplexObject
	{
		
		private int _capacity;
		
		private int _capacityGroupId;
		
		/// <summary>
		/// The group and rank names travel next to their Ids, and nothing keeps a name consistent
		/// with its Id if either is reassigned on the client.
		/// </summary>
		private string _capacityGroupname;
		
		private int _id;
		
		private int _locked;
		
		private int _rankId;
		
		private string _rankname;
		
		private int _reserved;
		
		private int _sold;
		
		/// <summary>
		/// All counts start at 0 and both names at null, so an object built on the client reads as
		/// an empty group until every member is filled.
		/// </summary>
		public CapacityAvailable()
		{
		}
		
		[DataMember()]
		public int Capacity
		{
			get
			{
				return this._capacity;
			}
			set
			{
				if ((this._capacity != value))
				{
					this.RaiseDataMemberChanging("Capacity");
					this.ValidateProperty("Capacity", value);
					this._capacity = value;
					this.RaiseDataMemberChanged("Capacity");
				}
			}
		}
		
		[DataMember()]
		public int CapacityGroupId
		{
			get
			{
				return this._capacityGroupId;
			}
			set
			{
				if ((this._capacityGroupId != value))
				{
					this.RaiseDataMemberChanging("CapacityGroupId");
					this.ValidateProperty("CapacityGroupId", value);
					this._capacityGroupId = value;
					this.RaiseDataMemberChanged("CapacityGroupId");
				}
			}
		}
		
		[DataMember()]
		public string CapacityGroupname
		{
			get
			{
				return this._capacityGroupname;
			}
			set
			{
				if ((this._capacityGroupname != value))
				{
					this.RaiseDataMemberChanging("CapacityGroupname");
					this.ValidateProperty("CapacityGroupname", value);
					this._capacityGroupname = value;
					this.RaiseDataMemberChanged("CapacityGroupname");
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
		public int Locked
		{
			get
			{
				return this._locked;
			}
			set
			{
				if ((this._locked != value))
				{
					this.RaiseDataMemberChanging("Locked");
					this.ValidateProperty("Locked", value);
					this._locked = value;
					this.RaiseDataMemberChanged("Locked");
				}
			}
		}
		
		[DataMember()]
		public int RankId
		{
			get
			{
				return this._rankId;
			}
			set
			{
				if ((this._rankId != value))
				{
					this.RaiseDataMemberChanging("RankId");
					this.ValidateProperty("RankId", value);
					this._rankId = value;
					this.RaiseDataMemberChanged("RankId");
				}
			}
		}
		
		[DataMember()]
		public string Rankname
		{
			get
			{
				return this._rankname;
			}
			set
			{
				if ((this._rankname != value))
				{
					this.RaiseDataMemberChanging("Rankname");
					this.ValidateProperty("Rankname", value);
					this._rankname = value;
					this.RaiseDataMemberChanged("Rankname");
				}
			}
		}
		
		[DataMember()]
		public int Reserved
		{
			get
			{
				return this._reserved;
			}
			set
			{
				if ((this._reserved != value))
				{
					this.RaiseDataMemberChanging("Reserved");
					this.ValidateProperty("Reserved", value);
					this._reserved = value;
					this.RaiseDataMemberChanged("Reserved");
				}
			}
		}
		
		[DataMember()]
		public int Sold
		{
			get
			{
				return this._sold;
			}
			set
			{
				if ((this._sold != value))
				{
					this.RaiseDataMemberChanging("Sold");
					this.ValidateProperty("Sold", value);
					this._sold = value;
					this.RaiseDataMemberChanged("Sold");
				}
			}
		}
	}
	
	/// <summary>
	/// This result is a status block with no payload, so the whole outcome of the delete lives in
	/// these five members. It shares no base type with the other results except ComplexObject, so
	/// code reading the status must handle each result type separately.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
	public sealed class DeleteCashbookServerResult : ComplexObject
	{
		
		private string _confirmationMessage;
		
		/// <summary>
		/// Both flags default to false, so a result whose flags were never sent reads as "no error,
		/// no message".
		/// </summary>
		private bool _hasError;
		
		private bool _hasMessage;
		
		private string _message;
		
		private NotificationType _notification;
		
		public DeleteCashbookServerResult()
		{
		}
		
		[DataMember()]
		public string ConfirmationMessage
		{
			get
			{
				return this._confirmationMessage;
			}
			set
			{
				if ((this._confirmationMessage != value))
				{
					this.RaiseDataMemberChanging("ConfirmationMessage");
					this.ValidateProperty("ConfirmationMessage", value);
					this._confirmationMessage = value;
					this.RaiseDataMemberChanged("ConfirmationMessage");
				}
			}
		}
		
		/// <summary>
		/// The Editable(false) and ReadOnly(true) markings make data forms and grids show the value
		/// without offering an editor. The setter stays public so the serializer can still fill it.
		/// </summary>
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasError
		{
			get
			{
				return this._hasError;
			}
			// Unlike the other setters, this one omits RaiseDataMemberChanging and uses
			// RaisePropertyChanged. Bindings still update and validation still runs, but the
			// change is not reported through the data-member change pair.
			set
			{
				if ((this._hasError != value))
				{
					this.ValidateProperty("HasError", value);
					this._hasError = value;
					this.RaisePropertyChanged("HasError");
				}
			}
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasMessage
		{
			get
			{
				return this._hasMessage;
			}
			set
			{
				if ((this._hasMessage != value))
				{
					this.ValidateProperty("HasMessage", value);
					this._hasMessage = value;
					this.RaisePropertyChanged("HasMessage");
				}
			}
		}
		
		/// <summary>
		/// Nothing keeps HasMessage in step with Message. HasMessage can be false while text is
		/// present, or true while Message is null, depending on what arrived.
		/// </summary>
		[DataMember()]
		public string Message
		{
			get
			{
				return this._message;
			}
			set
			{
				if ((this._message != value))
				{
					this.RaiseDataMemberChanging("Message");
					this.ValidateProperty("Message", value);
					this._message = value;
					this.RaiseDataMemberChanged("Message");
				}
			}
		}
		
		/// <summary>
		/// Notification keeps whatever enum value the server sent. If none was sent, it stays at 0.
		/// </summary>
		[DataMember()]
		public NotificationType Notification
		{
			get
			{
				return this._notification;
			}
			set
			{
				if ((this._notification != value))
				{
					this.RaiseDataMemberChanging("Notification");
					this.ValidateProperty("Notification", value);
					this._notification = value;
					this.RaiseDataMemberChanged("Notification");
				}
			}
		}
	}
	
	/// <summary>
	/// This class has the same five status members as the cashbook delete result, but the two types
	/// are independent. A status member added to one is not present in the other unless it is added
	/// there as well.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
	public sealed class DeleteTransactionsServerResult : ComplexObject
	{
		
		private string _confirmationMessage;
		
		private bool _hasError;
		
		private bool _hasMessage;
		
		private string _message;
		
		private NotificationType _notification;
		
		public DeleteTransactionsServerResult()
		{
		}
		
		[DataMember()]
		public string ConfirmationMessage
		{
			get
			{
				return this._confirmationMessage;
			}
			set
			{
				if ((this._confirmationMessage != value))
				{
					this.RaiseDataMemberChanging("ConfirmationMessage");
					this.ValidateProperty("ConfirmationMessage", value);
					this._confirmationMessage = value;
					this.RaiseDataMemberChanged("ConfirmationMessage");
				}
			}
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasError
		{
			get
			{
				return this._hasError;
			}
			set
			{
				if ((this._hasError != value))
				{
					this.ValidateProperty("HasError", value);
					this._hasError = value;
					this.RaisePropertyChanged("HasError");
				}
			}
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasMessage
		{
			get
			{
				return this._hasMessage;
			}
			set
			{
				if ((this._hasMessage != value))
				{
					this.ValidateProperty("HasMessage", value);
					this._hasMessage = value;
					this.RaisePropertyChanged("HasMessage");
				}
			}
		}
		
		[DataMember()]
		public string Message
		{
			get
			{
				return this._message;
			}
			set
			{
				if ((this._message != value))
				{
					this.RaiseDataMemberChanging("Message");
					this.ValidateProperty("Message", value);
					this._message = value;
					this.RaiseDataMemberChanged("Message");
				}
			}
		}
		
		[DataMember()]
		public NotificationType Notification
		{
			get
			{
				return this._notification;
			}
			set
			{
				if ((this._notification != value))
				{
					this.RaiseDataMemberChanging("Notification");
					this.ValidateProperty("Notification", value);
					this._notification = value;
					this.RaiseDataMemberChanged("Notification");
				}
			}
		}
	}
	
	/// <summary>
	/// This result pairs the discard status with capacity counts.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
	public sealed class DiscardOrderServerResult : ComplexObject
	{
		
		/// <summary>
		/// The list starts as null and stays null unless a value is assigned. Readers must
		/// therefore handle null as well as an empty list.
		/// </summary>
		private System.Collections.Generic.List<CapacityAvailable> _capacitiesAvailable;
		
		private string _confirmationMessage;
		
		private bool _hasError;
		
		private bool _hasMessage;
		
		private string _message;
		
		private NotificationType _notification;
		
		public DiscardOrderServerResult()
		{
		}
		
		/// <summary>
		/// AutoGenerateField=false keeps auto-generating grids and data forms from producing a
		/// field for this list.
		/// </summary>
		[DataMember()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public System.Collections.Generic.List<CapacityAvailable> CapacitiesAvailable
		{
			get
			{
				return this._capacitiesAvailable;
			}
			set
			{
				// For lists, != is a reference comparison. Assigning a new list holding the same
				// items still raises both notifications. Calling Add or Remove on the list already
				// held raises nothing here, because List<T> does not report its own changes.
				if ((this._capacitiesAvailable != value))
				{
					this.RaiseDataMemberChanging("CapacitiesAvailable");
					this.ValidateProperty("CapacitiesAvailable", value);
					this._capacitiesAvailable = value;
					this.RaiseDataMemberChanged("CapacitiesAvailable");
				}
			}
		}
		
		[DataMember()]
		public string ConfirmationMessage
		{
			get
			{
				return this._confirmationMessage;
			}
			set
			{
				if ((this._confirmationMessage != value))
				{
					this.RaiseDataMemberChanging("ConfirmationMessage");
					this.ValidateProperty("ConfirmationMessage", value);
					this._confirmationMessage = value;
					this.RaiseDataMemberChanged("ConfirmationMessage");
				}
			}
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasError
		{
			get
			{
				return this._hasError;
			}
			set
			{
				if ((this._hasError != value))
				{
					this.ValidateProperty("HasError", value);
					this._hasError = value;
					this.RaisePropertyChanged("HasError");
				}
			}
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasMessage
		{
			get
			{
				return this._hasMessage;
			}
			set
			{
				if ((this._hasMessage != value))
				{
					this.ValidateProperty("HasMessage", value);
					this._hasMessage = value;
					this.RaisePropertyChanged("HasMessage");
				}
			}
		}
		
		[DataMember()]
		public string Message
		{
			get
			{
				return this._message;
			}
			set
			{
				if ((this._message != value))
				{
					this.RaiseDataMemberChanging("Message");
					this.ValidateProperty("Message", value);
					this._message = value;
					this.RaiseDataMemberChanged("Message");
				}
			}
		}
		
		[DataMember()]
		public NotificationType Notification
		{
			get
			{
				return this._notification;
			}
			set
			{
				if ((this._notification != value))
				{
					this.RaiseDataMemberChanging("Notification");
					this.ValidateProperty("Notification", value);
					this._notification = value;
					this.RaiseDataMemberChanged("Notification");
				}
			}
		}
	}
	
	/// <summary>
	/// This result pairs the status block with a single ShowEvent instead of a list.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
	public sealed class EventServerResult : ComplexObject
	{
		
		private string _confirmationMessage;
		
		private bool _hasError;
		
		private bool _hasMessage;
		
		private string _message;
		
		private NotificationType _notification;
		
		/// <summary>
		/// The ShowEvent field is null until assigned. A result with HasError set may still carry
		/// null here, since nothing ties the two together.
		/// </summary>
		private ShowEvent _showEvent;
		
		public EventServerResult()
		{
		}
		
		[DataMember()]
		public string ConfirmationMessage
		{
			get
			{
				return this._confirmationMessage;
			}
			set
			{
				if ((this._confirmationMessage != value))
				{
					this.RaiseDataMemberChanging("ConfirmationMessage");
					this.ValidateProperty("ConfirmationMessage", value);
					this._confirmationMessage = value;
					this.RaiseDataMemberChanged("ConfirmationMessage");
				}
			}
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasError
		{
			get
			{
				return this._hasError;
			}
			set
			{
				if ((this._hasError != value))
				{
					this.ValidateProperty("HasError", value);
					this._hasError = value;
					this.RaisePropertyChanged("HasError");
				}
			}
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasMessage
		{
			get
			{
				return this._hasMessage;
			}
			set
			{
				if ((this._hasMessage != value))
				{
					this.ValidateProperty("HasMessage", value);
					this._hasMessage = value;
					this.RaisePropertyChanged("HasMessage");
				}
			}
		}
		
		[DataMember()]
		public string Message
		{
			get
			{
				return this._message;
			}
			set
			{
				if ((this._message != value))
				{
					this.RaiseDataMemberChanging("Message");
					this.ValidateProperty("Message", value);
					this._message = value;
					this.RaiseDataMemberChanged("Message");
				}
			}
		}
		
		[DataMember()]
		public NotificationType Notification
		{
			get
			{
				return this._notification;
			}
			set
			{
				if ((this._notification != value))
				{
					this.RaiseDataMemberChanging("Notification");
					this.ValidateProperty("Notification", value);
					this._notification = value;
					this.RaiseDataMemberChanged("Notification");
				}
			}
		}
		
		/// <summary>
		/// AutoGenerateField=false stops generated forms from trying to render the nested ShowEvent
		/// as one field.
		/// </summary>
		[DataMember()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public ShowEvent ShowEvent
		{
			get
			{
				return this._showEvent;
			}
			set
			{
				// The comparison is by reference. Changing a member inside the held ShowEvent
				// raises no change for this property; only replacing the whole object does.
				if ((this._showEvent != value))
				{
					this.RaiseDataMemberChanging("ShowEvent");
					this.ValidateProperty("ShowEvent", value);
					this._showEvent = value;
					this.RaiseDataMemberChanged("ShowEvent");
				}
			}
		}
	}
	
	/// <summary>
	/// This result carries a list of account entries alongside the status block.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
	public sealed class GetAccountsServerResult : ComplexObject
	{
		
		/// <summary>
		/// The element type comes from NormeVan.Model, not from the types in this namespace. The
		/// list is null until assigned.
		/// </summary>
		private System.Collections.Generic.List<NormeVan.Model.AccountEnt> _accountEnts;
		
		private string _confirmationMessage;
		
		private bool _hasError;
		
		private bool _hasMessage;
		
		private string _message;
		
		private NotificationType _notification;
		
		public GetAccountsServerResult()
		{
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public System.Collections.Generic.List<NormeVan.Model.AccountEnt> AccountEnts
		{
			get
			{
				return this._accountEnts;
			}
			set
			{
				// Replacing the list fires validation against the list as a whole. Individual
				// entries are not validated by this setter.
				if ((this._accountEnts != value))
				{
					this.RaiseDataMemberChanging("AccountEnts");
					this.ValidateProperty("AccountEnts", value);
					this._accountEnts = value;
					this.RaiseDataMemberChanged("AccountEnts");
				}
			}
		}
		
		[DataMember()]
		public string ConfirmationMessage
		{
			get
			{
				return this._confirmationMessage;
			}
			set
			{
				if ((this._confirmationMessage != value))
				{
					this.RaiseDataMemberChanging("ConfirmationMessage");
					this.ValidateProperty("ConfirmationMessage", value);
					this._confirmationMessage = value;
					this.RaiseDataMemberChanged("ConfirmationMessage");
				}
			}
		}
		
		/// <summary>
		/// As in the other results, this flag can be set only as a whole value, and only the
		/// property-changed event reports it.
		/// </summary>
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasError
		{
			get
			{
				return this._hasError;
			}
			set
			{
				if ((this._hasError != value))
				{
					this.ValidateProperty("HasError", value);
					this._hasError = value;
					this.RaisePropertyChanged("HasError");
				}
			}
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasMessage
		{
			get
			{
				return this._hasMessage;
			}
			set
			{
				if ((this._hasMessage != value))
				{
					this.ValidateProperty("HasMessage", value);
					this._hasMessage = value;
					this.RaisePropertyChanged("HasMessage");
				}
			}
		}
		
		[DataMember()]
		public string Message
		{
			get
			{
				return this._message;
			}
			set
			{
				if ((this._message != value))
				{
					this.RaiseDataMemberChanging("Message");
					this.ValidateProperty("Message", value);
					this._message = value;
					this.RaiseDataMemberChanged("Message");
				}
			}
		}
		
		[DataMember()]
		public NotificationType Notification
		{
			get
			{
				return this._notification;
			}
			set
			{
				if ((this._notification != value))
				{
					this.RaiseDataMemberChanging("Notification");
					this.ValidateProperty("Notification", value);
					this._notification = value;
					this.RaiseDataMemberChanged("Notification");
				}
			}
		}
	}
	
	/// <summary>
	/// This result carries a list of capacities alongside the status block.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
	public sealed class GetCapacitiesServerResult : ComplexObject
	{
		
		/// <summary>
		/// The elements are BoxOffice.Model.Capacity, a different type from the CapacityAvailable
		/// class above. Values from one cannot be placed in a list of the other without conversion.
		/// </summary>
		private System.Collections.Generic.List<BoxOffice.Model.Capacity> _capacities;
		
		private string _confirmationMessage;
		
		private bool _hasError;
		
		private bool _hasMessage;
		
		private string _message;
		
		private NotificationType _notification;
		
		public GetCapacitiesServerResult()
		{
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public System.Collections.Generic.List<BoxOffice.Model.Capacity> Capacities
		{
			get
			{
				return this._capacities;
			}
			set
			{
				// A null assignment is a change when a list was held before, and raises both
				// notifications. Readers should treat null and an empty list alike.
				if ((this._capacities != value))
				{
					this.RaiseDataMemberChanging("Capacities");
					this.ValidateProperty("Capacities", value);
					this._capacities = value;
					this.RaiseDataMemberChanged("Capacities");
				}
			}
		}
		
		[DataMember()]
		public string ConfirmationMessage
		{
			get
			{
				return this._confirmationMessage;
			}
			set
			{
				if ((this._confirmationMessage != value))
				{
					this.RaiseDataMemberChanging("ConfirmationMessage");
					this.ValidateProperty("ConfirmationMessage", value);
					this._confirmationMessage = value;
					this.RaiseDataMemberChanged("ConfirmationMessage");
				}
			}
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasError
		{
			get
			{
				return this._hasError;
			}
			set
			{
				if ((this._hasError != value))
				{
					this.ValidateProperty("HasError", value);
					this._hasError = value;
					this.RaisePropertyChanged("HasError");
				}
			}
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasMessage
		{
			get
			{
				return this._hasMessage;
			}
			set
			{
				if ((this._hasMessage != value))
				{
					this.ValidateProperty("HasMessage", value);
					this._hasMessage = value;
					this.RaisePropertyChanged("HasMessage");
				}
			}
		}
		
		[DataMember()]
		public string Message
		{
			get
			{
				return this._message;
			}
			set
			{
				if ((this._message != value))
				{
					this.RaiseDataMemberChanging("Message");
					this.ValidateProperty("Message", value);
					this._message = value;
					this.RaiseDataMemberChanged("Message");
				}
			}
		}
		
		[DataMember()]
		public NotificationType Notification
		{
			get
			{
				return this._notification;
			}
			set
			{
				if ((this._notification != value))
				{
					this.RaiseDataMemberChanging("Notification");
					this.ValidateProperty("Notification", value);
					this._notification = value;
					this.RaiseDataMemberChanged("Notification");
				}
			}
		}
	}
	
	/// <summary>
	/// This result carries cashbook payment groupings alongside the status block.
	/// </summary>
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
	public sealed class GetCashbookPaymentsServerResult : ComplexObject
	{
		
		/// <summary>
		/// The element type comes from NormeVan.Model. Despite its plural name, it is the type of a
		/// single list entry.
		/// </summary>
		private System.Collections.Generic.List<NormeVan.Model.CashBookOrderPaymentTypes> _cashBookOrderPaymentTypes;
		
		private string _confirmationMessage;
		
		private bool _hasError;
		
		private bool _hasMessage;
		
		private string _message;
		
		private NotificationType _notification;
		
		public GetCashbookPaymentsServerResult()
		{
		}
		
		/// <summary>
		/// The property shares its name with its element type. Inside this class the unqualified
		/// name refers to the property, which is why the field declaration spells the type out in
		/// full.
		/// </summary>
		[DataMember()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public System.Collections.Generic.List<NormeVan.Model.CashBookOrderPaymentTypes> CashBookOrderPaymentTypes
		{
			get
			{
				return this._cashBookOrderPaymentTypes;
			}
			set
			{
				// Each assignment of a different list instance raises the full notification
				// sequence, even when the new list holds the same entries.
				if ((this._cashBookOrderPaymentTypes != value))
				{
					this.RaiseDataMemberChanging("CashBookOrderPaymentTypes");
					this.ValidateProperty("CashBookOrderPaymentTypes", value);
					this._cashBookOrderPaymentTypes = value;
					this.RaiseDataMemberChanged("CashBookOrderPaymentTypes");
				}
			}
		}
		
		[DataMember()]
		public string ConfirmationMessage
		{
			get
			{
				return this._confirmationMessage;
			}
			set
			{
				if ((this._confirmationMessage != value))
				{
					this.RaiseDataMemberChanging("ConfirmationMessage");
					this.ValidateProperty("ConfirmationMessage", value);
					this._confirmationMessage = value;
					this.RaiseDataMemberChanged("ConfirmationMessage");
				}
			}
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasError
		{
			get
			{
				return this._hasError;
			}
			set
			{
				// When the value is unchanged, the setter skips validation as well as events, so
				// an invalid value already stored is not rechecked by reassigning it.
				if ((this._hasError != value))
				{
					this.ValidateProperty("HasError", value);
					this._hasError = value;
					this.RaisePropertyChanged("HasError");
				}
			}
		}
		
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.ReadOnlyAttribute(true)]
		public bool HasMessage
		{
			get
			{
				return this._hasMessage;
			}
			set
			{
				if ((this._hasMessage != value))
				{
					this.ValidateProperty("HasMessage", value);
					this._hasMessage = value;
					this.RaisePropertyChanged("HasMessage");
				}
			}
		}
		
		/// <summary>
		/// Message and ConfirmationMessage are separate strings, and nothing here decides which one
		/// is shown or requires either to be set.
		/// </summary>
		[DataMember()]
		public string Message
		{
			get
			{
				return this._message;
			}
			set
			{
				if ((this._message != value))
				{
					this.RaiseDataMemberChanging("Message");
					this.ValidateProperty("Message", value);
					this._message = value;
					this.RaiseDataMemberChanged("Message");
				}
			}
		}
		
		/// <summary>
		/// Notification is a data member with the full changing and changed pair, unlike the two
		/// flags. It stays at enum value 0 when nothing was sent.
		/// </summary>
		[DataMember()]
		public NotificationType Notification
		{
			get
			{
				return this._notification;
			}
			set
			{
				if ((this._notification != value))
				{
					this.RaiseDataMemberChanging("Notification");
					this.ValidateProperty("Notification", value);
					this._notification = value;
					this.RaiseDataMemberChanged("Notification");
				}
			}
		}
	}
}
