// Stand-in for the platform's Redis cache manager, on the real StackExchange.Redis client.
using StackExchange.Redis;

namespace RENLAVIK.Infrastructure.Caching.Redis
{
    public class RedisManager
    {
        private readonly string connectionString;

        public RedisManager(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Empties the database named by defaultDatabase in the connection string.
        /// </summary>
        public void ClearCache()
        {
            ConfigurationOptions options = ConfigurationOptions.Parse(connectionString);
            options.AllowAdmin = true;
            using (ConnectionMultiplexer connection = ConnectionMultiplexer.Connect(options))
            {
                foreach (var endPoint in connection.GetEndPoints())
                {
                    connection.GetServer(endPoint).FlushDatabase(options.DefaultDatabase ?? 0);
                }
            }
        }
    }
}
