/*
 * Contract with one workflow method whose parameter dictionary may be omitted.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Common
{
    public interface IBackupModel
    {
        void CompanyBackup_WorkFlow(Dictionary<string, object> dictParams = null);
    }
}
