/*
 * Carries one delivery option cost row: a text name, a required UseWebService flag and an optional
 * Cost read from a Float column as a double.
 */
namespace _BelvirioData
{
	public partial class belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult
	{
		
		private string _OptionName;
		
		private bool _UseWebService;
		
		/// <summary>
		/// Null Cost means the column was NULL, which differs from a cost of 0.
		/// </summary>
		private System.Nullable<double> _Cost;
		
		public belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OptionName", DbType="NVarChar(MAX)")]
		public string OptionName
		{
			get
			{
				return this._OptionName;
			}
			set
			{
				if ((this._OptionName != value))
				{
					this._OptionName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseWebService", DbType="Bit NOT NULL")]
		public bool UseWebService
		{
			get
			{
				return this._UseWebService;
			}
			set
			{
				if ((this._UseWebService != value))
				{
					this._UseWebService = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Float")]
		public System.Nullable<double> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				// Double.NaN compares unequal to itself, so assigning NaN always writes the field.
				if ((this._Cost != value))
				{
					this._Cost = value;
				}
			}
		}
	}
}
