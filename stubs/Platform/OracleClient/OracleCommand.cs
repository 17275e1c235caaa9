// Stand-in for the framework's System.Data.OracleClient: runs the command through MySqlConnector,
// turning Oracle's :name bind variables into MySQL's @name parameters.
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.OracleClient
{
    public class OracleCommand : IDisposable
    {
        private readonly MySqlCommand inner = new MySqlCommand();
        private OracleConnection connection;

        public OracleCommand()
        {
        }

        public OracleCommand(string commandText, OracleConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OracleConnection Connection
        {
            get { return connection; }
            set
            {
                connection = value;
                inner.Connection = value == null ? null : value.Inner;
            }
        }

        public MySqlParameterCollection Parameters
        {
            get { return inner.Parameters; }
        }

        public object ExecuteOracleScalar()
        {
            return Prepare().ExecuteScalar();
        }

        public int ExecuteNonQuery()
        {
            return Prepare().ExecuteNonQuery();
        }

        internal MySqlCommand Prepare()
        {
            inner.CommandText = ToMySql(CommandText);
            return inner;
        }

        /// <summary>
        /// Rewrites :name outside quoted literals as @name.
        /// </summary>
        internal static string ToMySql(string sql)
        {
            return Regex.Replace(sql, @"'[^']*'|(?<![\w:]):(\w+)", m => m.Groups[1].Success ? "@" + m.Groups[1].Value : m.Value);
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
