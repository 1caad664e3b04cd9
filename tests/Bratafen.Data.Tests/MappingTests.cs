/*
 * Checks the EF mapping against the SQL Server provider. This is a plain Fact that does not derive
 * from DatabaseTest, and it only asks EF to build SQL text from the model: a query per entity set
 * and a create script.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using BRATAFEN.Data;
using Xunit;

namespace Bratafen.Data.Tests
{
    public class MappingTests
    {
        const string SqlServerConnection = "metadata=res://*/BratafenDataModel.csdl|res://*/BratafenDataModel.ssdl|res://*/BratafenDataModel.msl;" +
            "provider=System.Data.SqlClient;provider connection string=\"data source=localhost;initial catalog=Bratafen;integrated security=True\"";

        [Fact]
        public void EveryEntitySetHasAQueryAndATable()
        {
            using (var context = new BratafenEntities(SqlServerConnection))
            {
                // Finds every DbSet<T> property by reflection and takes its entity type, so adding
                // a set to the context changes the count of 24 expected below.
                var setTypes = typeof(BratafenEntities).GetProperties()
                    .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                    .Select(p => p.PropertyType.GetGenericArguments()[0]).ToList();
                Assert.Equal(24, setTypes.Count);
                foreach (var type in setTypes)
                {
                    Assert.StartsWith("SELECT", context.Set(type).ToString().Trim());
                }

                string script = ((IObjectContextAdapter)context).ObjectContext.CreateDatabaseScript();
                // Splitting on "create table" gives one more piece than there are matches, so 24
                // statements give 25 pieces.
                Assert.Equal(24, script.Split("create table").Length - 1);
                Assert.Contains("create table [dbo].[PUTimeEnd]", script);
                Assert.Contains("create table [dbo].[df_Team]", script);
                Assert.Contains("create table [dbo].[RS_ReportTemplate_Department]", script);
            }
        }
    }
}
