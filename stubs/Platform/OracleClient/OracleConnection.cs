// Stand-in for the framework's System.Data.OracleClient: no Oracle server can be had here, so the
// connection hands on to MySqlConnector against MariaDB with the same connection string.
using System.Data;
using MySqlConnector;

namespace System.Data.OracleClient
{
    public class OracleConnection : IDisposable
    {
        internal readonly MySqlConnection Inner;

        public OracleConnection(string connectionString)
        {
            // The tool uses no System.Transactions; under Mono a stray ambient transaction would
            // otherwise pull the connection into an XA transaction that is never committed.
            Inner = new MySqlConnection(new MySqlConnectionStringBuilder(connectionString) { AutoEnlist = false }.ConnectionString);
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }
}
