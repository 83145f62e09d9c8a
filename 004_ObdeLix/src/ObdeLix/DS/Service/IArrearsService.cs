/*
 * Declares the arrears service: arrear details with optional rule conditions, component data by
 * type, arrear data as response messages, and components for a pay group.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System;
    using System.Collections.Generic;

    public interface IArrearsService : IServiceBase
    {
        /// <summary>
        /// The rule condition list defaults to null.
        /// </summary>
        ArrearsDS getArrearDetails(ArrearsDS arrearsDS, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
        List<Arrears_ComponentsDS> getComponentsData(int Type =0);
        List<IResponseMessage> GetArrearData();
        ArrearsDS getComponentsDS(int iPayGroupId =0);
    }
}
