/*
 * Declares field and group services: field loading with sorting and searching, group add and
 * delete, saving a master filter, and duplicate or usage checks on field ids, field names and
 * group names.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;

    public interface IFieldsService : IServiceBase
    {
        /// <summary>
        /// The sort and search strings are optional and default to null.
        /// </summary>
        IResponseMessage LoadFields(IRequestMessage requestMessage, string strSortString = null, string strSearchString = null);

        AcknowledgeType AddGroup(string sGroupName, int MasterId, int iParentID); 

        IResponseMessage SaveMasterFilter(IRequestMessage requestMessage);

        bool IsFieldIdExistInFieldInfo(string iFieldIds);

        bool IsFieldNameAlreadyUsed(string FieldName, int iModuleId);

        bool IsGroupAlreadyExists(int iModuleId, string GroupName);

        void DeleteGroup(int iGroupId = 0);

        bool IsFieldIdExistInGroupInfo(int iGroupId);
        
    }
}
