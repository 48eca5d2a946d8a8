namespace BoxOffice.SL.Views
{
	/// <summary>
	/// Nieuwe of bestaande tickettype inclusief totaal bedrag voor dit product.
	/// </summary>
	public class ProductOrderDetail
	{
		public int TicketTypeId
		{
			get;
			set;
		}
		public int TotalCount
		{
			get;
			set;
		}
		/// <summary>
		/// No property is derived from another; TotalAmount is stored as set, never computed here
		/// from count and price.
		/// </summary>
		public decimal TotalAmount
		{
			get;
			set;
		}
		public string TicketTypeName
		{
			get;
			set;
		}
		public decimal SalePrice
		{
			get;
			set;
		}
		public int SortOrder
		{
			get;
			set;
		}

	}
}
