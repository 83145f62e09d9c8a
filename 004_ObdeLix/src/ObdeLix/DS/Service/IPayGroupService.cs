/*
 * Declares the pay group contract on top of IServiceBase: revision and header operations that take
 * an IRequestMessage and return an IResponseMessage, and typed queries keyed by an integer pay
 * group id.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Service
{
    public interface IPayGroupService : IServiceBase
    {
        #region PayGroup
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);
        IResponseMessage GetAllPayGroups(IRequestMessage requestMessage);
        /// <summary>
        /// The revision and applicable dates are optional longs that default to zero, and the
        /// IsDefault flag defaults to false.
        /// </summary>
        IResponseMessage SaveAs(IRequestMessage requestMessage, long dDateOfRevision = 0, long dDateOfApplicable = 0, bool IsDefault = false);
        IResponseMessage LoadAllRevisions(IRequestMessage requestMessage);
        IResponseMessage LoadRevision(IRequestMessage requestMessage);
        #endregion

        IResponseMessage LoadHeader(IRequestMessage requestMessage);

        IResponseMessage GetPayGroupInformation(IRequestMessage requestMessage);
        IResponseMessage GetPreferenceDetails(IRequestMessage requestMessage);
        int GetPayGroupId(int iPayGroupId);

        List<int> GetPayGroupRevions(int iPayGroupId);

        bool IsPaygroupExistsInPayroll(int iPayGroupId, long dDateOfRevision);
    }
}
