/*
 * Holds one row of a user listing read through LINQ to SQL. It has seven Column-mapped properties,
 * and the reader fills their private Storage fields directly. FullName, IsChecked and SiteList
 * arrive as columns of their own, so nothing here derives them from the other fields.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class Users_Select_ByUserTypeIdResult
    {
        private long _Id;

        private string _Firstname;

        private string _Surname;

        private string _Email;

        private string _FullName;

        /// <summary>
        /// A nullable bool because the Bit column admits NULL. This gives three states: true, false
        /// and null.
        /// </summary>
        private System.Nullable<bool> _IsChecked;

        /// <summary>
        /// SiteList is a single NVarChar(MAX) string. Any list inside it is not split or parsed
        /// here.
        /// </summary>
        private string _SiteList;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create an instance per row.
        /// </summary>
        public Users_Select_ByUserTypeIdResult()
        {
        }

        /// <summary>
        /// BigInt NOT NULL maps to a plain long, so a NULL Id fails the read rather than giving 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "BigInt NOT NULL")]
        public long Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Firstname", DbType = "VarChar(50)")]
        public string Firstname
        {
            get
            {
                return this._Firstname;
            }
            set
            {
                if ((this._Firstname != value))
                {
                    this._Firstname = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Surname", DbType = "VarChar(50)")]
        public string Surname
        {
            get
            {
                return this._Surname;
            }
            set
            {
                if ((this._Surname != value))
                {
                    this._Surname = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50) on the database side. Nothing here checks the address format.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Email", DbType = "VarChar(50)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this._Email = value;
                }
            }
        }

        /// <summary>
        /// Held as its own VarChar(101) column. Changing Firstname or Surname on an instance does
        /// not update it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FullName", DbType = "VarChar(101)")]
        public string FullName
        {
            get
            {
                return this._FullName;
            }
            set
            {
                if ((this._FullName != value))
                {
                    this._FullName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsChecked", DbType = "Bit")]
        public System.Nullable<bool> IsChecked
        {
            get
            {
                return this._IsChecked;
            }
            set
            {
                // This uses lifted comparison, so setting null over false counts as a change and
                // stores null.
                if ((this._IsChecked != value))
                {
                    this._IsChecked = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SiteList", DbType = "NVarChar(MAX)")]
        public string SiteList
        {
            get
            {
                return this._SiteList;
            }
            set
            {
                if ((this._SiteList != value))
                {
                    this._SiteList = value;
                }
            }
        }
    }
}
