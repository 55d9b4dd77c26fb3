/*
 * Builds the LINQ to SQL attribute mapping of dataDataContext without touching a database. It then
 * checks that exactly 608 functions are mapped, each under dbo., each parameter with a database
 * name and each result column with a DbType.
 */
using System.Data.Linq.Mapping;
using System.Linq;
using _BelvirioData;
using Xunit;

namespace Belvirio.Tests
{
    public class DataMappingTests
    {
        [Fact]
        public void EveryStoredProcedureWrapperMaps()
        {
            var model = new AttributeMappingSource().GetModel(typeof(dataDataContext));
            var functions = model.GetFunctions().ToList();
            Assert.Equal(608, functions.Count);
            foreach (var function in functions)
            {
                Assert.StartsWith("dbo.", function.MappedName);
                Assert.All(function.Parameters, p => Assert.False(string.IsNullOrEmpty(p.MappedName)));
                foreach (var rowType in function.ResultRowTypes)
                {
                    Assert.All(rowType.DataMembers, m => Assert.NotNull(m.DbType));
                }
            }
        }
    }
}
