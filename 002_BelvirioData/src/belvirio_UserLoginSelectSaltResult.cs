/*
 * Maps a result row with one nullable text column, Salt; its setter assigns only when the new
 * string differs by value.
 */
namespace _BelvirioData
{
	public partial class belvirio_UserLoginSelectSaltResult
	{
		
		private string _Salt;
		
		public belvirio_UserLoginSelectSaltResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Salt", DbType="NVarChar(MAX)")]
		public string Salt
		{
			get
			{
				return this._Salt;
			}
			set
			{
				if ((this._Salt != value))
				{
					this._Salt = value;
				}
			}
		}
	}
}
