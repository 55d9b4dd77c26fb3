/*
 * Holds three nullable strings: ProviderName, ClientKey and ClientSecret. Each comes from an
 * NVarChar(MAX) column and sits behind a property that assigns its field only on change.
 */
namespace _BelvirioData
{
	public partial class LanguageSettings_SelectResult
	{
		
		/// <summary>
		/// Storage points LINQ to SQL at these private fields, so rows are filled directly into the
		/// fields without running the property setters.
		/// </summary>
		private string _ProviderName;
		
		private string _ClientKey;
		
		private string _ClientSecret;
		
		public LanguageSettings_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderName", DbType="NVarChar(MAX)")]
		public string ProviderName
		{
			get
			{
				return this._ProviderName;
			}
			set
			{
				if ((this._ProviderName != value))
				{
					this._ProviderName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientKey", DbType="NVarChar(MAX)")]
		public string ClientKey
		{
			get
			{
				return this._ClientKey;
			}
			set
			{
				if ((this._ClientKey != value))
				{
					this._ClientKey = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientSecret", DbType="NVarChar(MAX)")]
		public string ClientSecret
		{
			get
			{
				return this._ClientSecret;
			}
			set
			{
				if ((this._ClientSecret != value))
				{
					this._ClientSecret = value;
				}
			}
		}
	}
}
