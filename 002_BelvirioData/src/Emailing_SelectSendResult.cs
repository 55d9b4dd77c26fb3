/*
 * Holds one row of a LINQ to SQL result with twelve mapped columns: a numeric id, subject and body
 * text, a short type string, a send time, to, from and reply addresses, two bit flags, a batch
 * string and a URL. Each property's ColumnAttribute names its private field as Storage, so LINQ to
 * SQL writes the fields directly when it fills an instance. The setters run only when other code
 * assigns values. The members do not depend on each other, and calls need no particular order.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;

    public class Emailing_SelectSendResult
    {
        /// <summary>
        /// The field is Nullable because the column is declared as plain BigInt without NOT NULL. A
        /// row with no id therefore loads as null instead of failing, unlike the plain long Id in
        /// SmsSchedule_SelectSendResult.
        /// </summary>
        private System.Nullable<long> _Id;

        private string _Subject;

        private string _Content;

        private string _EmailType;

        private System.Nullable<System.DateTime> _SendDate;

        private string _EmailToAddress;

        private string _EmailFromAddress;

        private System.Nullable<bool> _ReportsRequired;

        private System.Nullable<bool> _IsSecureConnection;

        private string _BatchIdentifier;

        private string _EmailReplyAddress;

        private string _CmsUrl;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create an instance before it fills
        /// the fields. Until then every field stays at its default, which is null for all twelve,
        /// since each is a string or a Nullable.
        /// </summary>
        public Emailing_SelectSendResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt")]
        public System.Nullable<long> Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // With Nullable operands the != is lifted. Null against null counts as equal and
                // skips the write, while null against 5 counts as different and stores 5.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(100) exists only as mapping text. This class accepts a Subject of any length
        /// and never checks it against that size.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVarChar(100)")]
        public string Subject
        {
            get
            {
                return this._Subject;
            }
            set
            {
                // String != compares characters rather than references, so assigning an equal copy
                // of the current text leaves the existing instance in place.
                if ((this._Subject != value))
                {
                    this._Subject = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) carries no fixed length, so Content is the one unbounded text column in
        /// this row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="NVarChar(MAX)")]
        public string Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                if ((this._Content != value))
                {
                    this._Content = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailType", DbType="NVarChar(10)")]
        public string EmailType
        {
            get
            {
                return this._EmailType;
            }
            set
            {
                if ((this._EmailType != value))
                {
                    this._EmailType = value;
                }
            }
        }

        /// <summary>
        /// For SendDate, DateTime != compares ticks only and ignores Kind. Assigning the same
        /// instant with a different DateTimeKind therefore keeps the old value and its Kind.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> SendDate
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
        /// EmailToAddress allows 1024 characters, against 50 for EmailFromAddress, and both hold a
        /// single string as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailToAddress", DbType="NVarChar(1024)")]
        public string EmailToAddress
        {
            get
            {
                return this._EmailToAddress;
            }
            set
            {
                if ((this._EmailToAddress != value))
                {
                    this._EmailToAddress = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailFromAddress", DbType="NVarChar(50)")]
        public string EmailFromAddress
        {
            get
            {
                return this._EmailFromAddress;
            }
            set
            {
                if ((this._EmailFromAddress != value))
                {
                    this._EmailFromAddress = value;
                }
            }
        }

        /// <summary>
        /// A Bit column mapped to bool? has three states: true, false, and null when the row has no
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportsRequired", DbType="Bit")]
        public System.Nullable<bool> ReportsRequired
        {
            get
            {
                return this._ReportsRequired;
            }
            set
            {
                if ((this._ReportsRequired != value))
                {
                    this._ReportsRequired = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSecureConnection", DbType="Bit")]
        public System.Nullable<bool> IsSecureConnection
        {
            get
            {
                return this._IsSecureConnection;
            }
            set
            {
                if ((this._IsSecureConnection != value))
                {
                    this._IsSecureConnection = value;
                }
            }
        }

        /// <summary>
        /// Here the batch value is a free string of up to 1024 characters. In
        /// SmsSchedule_SelectSendResult it is a Guid, so matching the two requires a conversion.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchIdentifier", DbType="NVarChar(1024)")]
        public string BatchIdentifier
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailReplyAddress", DbType="NVarChar(1024)")]
        public string EmailReplyAddress
        {
            get
            {
                return this._EmailReplyAddress;
            }
            set
            {
                if ((this._EmailReplyAddress != value))
                {
                    this._EmailReplyAddress = value;
                }
            }
        }

        /// <summary>
        /// CmsUrl has the same NVarChar(250) mapping as in SmsSchedule_SelectSendResult.
        /// </summary>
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
