/*
 * Declares ETDS processing services. Most loaders take an employee id and an assessment year id
 * and pass a string by ref that the implementation may replace. The form 24 loaders instead take
 * ValueNamePair lists. A save takes a request message, and a delete takes the caller's
 * IUnitOfWork.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IETDSProcessService : IServiceBase
    {
        IncomeTaxForm16DS LoadForm16(int iEmpId, int iAssesmentYearId, ref string strErrMsg);
        IncomeTaxForm12BADS LoadForm12BA(int iEmpId, int iAssesmentYearId, ref string strErrMsg);
        IncomeTaxComputationDS LoadTaxComputation(int iEmpId, int iAssesmentYearId, ref string strErrMsg);
        IncomeTaxForm24DS LoadForm24Data(List<ValueNamePair> ValueNamePair);
        IncomeTax24QDS LoadFrom24QData(List<ValueNamePair> ValueNamePair);
        IResponseMessage EtdsSave(IRequestMessage data);
        Etds_AdjustmentDs LoadDetails(long iToDate, long iFromDate, int Empid, int iAssessmentYearId, ref string strErrMsg);

        /// <summary>
        /// All four parameters are optional, so a bare call passes null, 0, 0 and false.
        /// </summary>
        List<ESIUploadDS> ESIUpload(string selectedEmps = null, long FromDate = 0,
            long ToDate = 0, bool bSelectAll = false);
        IncomeTaxComputationDS LoadTaxComputationReport(int iEmpId, int iAssesmentYearId, ref string strErrMsg);

        /// <summary>
        /// The caller passes in its IUnitOfWork along with the employee and pay-frequency period
        /// ids, and ErrMsg is passed by ref.
        /// </summary>
        int DeleteTdsProcess(int iEmpId, int iPayFreqPeriodId, IUnitOfWork unitWork, ref string ErrMsg);

    }
}
