/*
 * Carries one navigation row: Title and AliasUrl as text, a required CreatedDate and a required
 * long Id, each filled through its Storage field.
 */
namespace _BelvirioData
{
	public partial class belvirio_Navigation_SelectByParentResult
	{
		
		private string _Title;
		
		private string _AliasUrl;
		
		/// <summary>
		/// Required DateTime, so it is never null here; a new instance holds DateTime.MinValue
		/// until set.
		/// </summary>
		private System.DateTime _CreatedDate;
		
		private long _Id;
		
		public belvirio_Navigation_SelectByParentResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(MAX)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this._Title = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AliasUrl", DbType="NVarChar(MAX)")]
		public string AliasUrl
		{
			get
			{
				return this._AliasUrl;
			}
			set
			{
				if ((this._AliasUrl != value))
				{
					this._AliasUrl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				// DateTime != compares ticks only: assigning the same tick count with Kind Utc
				// over a Local value leaves the old Kind in place.
				if ((this._CreatedDate != value))
				{
					this._CreatedDate = value;
				}
			}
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
	}
}
