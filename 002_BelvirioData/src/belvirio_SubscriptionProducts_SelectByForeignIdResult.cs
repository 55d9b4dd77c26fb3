/*
 * Holds one subscription product row: a required Id plus UserTypeIds and Frequency as free text.
 */
namespace _BelvirioData
{
	public partial class belvirio_SubscriptionProducts_SelectByForeignIdResult
	{
		
		private long _Id;
		
		/// <summary>
		/// Kept as a single string; nothing in this class splits it into separate ids.
		/// </summary>
		private string _UserTypeIds;
		
		/// <summary>
		/// Frequency is text, not a number or enum, so its value is whatever the column returns,
		/// null included.
		/// </summary>
		private string _Frequency;
		
		public belvirio_SubscriptionProducts_SelectByForeignIdResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserTypeIds", DbType="NVarChar(MAX)")]
		public string UserTypeIds
		{
			get
			{
				return this._UserTypeIds;
			}
			set
			{
				if ((this._UserTypeIds != value))
				{
					this._UserTypeIds = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Frequency", DbType="NVarChar(MAX)")]
		public string Frequency
		{
			get
			{
				return this._Frequency;
			}
			set
			{
				if ((this._Frequency != value))
				{
					this._Frequency = value;
				}
			}
		}
	}
}
