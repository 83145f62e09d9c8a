/*
 * Declares the components service: masters loaded from a request, saving, deleting and reading pay
 * batch roles, and a component list of id/value pairs with double values.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IComponentsService : IServiceBase 
    {
        IResponseMessage LoadMasters(IRequestMessage msg);
        void SavePayBatchRoles(List<PayBatchRoleDS> model);
        void DeletePayBatchRoles();
        List<PayBatchRoleDS> GetPayBatchRoles();
        List<IdValuePair<double>> ComponentList();
    }
}
