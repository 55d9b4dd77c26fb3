/*
 * Holds one row of a LINQ to SQL result with eight mapped columns: push content text, two long
 * ids, and several key, certificate and sender strings. Only two longs and strings appear, and
 * nothing is Nullable, so System is not imported. LINQ to SQL writes the private fields through
 * the Storage names given in each ColumnAttribute. The setters skip writes of equal values.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

    public class belvirio_MobileAppSchedule_SelectResult
    {
        private string _PushContent;

        /// <summary>
        /// SceduleId is spelled this way in both the field and the property, and the Storage text
        /// must keep the same spelling. If the field is renamed without updating
        /// Storage="_SceduleId", LINQ to SQL cannot find the member it writes to.
        /// </summary>
        private long _SceduleId;

        private string _BelvirioKey;

        private string _CertificateName;

        /// <summary>
        /// CertificatePassword is mapped as an ordinary NVarChar(50) string column and held as
        /// plain text in this object.
        /// </summary>
        private string _CertificatePassword;

        /// <summary>
        /// TreeId, like SceduleId, is a BigInt NOT NULL held in a plain long, so a fresh instance
        /// reads 0.
        /// </summary>
        private long _TreeId;

        private string _AndroidKey;

        private string _AndroidSenderId;

        /// <summary>
        /// LINQ to SQL needs this empty constructor to create an instance before it fills the eight
        /// fields.
        /// </summary>
        public belvirio_MobileAppSchedule_SelectResult()
        {
        }

        /// <summary>
        /// PushContent is NVarChar(MAX) with no NOT NULL, so it can be null or of any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PushContent", DbType="NVarChar(MAX)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SceduleId", DbType="BigInt NOT NULL")]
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

        /// <summary>
        /// BelvirioKey and AndroidKey both allow 2048 characters, while the certificate name,
        /// certificate password and AndroidSenderId allow 50.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BelvirioKey", DbType="NVarChar(2048)")]
        public string BelvirioKey
        {
            get
            {
                return this._BelvirioKey;
            }
            set
            {
                if ((this._BelvirioKey != value))
                {
                    this._BelvirioKey = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificateName", DbType="NVarChar(50)")]
        public string CertificateName
        {
            get
            {
                return this._CertificateName;
            }
            set
            {
                if ((this._CertificateName != value))
                {
                    this._CertificateName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificatePassword", DbType="NVarChar(50)")]
        public string CertificatePassword
        {
            get
            {
                return this._CertificatePassword;
            }
            set
            {
                if ((this._CertificatePassword != value))
                {
                    this._CertificatePassword = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreeId", DbType="BigInt NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AndroidKey", DbType="NVarChar(2048)")]
        public string AndroidKey
        {
            get
            {
                return this._AndroidKey;
            }
            set
            {
                if ((this._AndroidKey != value))
                {
                    this._AndroidKey = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AndroidSenderId", DbType="NVarChar(50)")]
        public string AndroidSenderId
        {
            get
            {
                return this._AndroidSenderId;
            }
            set
            {
                if ((this._AndroidSenderId != value))
                {
                    this._AndroidSenderId = value;
                }
            }
        }
    }
}
