/*
 * Carries a country-code row: a required TaxAllowed bit and three pattern strings for mobile,
 * phone and postcode values. The patterns come back as plain text; nothing here compiles or
 * applies them.
 */
namespace _BelvirioData
{
	public partial class belvirio_AddressCountryCodes_SelectByCountryCodeResult
	{
		
		private bool _TaxAllowed;
		
		/// <summary>
		/// Passing a null pattern to the Regex constructor throws ArgumentNullException, and these
		/// NVarChar(MAX) columns may be NULL, so callers check first.
		/// </summary>
		private string _MobileRegex;
		
		private string _PhoneRegex;
		
		private string _PostcodeRegex;
		
		public belvirio_AddressCountryCodes_SelectByCountryCodeResult()
		{
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, which reads false until set.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobileRegex", DbType="NVarChar(MAX)")]
		public string MobileRegex
		{
			get
			{
				return this._MobileRegex;
			}
			set
			{
				if ((this._MobileRegex != value))
				{
					this._MobileRegex = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneRegex", DbType="NVarChar(MAX)")]
		public string PhoneRegex
		{
			get
			{
				return this._PhoneRegex;
			}
			set
			{
				if ((this._PhoneRegex != value))
				{
					this._PhoneRegex = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostcodeRegex", DbType="NVarChar(MAX)")]
		public string PostcodeRegex
		{
			get
			{
				return this._PostcodeRegex;
			}
			set
			{
				if ((this._PostcodeRegex != value))
				{
					this._PostcodeRegex = value;
				}
			}
		}
	}
}
