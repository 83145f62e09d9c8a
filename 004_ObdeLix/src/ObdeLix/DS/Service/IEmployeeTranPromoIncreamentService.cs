/*
 * Declares compensation services: masters and compensation details per employee as of a revision
 * date, loading by transaction or appraisal id, and employee selection by rule conditions and
 * date, plus a final-approval hook.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IEmployeeTranPromoIncreamentService : IServiceBase
    {
        IResponseMessage LoadMasters(int EmpId, long RevisionDate);
        /// <summary>
        /// iIsMultipleEmp is an int rather than a bool.
        /// </summary>
        IResponseMessage LoadCompensationDetails(int EmpId, long RevisionDate,int iIsMultipleEmp);

        IResponseMessage FindBy(int TransId);

        void IsFinalApproved(int iTransId, object Params = null);

        IResponseMessage FindByAppraisalId(int TransId);

        IResponseMessage GetAllEmployees(List<RulesConditionsDetailsDS> rulesConditionsDetailsDS,long dDate);
    }
}
