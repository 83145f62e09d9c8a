/*
 * Repository contract for EmpTransPromoIncrement_DetailsDS that adds a lookup of detail rows by
 * approval id and an integer lookup by appraisal id.
 */
using System.Collections.Generic;
namespace ObdeLix.DS.Repository {
    public interface IEmpTransPromoIncrement_DetailsRepository : global::ObdeLix.Infrastructure.IRepositoryBase<EmpTransPromoIncrement_DetailsDS>, global::ObdeLix.Infrastructure.IEntityBase {
       
        List<EmpTransPromoIncrement_DetailsDS> FindByApprovalId(int ApprovalId);
                int GetTransId(int AppraisalId);
    }

}
