/*
 * Declares master record services built on FMasterReqMsg and FMasterResMsg. They cover field info
 * load, save and delete, revision listing and delete, and authorization of several master ids with
 * one status and remark. The api_ methods load, save and delete by master type, id and revision. A
 * save callback reports through a ref message, and a group change takes a new parent id. It does
 * not derive from IServiceBase.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.DS.Messages;
    using System.Collections.Generic;
    using static ObdeLix.DS.Messages.FMasterResMsg;

    public interface IFMasterService
    {
        FMasterResMsg LoadFMasterFieldInfo(FMasterReqMsg fMasterReqMsg);
        FMasterResMsg SaveFMaster(FMasterReqMsg fMasterReqMsg);
        FMasterResMsg DeleteFMaster(FMasterReqMsg fMasterReqMsg);
        List<FMasterRevisions> GetRevisions(int iTransId, int iFMasterTypeId);
        int AuthorizeMaster(int iMasterType, List<int> lstMasterId, int iStaus, string sRemarks);
        FMasterResMsg DeleteRevision(FMasterReqMsg fMasterReqMsg);

        MasterApiDS api_LoadMasterData(int iMasterType, int iMasterId, int iRevisionId, Dictionary<string, object> Params = null);

        Dictionary<string, int> GetMasterTypes();

        FMasterResMsg api_SaveMaster(int iMasterType, int iMasterId, int iRevisionId, List<FieldValues> lstFieldValues, List<BodyFields> lstBodyFields);

        /// <summary>
        /// IsRevision defaults to false when omitted.
        /// </summary>
        FMasterResMsg api_DeleteMaster(int iMasterType, int iMasterId, bool IsRevision = false);

        int MasterSaveCallback(int iMasterType, int iMasterId, long iRevisionDate, List<string> lstChangedFields, ref string Message);

        int ChangeMasterGroup(int iMasterType, int iMasterId, int iParentId);
    }
}
