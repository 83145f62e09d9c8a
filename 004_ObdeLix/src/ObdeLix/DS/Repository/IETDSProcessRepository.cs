/*
 * Read-only loading contract for TDS processing that does not extend IRepositoryBase, so it has no
 * generic save or find members. Most of its loaders share one shape: an id, often PrefDetailsId,
 * plus a ref string that carries back an error message and must be assigned before the call.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IETDSProcessRepository
    {
        ETDSEmpInfoDS LoadETDSEmployeeInfo(int iEmpId, int iAssessmentYearID, Int64 iDate, ref string strErrMsg);

        /// <summary>
        /// Params carries extra named arguments as a string-to-object dictionary alongside the
        /// template id.
        /// </summary>
        ETDSPreferenceDS LoadTDSPreferences(int TemplateId, Dictionary<string, object> Params, ref string strErrMsg);

        Pref_CessDS LoadPrefEduCess(int PrefDetailsId, ref string strErrMsg);

        Pref_HRADS LoadPrefHra(int PrefDetailsId, ref string strErrMsg);

        Pref_ConveyanceDS LoadPrefConveyance(int PrefDetailsId, ref string strErrMsg);

        Pref_ChildrenEduDS LoadPrefChildrenEducation(int PrefDetailsId, ref string strErrMsg);

        Pref_LeaveEncashmentDS LoadPrefLeaveEncashment(int PrefDetailsId, ref string strErrMsg);

        Pref_EntertainmentDS LoadPrefEntertainment(int PrefDetailsId, ref string strErrMsg);

        Pref_CanteenExpensesDS LoadPrefCanteenExpenses(int PrefDetailsId, ref string strErrMsg);

        Pref_GratuityDS LoadPrefGratuity(int PrefDetailsId, ref string strErrMsg);

        List<Pref_SlabsDS> LoadPrefTaxSlabs(int PrefDetailsId, ref string strErrMsg);

        List<Pref_ExemptionsDS> LoadPrefSavings(int PrefDetailsId, ref string strErrMsg);

        List<Pref_PerquisitesDS> LoadPrefPerquisites(int PrefDetailsId, ref string strErrMsg);

        List<Pref_MappingDS> LoadPrefMapping(int PrefDetailsId, ref string strErrMsg);

        IncomeTaxForm16DS LoadForm16(int iEmpId, int iAssesmentYearId, ref string strErrMsg);

        IncomeTaxForm12BADS LoadForm12BA(int iEmpId, int iAssesmentYearId, ref string strErrMsg);

        IncomeTaxComputationDS LoadTaxComputation(int iEmpId, int iAssesmentYearId, ref string strErrMsg);

        /// <summary>
        /// The Form 24 and 24Q loaders take their filters as a ValueNamePair list instead of typed
        /// arguments and have no error string.
        /// </summary>
        IncomeTaxForm24DS LoadForm24Data(List<ValueNamePair> ValueNamePair);

        IncomeTax24QDS LoadFrom24QData(List<ValueNamePair> ValueNamePair);

        /// <summary>
        /// Every argument is optional; the defaults are a null employee selection, zero for both
        /// dates and false for bSelectAll.
        /// </summary>
        List<ESIUploadDS> ESIUpload(string selectedEmps = null, Int64 FromDate = 0, Int64 ToDate = 0, bool bSelectAll = false);

        /// <summary>
        /// Has the same parameters as LoadTaxComputation but is a separate member, so implementers
        /// must provide both.
        /// </summary>
        IncomeTaxComputationDS LoadTaxComputationReport(int iEmpId, int iAssesmentYearId, ref string strErrMsg);
    }
}
