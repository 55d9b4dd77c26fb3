/*
 * Holds one row of a LINQ to SQL result with nine mapped columns: a long id, message text, a phone
 * string, a short string named Way, a Guid batch id, a send time, a header string, an error string
 * and a URL. LINQ to SQL fills the private fields through each ColumnAttribute's Storage name.
 * Most columns are declared NOT NULL here, unlike the mostly nullable email result. The setters
 * only skip writes of equal values.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;

    public class SmsSchedule_SelectSendResult
    {
        /// <summary>
        /// The Id column is declared NOT NULL and held in a plain long, so a fresh instance reads 0
        /// rather than null.
        /// </summary>
        private long _Id;

        private string _Message;

        private string _PhoneTo;

        private string _Way;

        /// <summary>
        /// The batch id is a UniqueIdentifier mapped to Guid. A fresh instance holds Guid.Empty,
        /// and != compares the full 128-bit value.
        /// </summary>
        private System.Guid _BatchIdentifier;

        /// <summary>
        /// A non-nullable DateTime reads DateTime.MinValue until it is filled. Its != ignores Kind.
        /// </summary>
        private System.DateTime _SendDate;

        private string _Header;

        private string _SendError;

        private string _CmsUrl;

        /// <summary>
        /// LINQ to SQL uses this empty constructor to create the object. Afterwards it writes all
        /// nine fields through their Storage names.
        /// </summary>
        public SmsSchedule_SelectSendResult()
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

        /// <summary>
        /// CanBeNull=false, together with NOT NULL in DbType, marks Message as non-nullable in the
        /// mapping. The string field itself can still be set to null, because the setter does no
        /// check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="NVarChar(2046) NOT NULL", CanBeNull=false)]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                if ((this._Message != value))
                {
                    this._Message = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneTo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string PhoneTo
        {
            get
            {
                return this._PhoneTo;
            }
            set
            {
                if ((this._PhoneTo != value))
                {
                    this._PhoneTo = value;
                }
            }
        }

        /// <summary>
        /// Way is a NOT NULL NVarChar(10) string. Its allowed values are not constrained anywhere
        /// in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Way", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string Way
        {
            get
            {
                return this._Way;
            }
            set
            {
                if ((this._Way != value))
                {
                    this._Way = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchIdentifier", DbType="UniqueIdentifier NOT NULL")]
        public System.Guid BatchIdentifier
        {
            get
            {
                return this._BatchIdentifier;
            }
            set
            {
                if ((this._BatchIdentifier != value))
                {
                    this._BatchIdentifier = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDate", DbType="DateTime NOT NULL")]
        public System.DateTime SendDate
        {
            get
            {
                return this._SendDate;
            }
            set
            {
                if ((this._SendDate != value))
                {
                    this._SendDate = value;
                }
            }
        }

        /// <summary>
        /// Header is the shortest NOT NULL text column at 20 characters, and the class does not
        /// enforce that length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Header", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
        public string Header
        {
            get
            {
                return this._Header;
            }
            set
            {
                if ((this._Header != value))
                {
                    this._Header = value;
                }
            }
        }

        /// <summary>
        /// SendError and CmsUrl are the only nullable columns in this row, so both may load as
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendError", DbType="NVarChar(2048)")]
        public string SendError
        {
            get
            {
                return this._SendError;
            }
            set
            {
                if ((this._SendError != value))
                {
                    this._SendError = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CmsUrl", DbType="NVarChar(250)")]
        public string CmsUrl
        {
            get
            {
                return this._CmsUrl;
            }
            set
            {
                if ((this._CmsUrl != value))
                {
                    this._CmsUrl = value;
                }
            }
        }
    }
}
