namespace _BelvirioData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	public class SmsSchedule_SelectScheduledCountResult
	{

		private System.Nullable<int> _SendCount;

		public SmsSchedule_SelectScheduledCountResult()
		{
		}

		/// <summary>
		/// A NULL count arrives as null rather than 0, so check HasValue first.
		/// </summary>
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
