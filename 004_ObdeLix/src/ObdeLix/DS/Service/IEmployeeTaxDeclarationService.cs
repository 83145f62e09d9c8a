/*
 * Declares tax declaration services: tax proof submission and lookup by transaction id, an HRA
 * table lookup by employee and financial year, revision delete, a final-approval hook, and
 * getEmptyList, which returns floats for an id.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IEmployeeTaxDeclarationService : IServiceBase
    {
        List<float> getEmptyList(int id);

        IResponseMessage SubmitTaxProofsSave(IRequestMessage requestMessage);
        IResponseMessage FindBySubmitTaxProofs(int iTransid);
        IResponseMessage FindByHraTable(int EmpId, int FinYr);

        void IsFinalApproved(int iTransId, object Params = null);
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
    }
}
