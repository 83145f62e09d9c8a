/*
 * Declares the loan template contract around revisions: save as, load one or all, delete, load
 * template, validate loans and check for existing data. LoadAllRevisions also takes a main table
 * name and a pay component id, and CheckExistedData takes a table name as a string. Every member
 * carries FocusAction.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Service
{
    public interface ILoanService : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage DeleteRevision(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage SaveAs(IRequestMessage requestMessage, long dDateOfRevision = 0, long dDateOfApplicable = 0, bool IsDefault = false);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadAllRevisions(IRequestMessage requestMessage, string strMainTbl, int iPayComponent);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadRevision(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        IResponseMessage LoadTemplate(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        string ValidateLoans(IRequestMessage requestMessage);

        [ObdeLix.Services.Contract.FocusAction("")]
        bool CheckExistedData(long dRevisionDate, int iTemplateId, int iDetailsId, int iComponentId, string sTableName);
    }

}
