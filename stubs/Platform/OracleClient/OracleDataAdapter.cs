// Stand-in for the framework's System.Data.OracleClient: fills a table through MySqlConnector.
using MySqlConnector;

namespace System.Data.OracleClient
{
    public class OracleDataAdapter
    {
        private readonly OracleCommand command;

        public OracleDataAdapter(string selectCommandText, OracleConnection connection)
        {
            command = new OracleCommand(selectCommandText, connection);
        }

        public int Fill(DataTable dataTable)
        {
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(command.Prepare()))
            {
                return adapter.Fill(dataTable);
            }
        }
    }
}
