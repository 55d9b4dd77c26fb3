/*
 * Returns a single Invoice string mapped from NVarChar(MAX); it is null whenever the column holds
 * NULL.
 */
namespace _BelvirioData
{
	public partial class belvirio_Order_InvoiceByOrderIdResult
	{
		
		private string _Invoice;
		
		public belvirio_Order_InvoiceByOrderIdResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Invoice", DbType="NVarChar(MAX)")]
		public string Invoice
		{
			get
			{
				return this._Invoice;
			}
			set
			{
				if ((this._Invoice != value))
				{
					this._Invoice = value;
				}
			}
		}
	}
}
