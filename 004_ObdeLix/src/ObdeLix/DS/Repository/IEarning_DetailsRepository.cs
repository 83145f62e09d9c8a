/*
 * Repository contract for Earning_DetailsDS that adds a FindBy overload keyed by id and component
 * id with a ref error string, a revision loader, and two revision checks that take a
 * ComponentType.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
  public interface IEarning_DetailsRepository : IRepositoryBase<Earning_DetailsDS>, IEntityBase
    {
        IEnumerable<Earning_DetailsDS> FindBy(int iId,int iComponentId, ref string strErrMsg);
        PayrollComponentTemplateDS LoadAllRevisions(int iTemplate, ref string sError);
        bool IsDefaultTemplateRevision(int iRevisionId, int iTemplateId, ComponentType componentType);
        bool CanDeleteRevision(int iRevisionId, int itemplateId, ComponentType componentType);
    }
}
