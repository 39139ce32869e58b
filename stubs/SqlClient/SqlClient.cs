// Stand-in for System.Data.SqlClient: SQL Server can't be had here, so these classes, compiled into
// BELDEREN.Database, hand every call on to MySqlConnector and a MariaDB server. Only the members the
// project calls are here. The connection string is the one Configuration builds
// (server=IP,PORT;database=...;user id=...;password=...;Connect Timeout=...) or the one
// SqlConnectionStringBuilder writes.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlConnectionStringBuilder
    {
        public string DataSource { get; set; } = string.Empty;
        public string InitialCatalog { get; set; } = string.Empty;
        public string UserID { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public int ConnectTimeout { get; set; } = 15;

        public string ConnectionString
        {
            get
            {
                var builder = new DbConnectionStringBuilder();
                builder["Data Source"] = DataSource;
                builder["Initial Catalog"] = InitialCatalog;
                builder["User ID"] = UserID;
                builder["Password"] = Password;
                builder["Connect Timeout"] = ConnectTimeout;
                return builder.ConnectionString;
            }
        }
    }

    public sealed class SqlConnection : IDisposable
    {
        internal MySqlConnection Inner { get; }

        public SqlConnection(string connectionString)
        {
            Inner = new MySqlConnection(ToMySql(connectionString));
        }

        public void Open() { Inner.Open(); }
        public void Dispose() { Inner.Dispose(); }

        /// <summary>Reads the SQL Server keys, with "host,port" as the server, into MySqlConnector's.</summary>
        private static string ToMySql(string connectionString)
        {
            var source = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var target = new MySqlConnectionStringBuilder();
            foreach (string key in source.Keys)
            {
                string value = Convert.ToString(source[key]);
                // Keys not listed below are dropped silently, including ones SqlConnection
                // supports such as Integrated Security, whereas SqlConnection throws
                // ArgumentException for a keyword it does not know.
                switch (key.ToLowerInvariant())
                {
                    case "server":
                    case "data source":
                        string[] parts = value.Split(',');
                        target.Server = parts[0].Trim();
                        if (parts.Length > 1) target.Port = uint.Parse(parts[1].Trim());
                        break;
                    case "database":
                    case "initial catalog": target.Database = value; break;
                    case "user id":
                    case "uid": target.UserID = value; break;
                    case "password":
                    case "pwd": target.Password = value; break;
                    case "connect timeout":
                    case "connection timeout": target.ConnectionTimeout = uint.Parse(value); break;
                }
            }
            return target.ConnectionString;
        }
    }

    public sealed class SqlParameterCollection
    {
        private readonly MySqlParameterCollection _inner;
        internal SqlParameterCollection(MySqlParameterCollection inner) { _inner = inner; }
        /// <summary>
        /// Returns nothing, whereas SqlParameterCollection.AddWithValue returns the SqlParameter it
        /// added.
        /// </summary>
        public void AddWithValue(string parameterName, object value) { _inner.AddWithValue(parameterName, value); }
    }

    public sealed class SqlCommand : IDisposable
    {
        internal MySqlCommand Inner { get; }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            Inner = new MySqlCommand(cmdText, connection.Inner);
            Parameters = new SqlParameterCollection(Inner.Parameters);
        }

        public SqlParameterCollection Parameters { get; }
        public int CommandTimeout { get { return Inner.CommandTimeout; } set { Inner.CommandTimeout = value; } }
        public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }
        public void Dispose() { Inner.Dispose(); }
    }

    public sealed class SqlDataAdapter : IDisposable
    {
        private readonly MySqlDataAdapter _inner;
        public SqlDataAdapter(SqlCommand selectCommand) { _inner = new MySqlDataAdapter(selectCommand.Inner); }
        public int Fill(DataTable dataTable) { return _inner.Fill(dataTable); }
        public void Dispose() { _inner.Dispose(); }
    }
}
