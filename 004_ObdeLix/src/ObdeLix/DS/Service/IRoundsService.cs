/*
 * Declares a boolean duplicate check over a record id, a name and a code.
 */
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Service
{
    public interface IRoundsService : IServiceBase
    {
        bool DuplicateCode(int iRecordId, string sName, string sCode);
    }
}
