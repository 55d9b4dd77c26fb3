/*
 * Holds the one OrderOptionId value a result row returns, which LINQ to SQL writes into
 * _OrderOptionId. The column is BigInt with no NOT NULL, so the property is a nullable long.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    public class belvirio_OrderOptionsInsertResult
    {
        
        private System.Nullable<long> _OrderOptionId;
        
        public belvirio_OrderOptionsInsertResult()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderOptionId", DbType="BigInt")]
        public System.Nullable<long> OrderOptionId
        {
            get
            {
                return this._OrderOptionId;
            }
            set
            {
                if ((this._OrderOptionId != value))
                {
                    this._OrderOptionId = value;
                }
            }
        }
    }
}
