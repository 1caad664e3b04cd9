// SQL Server's replacement on these machines: registers the SQLite provider with EF 6. On .NET
// the provider factory and provider services are registered in code; the application config
// names this class in its entityFramework section (codeConfigurationType).
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace Bratafen.Data.SQLite
{
    public class SQLiteConfiguration : DbConfiguration
    {
        public SQLiteConfiguration()
        {
            AddDependencyResolver(new SQLiteResolver());
        }

        /// <summary>
        /// Hands out the SQLite factories and services only when EF asks for them, so a process
        /// that never uses SQLite (a SQL Server mapping, say) never loads its native library.
        /// </summary>
        class SQLiteResolver : IDbDependencyResolver
        {
            const string AdoName = "System.Data.SQLite";
            const string EfName = "System.Data.SQLite.EF6";

            public object GetService(Type type, object key)
            {
                if (type == typeof(DbProviderFactory))
                {
                    return AdoName.Equals(key) ? SQLiteFactory.Instance : EfName.Equals(key) ? SQLiteProviderFactory.Instance : (object)null;
                }
                if (type == typeof(IProviderInvariantName))
                {
                    return key is SQLiteFactory ? new InvariantName(AdoName) : key is SQLiteProviderFactory ? new InvariantName(EfName) : null;
                }
                if (type == typeof(DbProviderServices) && (AdoName.Equals(key) || EfName.Equals(key)))
                {
                    return SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));
                }
                return null;
            }

            public IEnumerable<object> GetServices(Type type, object key)
            {
                object service = GetService(type, key);
                return service == null ? new object[0] : new[] { service };
            }
        }

        class InvariantName : IProviderInvariantName
        {
            public InvariantName(string name)
            {
                Name = name;
            }

            public string Name { get; }
        }
    }
}
