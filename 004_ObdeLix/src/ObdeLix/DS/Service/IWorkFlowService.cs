/*
 * Declares workflow lookups that turn ids of templates, fields, modules, page layouts and
 * recipients into names, plus a few checks and a filter deletion.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface IWorkFlowService : ObdeLix.Infrastructure.IServiceBase
    {
        string GetTemplateName(int iTemplateId);
        string GetFieldName(int iFieldId);
        string sRecipient(int recipientType, int iRecipient);
        string GetModuleName(int iModuleId);
        /// <summary>
        /// Returns source fields for the given destination module as a dictionary of string names
        /// keyed by int.
        /// </summary>
        Dictionary<int, string> SourceFieldList(int iDestModuleId);
        string GetDestModuleName(int iDestModuleId);
        string GetPageLayoutName(int iPagelayout);
        string GetSrcFieldName(int iSrcField);
        int CheckDefaultStatus(int TemplateId);
        void DeleteFilter(int iRuleConditionId);
        int CheckMasterTypeForCreateModule(int iTypeId);
        int CheckDataTypeForCreateModule(int fieldId);

    }
}
