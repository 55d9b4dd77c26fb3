namespace _BelvirioData
{
	public partial class Languages_SelectBySiteIdResult
	{
		
		private bool _IsPrimary;
		
		public Languages_SelectBySiteIdResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit NOT NULL")]
		public bool IsPrimary
		{
			get
			{
				return this._IsPrimary;
			}
			set
			{
				if ((this._IsPrimary != value))
				{
					this._IsPrimary = value;
				}
			}
		}
	}
}
