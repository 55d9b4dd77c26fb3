/*
 * Holds the single OrderItemId column of a result row, which LINQ to SQL writes into _OrderItemId.
 * Decimal(18,0) has no fraction digits, and the nullable type lets the value be null.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    public class belvirio_OrderItemsInsertResult
    {
        
        private System.Nullable<decimal> _OrderItemId;
        
        public belvirio_OrderItemsInsertResult()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderItemId", DbType="Decimal(18,0)")]
        public System.Nullable<decimal> OrderItemId
        {
            get
            {
                return this._OrderItemId;
            }
            set
            {
                if ((this._OrderItemId != value))
                {
                    this._OrderItemId = value;
                }
            }
        }
    }
}
