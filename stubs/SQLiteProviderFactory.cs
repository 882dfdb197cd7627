// Stand-in for the provider factory that EF4 finds under the SSDL's Provider name. Everything is
// handed on to the served System.Data.SQLite.Linq factory, which is the IServiceProvider that
// gives EF4 its DbProviderServices; this class exists so that its static constructor installs
// EntityResources before any model loads (EF loads the factory before it reads a model), with no
// call by users of valreroEntities.
using System;
using System.Data.Common;
using Served = System.Data.SQLite.Linq.SQLiteProviderFactory;

namespace BeldeLio.Stubs
{
    public sealed class SQLiteProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SQLiteProviderFactory Instance = new SQLiteProviderFactory();

        static SQLiteProviderFactory()
        {
            EntityResources.Install();
        }

        public override DbConnection CreateConnection() { return Served.Instance.CreateConnection(); }
        public override DbCommand CreateCommand() { return Served.Instance.CreateCommand(); }
        public override DbParameter CreateParameter() { return Served.Instance.CreateParameter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return Served.Instance.CreateConnectionStringBuilder(); }

        public object GetService(Type serviceType)
        {
            return Served.Instance.GetService(serviceType);
        }
    }
}
