/*
 * Holds one process-wide Redis connection. The static constructor reads the server endpoint from
 * the REDISURL app setting. The connection opens lazily on the first read of Connection or
 * RedisCache.
 */
using System;
using System.Configuration;
using StackExchange.Redis;

namespace ObdeLix.DS.REDIS
{
    class RedisStore
    {
        static RedisStore()
        {
            try
            {
                var configurationOptions = new ConfigurationOptions
                {
                    EndPoints     = { ConfigurationManager.AppSettings["REDISURL"]}
                };
                // Lazy defers connecting until first access. Its default mode is thread-safe, so
                // concurrent first callers share a single multiplexer.
                LazyConnection = new Lazy<ConnectionMultiplexer>(() =>
                {
                    return ConnectionMultiplexer.Connect(configurationOptions);
                });

            }
            catch (Exception)
            {
            }
        }

        private static readonly Lazy<ConnectionMultiplexer> LazyConnection;

        public static ConnectionMultiplexer Connection => LazyConnection.Value;

        /// <summary>
        /// Each read asks the shared multiplexer for its default database.
        /// </summary>
        public static IDatabase RedisCache => Connection.GetDatabase();

    }
}
