namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class AssetType_Select_ByAssetIdResult {

        private long _Id;

        private string _Name;

        private string _Type;

        #region Constructors

        public AssetType_Select_ByAssetIdResult() {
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
                if ((_Id != value))
                {
                    _Id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name"
            , DbType = "NVarChar(50)")]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if ((_Name != value))
                {
                    _Name = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Type"
            , DbType = "NVarChar(50)")]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                if ((_Type != value))
                {
                    _Type = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class AssetType_Select_ByTreeIdResult {

        private long _Id;

        private string _Name;

        private string _Type;

        #region Constructors
        public AssetType_Select_ByTreeIdResult() {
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
                if ((_Id != value))
                {
                    _Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name"
            , DbType = "NVarChar(50)")]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if ((_Name != value))
                {
                    _Name = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Type"
            , DbType = "NVarChar(50)")]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                if ((_Type != value))
                {
                    _Type = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class HelpTopics_Select_ByIdResult {

        private long _Id;

        private string _Description;

        private string _Title;

        private string _Content;

        #region Constructors

        public HelpTopics_Select_ByIdResult() {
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
                if ((_Id != value))
                {
                    _Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Description"
            , DbType = "NVarChar(50)")]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                if ((_Description != value))
                {
                    _Description = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title"
            , DbType = "NVarChar(50)")]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                if ((_Title != value))
                {
                    _Title = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Content"
            , DbType = "NVarChar(MAX)")]
        public string Content
        {
            get
            {
                return _Content;
            }
            set
            {
                if ((_Content != value))
                {
                    _Content = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class Users_Select_SaltResult
    {
        private string _Salt;

        #region Constructors
        public Users_Select_SaltResult()
        {
        }
        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Salt"
            , DbType = "NVarChar(128)")]
        public string Salt
        {
            get
            {
                return _Salt;
            }
            set
            {
                if ((_Salt != value))
                {
                    _Salt = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class UrlAlias_Select_UrlResult
    {

        private long _Id;

        private string _AliasUrl;

        private long _PageId;

        #region Constructors
        public UrlAlias_Select_UrlResult()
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
                if ((_Id != value))
                {
                    _Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AliasUrl"
            , DbType = "NVarChar(1024)")]
        public string AliasUrl
        {
            get
            {
                return _AliasUrl;
            }
            set
            {
                if ((_AliasUrl != value))
                {
                    _AliasUrl = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PageId"
            , DbType = "BigInt NOT NULL")]
        public long PageId
        {
            get
            {
                return _PageId;
            }
            set
            {
                if ((_PageId != value))
                {
                    _PageId = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class Tree_SelectCrumbs_ByIdResult
    {
        private string _CrumbString;

        #region Constructors
        public Tree_SelectCrumbs_ByIdResult()
        {
        }
        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CrumbString"
            , DbType = "NVarChar(250)")]
        public string CrumbString
        {
            get
            {
                return _CrumbString;
            }
            set
            {
                if ((_CrumbString != value))
                {
                    _CrumbString = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class AssetToTree_Select_ByAssetIdResult
    {

        private long _Id;

        private long _AssetId;

        private long _TreeId;

        #region Constructors
        public AssetToTree_Select_ByAssetIdResult()
        {
        }
        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage = "_Id"
            , DbType = "BigInt NOT NULL")]
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if ((_Id != value))
                {
                    _Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage = "_AssetId"
            , DbType = "BigInt NOT NULL")]
        public long AssetId
        {
            get
            {
                return _AssetId;
            }
            set
            {
                if ((_AssetId != value))
                {
                    _AssetId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TreeId"
            , DbType = "BigInt NOT NULL")]
        public long TreeId
        {
            get
            {
                return _TreeId;
            }
            set
            {
                if ((_TreeId != value))
                {
                    _TreeId = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class StockToTree_SelectByTreeIdResult
    {
        private long _StockId;

        #region Constructors
        public StockToTree_SelectByTreeIdResult()
        {
        }
        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StockId"
            , DbType = "BigInt NOT NULL")]
        public long StockId
        {
            get
            {
                return _StockId;
            }
            set
            {
                if ((_StockId != value))
                {
                    _StockId = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class belvirio_StockColours_ByIdResult
    {

        private long _Id;

        private long? _StockId;

        private string _ColourName;

        #region Constructors
        public belvirio_StockColours_ByIdResult()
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
                if ((_Id != value))
                {
                    _Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StockId"
            , DbType = "BigInt")]
        public long? StockId
        {
            get
            {
                return _StockId;
            }
            set
            {
                if ((_StockId != value))
                {
                    _StockId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ColourName"
            , DbType = "NVarChar(50)")]
        public string ColourName
        {
            get
            {
                return _ColourName;
            }
            set
            {
                if ((_ColourName != value))
                {
                    _ColourName = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class belvirio_Users_CheckForUserResult
    {
        private string _Result;

        #region Constructors
        public belvirio_Users_CheckForUserResult()
        {
        }
        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Result"
            , DbType = "NVarChar(50)")]
        public string Result
        {
            get
            {
                return _Result;
            }
            set
            {
                if ((_Result != value))
                {
                    _Result = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class belvirio_Users_SelectByEmailUsernameResult
    {

        private string _Username;

        private string _Firstname;

        private string _Surname;

        private string _Email;

        private string _Mobile;

        private global::System.Nullable<global::System.Guid> _PasswordGuid;

        #region Constructors
        public belvirio_Users_SelectByEmailUsernameResult()
        {
        }
        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Username"
        , DbType = "NVarChar(50)")]
        public string Username
        {
            get
            {
                return _Username;
            }
            set
            {
                if ((_Username != value))
                {
                    _Username = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Firstname"
            , DbType = "NVarChar(50)")]
        public string Firstname
        {
            get
            {
                return _Firstname;
            }
            set
            {
                if ((_Firstname != value))
                {
                    _Firstname = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Surname"
            , DbType = "NVarChar(50)")]
        public string Surname
        {
            get
            {
                return _Surname;
            }
            set
            {
                if ((_Surname != value))
                {
                    _Surname = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Email"
            , DbType = "NVarChar(50)")]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                if ((_Email != value))
                {
                    _Email = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Mobile"
            , DbType = "NVarChar(50)")]
        public string Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                if ((_Mobile != value))
                {
                    _Mobile = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PasswordGuid"
            , DbType = "UniqueIdentifier")]
        public global::System.Nullable<global::System.Guid> PasswordGuid
        {
            get
            {
                return _PasswordGuid;
            }
            set
            {
                if ((_PasswordGuid != value))
                {
                    _PasswordGuid = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class Tree_MoveItemResult
    {

        private long? _ParentId;

        #region Constructors
        public Tree_MoveItemResult()
        {
        }
        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentId"
            , DbType = "BigInt")]
        public long? ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                if ((_ParentId != value))
                {
                    _ParentId = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class belvirio_UserAddresses_DeleteResult
    {
        private string _result;

        #region Constructors
        public belvirio_UserAddresses_DeleteResult()
        {
        }
        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_result"
            , DbType = "VarChar(2) NOT NULL"
            , CanBeNull = false)]
        public string result
        {
            get
            {
                return _result;
            }
            set
            {
                if ((_result != value))
                {
                    _result = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class belvirio_AddressCountryCodes_SelectByIdResult
    {

        private int _Id;

        private string _CountryCode;

        private string _CountryName;

        private global::System.Nullable<int> _Ordinal;

        private string _StateType;

        private string _BelvirioListValue;

        private string _PostcodeRegex;

        private int _PostcodeSpace;

        #region Constructors
        public belvirio_AddressCountryCodes_SelectByIdResult()
        {
        }
        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id"
            , DbType = "Int NOT NULL")]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if ((_Id != value))
                {
                    _Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryCode"
            , DbType = "NVarChar(10)")]
        public string CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                if ((_CountryCode != value))
                {
                    _CountryCode = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryName"
            , DbType = "NVarChar(100)")]
        public string CountryName
        {
            get
            {
                return _CountryName;
            }
            set
            {
                if ((_CountryName != value))
                {
                    _CountryName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ordinal"
            , DbType = "Int")]
        public global::System.Nullable<int> Ordinal
        {
            get
            {
                return _Ordinal;
            }
            set
            {
                if ((_Ordinal != value))
                {
                    _Ordinal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StateType"
            , DbType = "NVarChar(50)")]
        public string StateType
        {
            get
            {
                return _StateType;
            }
            set
            {
                if ((_StateType != value))
                {
                    _StateType = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BelvirioListValue"
            , DbType = "NVarChar(101)")]
        public string BelvirioListValue
        {
            get
            {
                return _BelvirioListValue;
            }
            set
            {
                if ((_BelvirioListValue != value))
                {
                    _BelvirioListValue = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostcodeRegex"
            , DbType = "NVarChar(100)")]
        public string PostcodeRegex
        {
            get
            {
                return _PostcodeRegex;
            }
            set
            {
                if ((_PostcodeRegex != value))
                {
                    _PostcodeRegex = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostcodeSpace"
            , DbType = "Int NOT NULL")]
        public int PostcodeSpace
        {
            get
            {
                return _PostcodeSpace;
            }
            set
            {
                if ((_PostcodeSpace != value))
                {
                    _PostcodeSpace = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class belvirio_AddressCountryCodes_SelectAllResult
    {

        private int _Id;

        private string _CountryCode;

        private string _CountryName;

        private global::System.Nullable<int> _Ordinal;

        private string _StateType;

        private string _BelvirioListValue;

        private string _PostcodeRegex;

        private int _PostcodeSpace;

        #region Constructors

        public belvirio_AddressCountryCodes_SelectAllResult() {
        }

        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id"
            , DbType = "Int NOT NULL")]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if ((_Id != value))
                {
                    _Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryCode"
            , DbType = "NVarChar(10)")]
        public string CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                if ((_CountryCode != value))
                {
                    _CountryCode = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryName"
            , DbType = "NVarChar(100)")]
        public string CountryName
        {
            get
            {
                return _CountryName;
            }
            set
            {
                if ((_CountryName != value))
                {
                    _CountryName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ordinal"
            , DbType = "Int")]
        public global::System.Nullable<int> Ordinal
        {
            get
            {
                return _Ordinal;
            }
            set
            {
                if ((_Ordinal != value))
                {
                    _Ordinal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StateType"
            , DbType = "NVarChar(50)")]
        public string StateType
        {
            get
            {
                return _StateType;
            }
            set
            {
                if ((_StateType != value))
                {
                    _StateType = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BelvirioListValue"
            , DbType = "NVarChar(101)")]
        public string BelvirioListValue
        {
            get
            {
                return _BelvirioListValue;
            }
            set
            {
                if ((_BelvirioListValue != value))
                {
                    _BelvirioListValue = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostcodeRegex"
            , DbType = "NVarChar(100)")]
        public string PostcodeRegex
        {
            get
            {
                return _PostcodeRegex;
            }
            set
            {
                if ((_PostcodeRegex != value))
                {
                    _PostcodeRegex = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostcodeSpace"
            , DbType = "Int NOT NULL")]
        public int PostcodeSpace
        {
            get
            {
                return _PostcodeSpace;
            }
            set
            {
                if ((_PostcodeSpace != value))
                {
                    _PostcodeSpace = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class belvirio_PageTemplates_SelectAllResult
    {

        private long _Id;

        private string _Title;

        private string _FileLocation;

        private string _AliasExcludeName;

        #region Constructors
        public belvirio_PageTemplates_SelectAllResult()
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
                if ((_Id != value))
                {
                    _Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title"
            , DbType = "NVarChar(50)")]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                if ((_Title != value))
                {
                    _Title = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileLocation"
            , DbType = "NVarChar(250)")]
        public string FileLocation
        {
            get
            {
                return _FileLocation;
            }
            set
            {
                if ((_FileLocation != value))
                {
                    _FileLocation = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AliasExcludeName"
            , DbType = "NVarChar(50)")]
        public string AliasExcludeName
        {
            get
            {
                return _AliasExcludeName;
            }
            set
            {
                if ((_AliasExcludeName != value))
                {
                    _AliasExcludeName = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class belvirio_Users_UpdatePasswordResult
    {

        private long? _UserId;

        #region Constructors
        public belvirio_Users_UpdatePasswordResult()
        {
        }
        #endregion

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
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class belvirio_Users_ValidPasswordGuidResult {

        private long _Id;

        #region Constructors
        public belvirio_Users_ValidPasswordGuidResult() {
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
                if ((_Id != value))
                {
                    _Id = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class Pages_Select_ByIdResult
    {

        private long _Id;

        private string _Title;

        private bool _IsActive;

        private bool _IsSearchable;

        private bool _IsNavigation;

        private global::System.Nullable<System.DateTime> _DisplayDate;

        private global::System.Nullable<System.DateTime> _CreatedDate;

        private bool _IsMembersOnly;

        #region Constructors

        public Pages_Select_ByIdResult()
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
                if ((_Id != value))
                {
                    _Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title"
            , DbType = "NVarChar(100)")]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                if ((_Title != value))
                {
                    _Title = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive"
            , DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                if ((_IsActive != value))
                {
                    _IsActive = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsSearchable"
            , DbType = "Bit NOT NULL")]
        public bool IsSearchable
        {
            get
            {
                return _IsSearchable;
            }
            set
            {
                if ((_IsSearchable != value))
                {
                    _IsSearchable = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage = "_IsNavigation"
            , DbType = "Bit NOT NULL")]
        public bool IsNavigation
        {
            get
            {
                return _IsNavigation;
            }
            set
            {
                if ((_IsNavigation != value))
                {
                    _IsNavigation = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DisplayDate"
            , DbType = "DateTime")]
        public global::System.Nullable<System.DateTime> DisplayDate
        {
            get
            {
                return _DisplayDate;
            }
            set
            {
                if ((_DisplayDate != value))
                {
                    _DisplayDate = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreatedDate"
            , DbType = "DateTime")]
        public global::System.Nullable<System.DateTime> CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                if ((_CreatedDate != value))
                {
                    _CreatedDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsMembersOnly"
            , DbType = "Bit NOT NULL")]
        public bool IsMembersOnly
        {
            get
            {
                return _IsMembersOnly;
            }
            set
            {
                if ((_IsMembersOnly != value))
                {
                    _IsMembersOnly = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class Tree_Select_CmsRootTreeId_ByChildTreeIdResult {

        private long _RootTreeId;

        #region Constructors

        public Tree_Select_CmsRootTreeId_ByChildTreeIdResult()
        {
        }

        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RootTreeId"
            , DbType = "BigInt NOT NULL")]
        public long RootTreeId
        {
            get
            {
                return _RootTreeId;
            }
            set
            {
                if ((_RootTreeId != value))
                {
                    _RootTreeId = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class Site_Select_ByTreeIdResult {

        private long _Id;

        private string _SiteName;

        private string _SiteEmail;

        private string _SiteUrl;

        private int _CataloguePageDisplayAmount;

        private double _CatalogueVat;

        private string _CmsStyleSheetUrl;

        private string _AliasDefaultPage;

        private global::System.Nullable<long> _SiteTreeId;

        #region Constructors

        public Site_Select_ByTreeIdResult()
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
                if ((_Id != value))
                {
                    _Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SiteName"
            , DbType = "NVarChar(50)")]
        public string SiteName
        {
            get
            {
                return _SiteName;
            }
            set
            {
                if ((_SiteName != value))
                {
                    _SiteName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SiteEmail"
            , DbType = "NVarChar(150)")]
        public string SiteEmail
        {
            get
            {
                return _SiteEmail;
            }
            set
            {
                if ((_SiteEmail != value))
                {
                    _SiteEmail = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SiteUrl"
            , DbType = "NVarChar(150)")]
        public string SiteUrl
        {
            get
            {
                return _SiteUrl;
            }
            set
            {
                if ((_SiteUrl != value))
                {
                    _SiteUrl = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage = "_CataloguePageDisplayAmount"
            , DbType = "Int NOT NULL")]
        public int CataloguePageDisplayAmount
        {
            get
            {
                return _CataloguePageDisplayAmount;
            }
            set
            {
                if ((_CataloguePageDisplayAmount != value))
                {
                    _CataloguePageDisplayAmount = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CatalogueVat"
            , DbType = "Float NOT NULL")]
        public double CatalogueVat
        {
            get
            {
                return _CatalogueVat;
            }
            set
            {
                if ((_CatalogueVat != value))
                {
                    _CatalogueVat = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CmsStyleSheetUrl"
            , DbType = "NVarChar(150)")]
        public string CmsStyleSheetUrl
        {
            get
            {
                return _CmsStyleSheetUrl;
            }
            set
            {
                if ((_CmsStyleSheetUrl != value))
                {
                    _CmsStyleSheetUrl = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage = "_AliasDefaultPage"
            , DbType = "NVarChar(50)")]
        public string AliasDefaultPage
        {
            get
            {
                return _AliasDefaultPage;
            }
            set
            {
                if ((_AliasDefaultPage != value))
                {
                    _AliasDefaultPage = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SiteTreeId"
            , DbType = "BigInt")]
        public global::System.Nullable<long> SiteTreeId
        {
            get
            {
                return _SiteTreeId;
            }
            set
            {
                if ((_SiteTreeId != value))
                {
                    _SiteTreeId = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class UrlAlias_Select_ByAliasNameResult
    {
        private string _AliasUrl;

        #region Constructors

        public UrlAlias_Select_ByAliasNameResult() {
        }

        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AliasUrl"
            , DbType = "NVarChar(1024)")]
        public string AliasUrl
        {
            get
            {
                return _AliasUrl;
            }
            set
            {
                if ((_AliasUrl != value))
                {
                    _AliasUrl = value;
                }
            }
        }
    }
}
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class Tree_Select_ByUserGroupTreeIdResult
    {
        private long _Id;
        private long _ParentId;
        private string _Title;
        private global::System.Nullable<double> _Ordinal;
        private string _SmallIcon;
        private string _LargeIcon;
        private bool _IsFolder;
        private long _HelpTopicId;
        private bool _WritePermission;
        private bool _ReadPermission;
        private string _ContextMenu;

        #region Constructors
        public Tree_Select_ByUserGroupTreeIdResult()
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
                if ((_Id != value))
                {
                    _Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentId"
            , DbType = "BigInt NOT NULL")]
        public long ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                if ((_ParentId != value))
                {
                    _ParentId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title"
            , DbType = "NVarChar(50)")]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                if ((_Title != value))
                {
                    _Title = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ordinal"
            , DbType = "Float")]
        public global::System.Nullable<double> Ordinal
        {
            get
            {
                return _Ordinal;
            }
            set
            {
                if ((_Ordinal != value))
                {
                    _Ordinal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SmallIcon"
            , DbType = "NVarChar(50)")]
        public string SmallIcon
        {
            get
            {
                return _SmallIcon;
            }
            set
            {
                if ((_SmallIcon != value))
                {
                    _SmallIcon = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LargeIcon"
            , DbType = "NVarChar(50)")]
        public string LargeIcon
        {
            get
            {
                return _LargeIcon;
            }
            set
            {
                if ((_LargeIcon != value))
                {
                    _LargeIcon = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsFolder"
            , DbType = "Bit NOT NULL")]
        public bool IsFolder
        {
            get
            {
                return _IsFolder;
            }
            set
            {
                if ((_IsFolder != value))
                {
                    _IsFolder = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HelpTopicId"
            , DbType = "BigInt NOT NULL")]
        public long HelpTopicId
        {
            get
            {
                return _HelpTopicId;
            }
            set
            {
                if ((_HelpTopicId != value))
                {
                    _HelpTopicId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WritePermission"
            , DbType = "Bit NOT NULL")]
        public bool WritePermission
        {
            get
            {
                return _WritePermission;
            }
            set
            {
                if ((_WritePermission != value))
                {
                    _WritePermission = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReadPermission"
            , DbType = "Bit NOT NULL")]
        public bool ReadPermission
        {
            get
            {
                return _ReadPermission;
            }
            set
            {
                if ((_ReadPermission != value))
                {
                    _ReadPermission = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ContextMenu"
            , DbType = "NVarChar(50)")]
        public string ContextMenu
        {
            get
            {
                return _ContextMenu;
            }
            set
            {
                if ((_ContextMenu != value))
                {
                    _ContextMenu = value;
                }
            }
        }
    }
}
