/*
 * Combines IComponentsRepositoryBase with the generic ComponentsDS repository. It adds table
 * maintenance when components are added or deleted, formula-evaluation lookups, master add, update
 * and delete, pay batch role storage and a payroll data check. Formula lookups come in two shapes:
 * string-to-long maps, and string-to-tuple maps of three ints.
 */
using System.Collections.Generic;

using ObdeLix.DS;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IComponentsRepository : IComponentsRepositoryBase, IRepositoryBase<ComponentsDS>, IEntityBase
    {
        void UpdateTablesOnAddComponent(int iComponentId, ComponentType componentType);
        /// <summary>
        /// Deleting needs iSequenceID in addition to the id and type that the add counterpart
        /// takes.
        /// </summary>
        void UpdateTablesOnDeleteOfComponent(int iComponentId, ComponentType componentType,int iSequenceID);
        Dictionary<string, long> GetFormulaEvalComponentDetailsByModuleId(int module);
        /// <summary>
        /// Takes the component counts before and after a change for one ComponentType.
        /// </summary>
        void AlterPayrollTablesOnModificationsInComponents(ComponentType componentType, int iPrevComponentCount,
                                                           int iCurrComponentCount);
        Dictionary<int, int> GetComponentsCount(ref string strErrMsg);
        Dictionary<string, System.Tuple<int, int, int>> GetComponentDetailsForFormulaEval();

        Dictionary<string, long> GetFormulaEvalComponentDetails();
        IEnumerable<ComponentsDS> LoadMasters(ref string strErrMsg);
        List<IdValuePair<double>> ComponentList();

        /// <summary>
        /// Master add, update and delete accept any IEntityBase rather than ComponentsDS.
        /// </summary>
        void UpdateMasters(IEntityBase entity);


        void AddMasters(IEntityBase entity);


        void DeleteMasters(IEntityBase entity);
        int GetSequenceId(int ComponentId);


        /// <summary>
        /// Pay batch roles are saved one model at a time, deleted all at once with no arguments,
        /// and read back as a list.
        /// </summary>
        void SavePayBatchRoles(PayBatchRoleDS model);

        void DeletePayBatchRoles();


        List<PayBatchRoleDS> GetPayBatchRoles();


        bool CheckPayrollData(ComponentsDS componentsDS);


        void CreateWPSViews();
    }
}
