/*
 * Request and response types for backups. The request carries one backup object, while the
 * response returns a list of them under the same member name.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class BackupRequestMessage : RequestMessage
    {
        public BackupDS backupDS
        {
            get;
            set;
        }
    }
    public class BackupResponseMessage : ResponseMessage
    {
        public List<BackupDS> backupDS
        {
            get;
            set;
        }
    }
}
