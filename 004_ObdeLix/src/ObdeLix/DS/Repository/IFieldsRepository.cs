/*
 * Repository contract for module field and group definitions, covering loading, saving and
 * deleting fields, adding and deleting groups, and existence checks.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IFieldsRepository : IRepositoryBase<FieldsDS>, IEntityBase
    {
        IList<FieldsDS> LoadFields(int iModuleId, string strSortString = null, string strSearchString = null);
        /// <summary>
        /// Returns an int and also two out values, an error number and a message, which the
        /// implementation must assign before returning.
        /// </summary>
        int AddGroup(string sGroupName, int MasterId, int iParentId, out int iErrorNo, out string sErrorMsg);

        void AddModuleFiledFilter(FieldMasterTableDS fieldsMastertabeleDS);

        int SaveModuleField(FieldsDS fieldsDS);

        void DeletMasterField(int iFieldId);

        List<FieldMasterTableDS> GetMasterFields(int iFieldId);

        /// <summary>
        /// Takes the field ids as one string, unlike the other checks here, which use ints.
        /// </summary>
        bool IsFieldIdExistInFieldInfo(string iFieldIds);
		
        bool IsFieldNameAlreadyUsed(string FieldName, int iModuleId);
		
        bool IsGroupAlreadyExists(int iModuleId, string GroupName);

        void DeleteGroup(int iGroupId = 0);

        bool IsFieldIdExistInGroupInfo(int iGroupId);
    }
}
