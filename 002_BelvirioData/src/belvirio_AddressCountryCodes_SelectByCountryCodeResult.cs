namespace _BelvirioData
{
	public partial class belvirio_AddressCountryCodes_SelectByCountryCodeResult
	{
		
		private bool _TaxAllowed;
		
		public belvirio_AddressCountryCodes_SelectByCountryCodeResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAllowed", DbType="Bit NOT NULL")]
		public bool TaxAllowed
		{
			get
			{
				return this._TaxAllowed;
			}
			set
			{
				if ((this._TaxAllowed != value))
				{
					this._TaxAllowed = value;
				}
			}
		}
	}
}
