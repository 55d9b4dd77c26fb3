/*
 * Carries one nullable integer, SendCount. LINQ to SQL writes it straight into the private field
 * named by Storage, so the setter is bypassed while rows are read.
 */
namespace _BelvirioData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	public class Emailing_SelectScheduledCountResult
	{

		/// <summary>
		/// A NULL column value arrives here as null rather than 0, so callers should check HasValue
		/// before reading Value.
		/// </summary>
		private System.Nullable<int> _SendCount;

		public Emailing_SelectScheduledCountResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendCount", DbType="Int")]
		public System.Nullable<int> SendCount
		{
			get
			{
				return this._SendCount;
			}
			set
			{
				if ((this._SendCount != value))
				{
					this._SendCount = value;
				}
			}
		}
	}
}
