/*
 * Holds one row of a LINQ to SQL result with five mapped columns: a numeric id, two short strings,
 * a long token string and a creation time. As in the other result classes, LINQ to SQL fills the
 * private fields through the Storage names, and the setters only skip writes of equal values.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;

    public class MobileAppToken_SelectAllResult
    {
        /// <summary>
        /// The Id column is declared NOT NULL and mapped to a plain long, so no null state exists.
        /// A new instance holds 0 until it is filled.
        /// </summary>
        private long _Id;

        private string _AppKey;

        private string _DeviceToken;

        /// <summary>
        /// As a non-nullable DateTime, this field reads DateTime.MinValue on a fresh instance. Its
        /// != compares ticks and ignores Kind.
        /// </summary>
        private System.DateTime _DateCreated;

        private string _DeviceType;

        /// <summary>
        /// The empty constructor lets LINQ to SQL create an instance before writing the five
        /// fields.
        /// </summary>
        public MobileAppToken_SelectAllResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppKey", DbType="NVarChar(50)")]
        public string AppKey
        {
            get
            {
                return this._AppKey;
            }
            set
            {
                if ((this._AppKey != value))
                {
                    this._AppKey = value;
                }
            }
        }

        /// <summary>
        /// At NVarChar(2048), DeviceToken is the widest column in this row. AppKey and DeviceType
        /// allow only 50 characters each.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceToken", DbType="NVarChar(2048)")]
        public string DeviceToken
        {
            get
            {
                return this._DeviceToken;
            }
            set
            {
                if ((this._DeviceToken != value))
                {
                    this._DeviceToken = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime NOT NULL")]
        public System.DateTime DateCreated
        {
            get
            {
                return this._DateCreated;
            }
            set
            {
                if ((this._DateCreated != value))
                {
                    this._DateCreated = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceType", DbType="NVarChar(50)")]
        public string DeviceType
        {
            get
            {
                return this._DeviceType;
            }
            set
            {
                if ((this._DeviceType != value))
                {
                    this._DeviceType = value;
                }
            }
        }
    }
}
