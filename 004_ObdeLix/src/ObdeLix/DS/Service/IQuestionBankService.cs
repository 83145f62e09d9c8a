/*
 * Declares question bank lookups on top of IServiceBase, returning counts, category lists, grade
 * and scale values, a decimal and a weightage.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Service
{
    public interface IQuestionBankService : IServiceBase
    {
        int CheckQuestioninQuestionnaire(int iQbid);
        List<QuestionCategoriesDS> GetQuestionCategories();
        List<GradeValuesDS> GetGradeValues();
        List<ScaleValuesDS> GetScaleValues();
        /// <summary>
        /// Every parameter is optional. The employee id and the two long dates default to zero, the
        /// six strings from Instancename through InitialCatlog default to null, and the result is a
        /// decimal.
        /// </summary>
        decimal GetSalesValues(int iEmpid = 0, long Fromdate = 0, long Todate = 0, string Instancename = null, string Servername = null, string Spname = null, string Username = null, string Password = null, string InitialCatlog = null);
        int GetWeightageOnGradeBased(int iMasterId, decimal iValue);

    }
}
