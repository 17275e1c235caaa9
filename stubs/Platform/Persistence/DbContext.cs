// Stand-in for the platform's TAP.Persistence database context, handing on to MySqlConnector.
using System;
using System.Collections.Generic;
using MySqlConnector;

namespace TAP.Persistence
{
    public class DbContext
    {
        private readonly string connectionString;

        public DbContext(string connectionString)
        {
            // No ambient transaction is joined, as with OracleConnection.
            this.connectionString = new MySqlConnectionStringBuilder(connectionString) { AutoEnlist = false }.ConnectionString;
        }

        /// <summary>
        /// The first column of each row, converted to T.
        /// </summary>
        public IEnumerable<T> SqlQuery<T>(string sql)
        {
            List<T> result = new List<T>();
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            using (MySqlCommand comm = new MySqlCommand(sql, conn))
            {
                conn.Open();
                using (MySqlDataReader reader = comm.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add((T)Convert.ChangeType(reader.GetValue(0), typeof(T)));
                    }
                }
            }
            return result;
        }

        public int ExecuteCommand(string sql)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            using (MySqlCommand comm = new MySqlCommand(sql, conn))
            {
                conn.Open();
                return comm.ExecuteNonQuery();
            }
        }
    }
}
