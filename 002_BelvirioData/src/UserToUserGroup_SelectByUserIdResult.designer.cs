namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class UserToUserGroup_SelectByUserIdResult
    {

        private long _Id;

        private long? _UserId;

        private long? _UserGroupId;

#region Constructors

        public UserToUserGroup_SelectByUserIdResult()
        {
        }

#endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id"
            , DbType = "BigInt NOT NULL")]
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if ((_Id !=value))
                {
                    _Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserId"
            , DbType = "BigInt")]
        public long? UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                if ((_UserId != value))
                {
                    _UserId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserGroupId"
            , DbType = "BigInt")]
        public long? UserGroupId
        {
            get
            {
                return _UserGroupId;
            }
            set
            {
                if ((_UserGroupId != value))
                {
                    _UserGroupId = value;
                }
            }
        }
    }
}
