#pragma warning disable 1591

namespace _BelvirioData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public class MobileAppNavToTree_InsertResult
	{
		
		private System.Nullable<long> _ReturnValue;
		
		public MobileAppNavToTree_InsertResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnValue", DbType="BigInt")]
		public System.Nullable<long> ReturnValue
		{
			get
			{
				return this._ReturnValue;
			}
			set
			{
				if ((this._ReturnValue != value))
				{
					this._ReturnValue = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
