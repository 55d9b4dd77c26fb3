/*
 * Holds one row of a push-schedule result read through LINQ to SQL. It has four Column-mapped
 * properties, and the reader fills their private fields through Storage.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class MobileAppSchedule_SelectAllResult
    {
        private string _PushContent;
        /// <summary>
        /// The spelling SceduleId is kept in the field, the Storage value and the property. The
        /// property name is the column name it binds to, so all three must change together.
        /// </summary>
        private long _SceduleId;
        /// <summary>
        /// Nullable because the DateTime column admits NULL. Check HasValue first, because .Value
        /// throws on null.
        /// </summary>
        private System.Nullable<System.DateTime> _PushAlertDateTime;
        private long _TreeId;

        public MobileAppSchedule_SelectAllResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PushContent", DbType = "NVarChar(MAX)")]
        public string PushContent
        {
            get
            {
                return this._PushContent;
            }
            set
            {
                if ((this._PushContent != value))
                {
                    this._PushContent = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SceduleId", DbType = "BigInt NOT NULL")]
        public long SceduleId
        {
            get
            {
                return this._SceduleId;
            }
            set
            {
                if ((this._SceduleId != value))
                {
                    this._SceduleId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PushAlertDateTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> PushAlertDateTime
        {
            get
            {
                return this._PushAlertDateTime;
            }
            set
            {
                // DateTime equality compares ticks only. A value with equal ticks but a different
                // Kind counts as unchanged and is not written.
                if ((this._PushAlertDateTime != value))
                {
                    this._PushAlertDateTime = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TreeId", DbType = "BigInt NOT NULL")]
        public long TreeId
        {
            get
            {
                return this._TreeId;
            }
            set
            {
                if ((this._TreeId != value))
                {
                    this._TreeId = value;
                }
            }
        }
    }
}
