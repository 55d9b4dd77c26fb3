namespace _BelvirioData
{
	public partial class belvirio_UrlAlias_Select_UrlResult
	{
		
		private System.Nullable<System.DateTime> _DateModified;
		
		public belvirio_UrlAlias_Select_UrlResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModified", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateModified
		{
			get
			{
				return this._DateModified;
			}
			set
			{
				if ((this._DateModified != value))
				{
					this._DateModified = value;
				}
			}
		}
	}
}
