// Stand-in: the SQL Server ADO.NET provider, which can't be had here. It hands the connection and
// the parameters on to Npgsql (PostgreSQL); only its commands are its own (SqlServerCommand).
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    public class SqlServerFactory : DbProviderFactory
    {
        public static readonly SqlServerFactory Instance = new SqlServerFactory();

        public override DbConnection CreateConnection()
        {
            return new NpgsqlConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqlServerCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new NpgsqlParameter();
        }
    }
}
