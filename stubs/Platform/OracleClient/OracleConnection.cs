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
            Inner = new MySqlConnection(connectionString);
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
