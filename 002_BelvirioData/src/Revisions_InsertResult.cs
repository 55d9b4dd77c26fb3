using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace _BelvirioData
{
    /// <summary>
    /// Represents the Revisions_InsertResult class
    /// </summary>
    public class Revisions_InsertResult
    {
        /// <summary>
        /// Single column holding the id of the newly saved revision. BigInt NOT NULL maps to long,
        /// so a NULL result fails materialization rather than reading as 0.
        /// </summary>
        private long _RevisionId;

        /// <summary>
        /// Initializes a new instance of the <see cref="Revisions_InsertResult" /> class
        /// </summary>
        public Revisions_InsertResult()
        {
        }

        /// <summary>
        /// Gets or sets the value for the RevisionId
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RevisionId", DbType = "BigInt NOT NULL")]
        public long RevisionId
        {
            get
            {
                return _RevisionId;
            }
            set
            {
                if (_RevisionId != value)
                {
                    _RevisionId = value;
                }
            }
        }
    }
}
