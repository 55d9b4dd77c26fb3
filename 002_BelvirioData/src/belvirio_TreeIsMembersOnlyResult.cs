/*
 * Holds one nullable IsMembersOnly flag, so readers must handle null as well as true and false.
 */
namespace _BelvirioData
{
	public partial class belvirio_TreeIsMembersOnlyResult
	{
		
		private System.Nullable<bool> _IsMembersOnly;
		
		public belvirio_TreeIsMembersOnlyResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMembersOnly", DbType="Bit")]
		public System.Nullable<bool> IsMembersOnly
		{
			get
			{
				return this._IsMembersOnly;
			}
			set
			{
				// A change from null to false counts as a change.
				if ((this._IsMembersOnly != value))
				{
					this._IsMembersOnly = value;
				}
			}
		}
	}
}
