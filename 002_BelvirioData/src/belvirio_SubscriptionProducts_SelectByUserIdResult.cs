/*
 * Holds one subscription row: a required Id, a Status string and an optional next payment time.
 */
namespace _BelvirioData
{
	public partial class belvirio_SubscriptionProducts_SelectByUserIdResult
	{
		
		private long _Id;
		
		private string _Status;
		
		/// <summary>
		/// Nullable because the DateTime column allows NULL; null means no value was stored, not a
		/// default date.
		/// </summary>
		private System.Nullable<System.DateTime> _NextPaymentDate;
		
		public belvirio_SubscriptionProducts_SelectByUserIdResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NVarChar(MAX)")]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this._Status = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextPaymentDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> NextPaymentDate
		{
			get
			{
				return this._NextPaymentDate;
			}
			set
			{
				// Lifted comparison: replacing a date with null, or null with a date, counts as a
				// change and is stored.
				if ((this._NextPaymentDate != value))
				{
					this._NextPaymentDate = value;
				}
			}
		}
	}
}
