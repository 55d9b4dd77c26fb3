/*
 * Holds one NewUserAssignedLinkId value, which is null when the returned BigInt column is NULL.
 */
namespace _BelvirioData
{
	public partial class belvirio_UserAssignedLinks_InsertResult
	{
		
		private System.Nullable<long> _NewUserAssignedLinkId;
		
		public belvirio_UserAssignedLinks_InsertResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewUserAssignedLinkId", DbType="BigInt")]
		public System.Nullable<long> NewUserAssignedLinkId
		{
			get
			{
				return this._NewUserAssignedLinkId;
			}
			set
			{
				// Lifted comparison, so null over null is not a change.
				if ((this._NewUserAssignedLinkId != value))
				{
					this._NewUserAssignedLinkId = value;
				}
			}
		}
	}
}
