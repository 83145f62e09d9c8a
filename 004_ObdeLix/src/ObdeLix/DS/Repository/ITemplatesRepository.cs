using ObdeLix.Infrastructure;
using System.Collections.Generic;
using System.Data.SqlClient;
using ObdeLix.DS.Common;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for Templates
    /// </summary>
    public interface ITemplatesRepository : IRepositoryBase<TemplatesDS> 
    {
        /// <summary>
        /// Each dictionary holds a module field as key/value text.
        /// </summary>
        List<Dictionary<string, string>> GetModuleFields();
        /// <summary>
        /// This returns the fields for one user and body.
        /// </summary>
        List<Dictionary<string, string>> GetModuleField(int iUserId, int iBody);

        /// <summary>
        /// This method will Retrieve Email data by using query
        /// </summary>
        /// <param name="iMailTemplateId"></param>
        /// <returns></returns>
        EMailMessage GetEmailData(int iMailTemplateId);

        /// <summary>
        /// This method will retrieve the Email columns
        /// </summary>
        /// <param name="iModuleId"></param>
        /// <param name="sSearchKey"></param>
        /// <param name="Params"></param>
        /// <returns></returns>
        List<EMailFieldDS> GetEmailColumns(int iModuleId, string sSearchKey = null, Dictionary<string, object> Params = null);

       /// <summary>
        /// This method will retrieve dynamic email query result.
       /// </summary>
       /// <param name="iModuleId"></param>
       /// <param name="Params"></param>
       /// <param name="sErrMsg"></param>
       /// <returns></returns>
        List<EmailDataDS> GetEmailDataObject(int iModuleId, Dictionary<string, object> Params, ref string sErrMsg);

        /// <summary>
        /// This returns the name for a module id.
        /// </summary>
        string GetModuleName(int iModuleId);

        /// <summary>
        /// The parameters are passed as a name-to-object dictionary.
        /// </summary>
        object CallBKSplColumnsEvalution(Dictionary<string, object> lstParams);

        /// <summary>
        /// The transaction id, master id and parameters are optional.
        /// </summary>
        string CallBKFieldEvalution(int iModuleId, int iTransId = 0, int iMasterId = 0, List<ValueNamePair> Params = null);

        /// <summary>
        /// bIsSQLQuery selects how sWhereCondition is applied.
        /// </summary>
        StaticScreenFields GetStaticScreenFields(int iModuleId, bool bIsSQLQuery, string sWhereCondition, Dictionary<string, object> Params = null);
        /// <summary>
        /// bIsSQLQuery defaults to false.
        /// </summary>
        StaticScreenFields GetCommonEmailColumns(int iModuleId, bool bIsSQLQuery = false);

        /// <summary>
        /// This tells whether the template can be deleted.
        /// </summary>
        bool isValidateDelete(TemplatesDS templateData);
        /// <summary>
        /// This adds to the caller's list through the ref parameter.
        /// </summary>
        void CallBKColumns(Dictionary<string, object> lstParams, ref List<EMailFieldDS> lstEMailFieldDS);
    }
}
