/*
 * Declares ETDS services: revision save and load through request and response messages, and
 * mapped-field lookups by id or details id. It also saves an ETDSReceiptsDS list, and loads such a
 * list from a single ETDSReceiptsDS argument.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IETDSService : IServiceBase
    {
        IResponseMessage SaveAs(IRequestMessage requestMessage);
        IResponseMessage LoadAllRevisions(IRequestMessage requestMessage);
        IResponseMessage LoadRevision(IRequestMessage requestMessage);
        IResponseMessage GetMappedFields(int id);
        IResponseMessage GetMappedFieldDetails(int iDetailsId);
        void SaveETDSReceipts(List<ETDSReceiptsDS> eTDSReceiptsDS);
        List<ETDSReceiptsDS> LoadETDSReceipts(ETDSReceiptsDS eTDSReceiptsDS);
    }
}
