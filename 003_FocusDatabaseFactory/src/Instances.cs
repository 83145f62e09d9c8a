/*
 * One cached connection entry: company id, instance id, connection string, and memory-database and
 * replication flags.
 */
namespace Focus.DatabaseFactory
{
    public class Instances
    {
        public int iCompId = 0;
        public int iInstanceId = 0;
        public string strConnection;
        public bool MemoryDB = false;
        public bool ReplicationServer = false;
    }
}
