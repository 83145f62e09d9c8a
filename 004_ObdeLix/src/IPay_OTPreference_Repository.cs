/*
 * Declares the contracts for OT preference handling: a service that lists, loads and deletes
 * revisions through request and response messages and computes OTHours, plus repositories for OTDS
 * and OT_DetailsDS that return error text through a ref string.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DS;

public interface IOTPreferenceService : IServiceBase
{
    IResponseMessage GetRevisionDates(IRequestMessage requestMessage);
    IResponseMessage LoadRevision(IRequestMessage msg);
    IResponseMessage DeleteRevision(IRequestMessage requestMessage);
    int OTHours(int OTid, float workedHours);
}

public interface IOTRepository : IRepositoryBase<OTDS>, IEntityBase
{
    int GetDefaultTemplate(ref string strErrMsg);
}

public interface IOT_DetailsRepository : IRepositoryBase<OT_DetailsDS>, IEntityBase
{
    IEnumerable<long> GetRevisionDates(int iOTId, ref string strErrMsg);
}
