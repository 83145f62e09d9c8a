/*
 * Declares a QuestionBankDS repository contract for question lookups, category, grade and scale
 * lists, and value retrieval from stored procedures or external sources.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Repository
{
    public interface IQuestionBankRepository : IRepositoryBase<QuestionBankDS>, IEntityBase
    {
        QuestionBankDS FindBy(QuestionBankDS questionBankDS, ref string strErrMsg);
        int CheckQuestioninQuestionnaire(int iQuestionbankId, ref string strErrMsg);
        List<QuestionCategoriesDS> GetQuestionCategories();
        List<GradeValuesDS> GetGradeValues();
        List<ScaleValuesDS> GetScaleValues();

        /// <summary>
        /// Every parameter is optional, and the connection details arrive as separate strings,
        /// including user name and password, followed by an xml string.
        /// </summary>
        double GetSpValue(int iEmpid = 0, long Fromdate = 0, long Todate = 0, string Instancename = null, string Servername = null, string Spname = null, string Username = null, string Password = null, string InitialCatlog = null, string xml = null);

        int GetWeightageOnGradeBased(int iMasterId, decimal iValue);

        double GetValueFromExternalSourse(int iEmpid, long Fromdate, long Todate, int iExternalSourseId, string xmlData);

    }
}
