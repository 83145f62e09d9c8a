/*
 * Repository contract for EtdsDS that maps a template id to a details id, and saves and loads
 * ETDSReceiptsDS lists using a receipt object as the load criteria.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IEtdsRepository:IRepositoryBase<EtdsDS>,IEntityBase
    {

        int GetETDSDetailsId(int iTempId);
        void SaveETDSReceipts(List<ETDSReceiptsDS> eTDSReceiptsDS);

        List<ETDSReceiptsDS> LoadETDSReceipts(ETDSReceiptsDS eTDSReceiptsDS);
    }
}
