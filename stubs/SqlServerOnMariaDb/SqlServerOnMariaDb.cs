// Stand-in for SQL Server (not part of the product): the NORTHWND database on SQL Server can't be had, so
// this ADO.NET provider, registered under its own invariant name "SqlServerOnMariaDb", takes the SQL that
// EF4's own SQL Server provider writes and hands it on to MariaDB through MySqlConnector (in sql_mode MSSQL,
// which reads [bracketed] names and N'' literals), rewriting only what the model's statements need.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Reflection;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerOnMariaDb
{
    public sealed class SqlServerOnMariaDbFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqlServerOnMariaDbFactory Instance = new SqlServerOnMariaDbFactory();

        public override DbConnection CreateConnection()
        {
            var connection = new MySqlConnection();
            connection.StateChange += (sender, e) =>
            {
                if (e.CurrentState == ConnectionState.Open)
                    new MySqlCommand("SET sql_mode = 'MSSQL'", connection).ExecuteNonQuery();
            };
            return connection;
        }

        public override DbCommand CreateCommand() => new MySqlCommand();

        public override DbParameter CreateParameter() => new MySqlParameter();

        public object GetService(Type serviceType) =>
            serviceType == typeof(DbProviderServices) ? SqlServerOnMariaDbServices.Instance : null;
    }

    sealed class SqlServerOnMariaDbServices : DbProviderServices
    {
        internal static readonly SqlServerOnMariaDbServices Instance = new SqlServerOnMariaDbServices();

        static readonly DbProviderServices SqlServer = (DbProviderServices)typeof(DbProviderServices).Assembly
            .GetType("System.Data.SqlClient.SqlProviderServices")
            .GetProperty("SingletonInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
            .GetValue(null);

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) =>
            SqlServer.GetProviderManifest(manifestToken);

        protected override string GetDbProviderManifestToken(DbConnection connection) => "2008";

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var sqlServerCommand = SqlServer.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = new MySqlCommand(Rewrite(sqlServerCommand.CommandText));
            foreach (DbParameter parameter in sqlServerCommand.Parameters)
                command.Parameters.Add(new MySqlParameter
                {
                    ParameterName = parameter.ParameterName,
                    DbType = parameter.DbType,
                    Direction = parameter.Direction,
                    Size = parameter.Size,
                    Value = parameter.Value,
                });
            return CreateCommandDefinition(command);
        }

        // SQL Server's names, batches and functions that MariaDB spells otherwise.
        static string Rewrite(string sql)
        {
            sql = sql.Replace("[dbo].", "");
            sql = Regex.Replace(sql, @"^delete ", "delete from ");
            sql = Regex.Replace(sql, @"\r?\nselect ", ";\nselect ");
            return sql.Replace("@@ROWCOUNT", "ROW_COUNT()").Replace("scope_identity()", "LAST_INSERT_ID()");
        }
    }
}
