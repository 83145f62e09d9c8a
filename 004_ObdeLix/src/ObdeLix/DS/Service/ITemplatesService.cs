/*
 * Declares the templates contract on top of IServiceBase. It has module field and email column
 * lookups that return responses. Email and print structure builders are driven by a module id and
 * a dictionary of string-keyed parameters. It also declares a row render callback.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DS.Common;


namespace ObdeLix.DS.Service
{
    public interface ITemplatesService : IServiceBase
    {

        IResponseMessage GetModuleFields();

        IResponseMessage GetModuleField(int iUserId, int iBody);

        IResponseMessage GetEmailColumns(int iModuleId, string sSearchKey = null, Dictionary<string, object> Params = null);

        /// <summary>
        /// Errors can come back through the ref sErrMsg, and GetEmailTemplateData follows the same
        /// pattern.
        /// </summary>
        IResponseMessage GetEmailDataObject(int iModuleId, Dictionary<string, object> Params, ref string sErrMsg);

        EmailTemplatesDS GetEmailTemplateData(int iEmailTemplateId, MessageBoardType messageBoardType, ref string sErrMsg);

        string GetModuleName(int iModuleId);

        List<EmailStructureDS> GetEmailStructure(int iModuleId, int iTemplateId, Dictionary<string, object> Params,bool IsSMSTemplate = false, MessageBoardType messageBoardType = MessageBoardType.Email);

        List<byte[]> GetPrintStructure(int iModuleId, int iLayoutId, Dictionary<string, object> Params);

        List<AttachmentDS> GetMailStdAttachments(int iTemplateId);

        bool isValidateDelete(TemplatesDS templateData);

        LeaveApplicationDS GetLeavesDetails(int iEmpId = 0, int iPayFrequencyPeriodId= 0, int count = 0, long dLeaveStartDate= 0, long dLeaveEndDate= 0, bool isLeaveSummary = false, bool isLeaveSummary1 = false, int payscreen = 0, int iReportId = 0, int iTransId =1 );

        /// <summary>
        /// Takes the row by ref so the callee may replace it. iRow defaults to -1, and the module
        /// and report ids default to zero.
        /// </summary>
        void RenderDataCallBk(ref RowValue objData, int iModuleId = 0, int iRow = -1, int iReportId = 0);
    }
}
