/*
 * Declares a QuestionnaireDS repository contract for filtering, question retrieval, id-to-name
 * lookups, and usage and code checks.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Repository
{
    public interface IQuestionnaireRepository : IRepositoryBase<QuestionnaireDS>, IEntityBase
    {
        IEnumerable<QuestionnaireDS> Filter(IEntityBase entity);
        IEnumerable<Questionnaire_DetailsDS> GetQuestions(IEntityBase entity);
        QuestionnaireDS FindBy(QuestionnaireDS questionnaireDS, ref string strErrMsg);

        /// <summary>
        /// Categories arrive as one string, and the result maps int ids to strings.
        /// </summary>
        Dictionary<int, string> GetQuestionnaireId(int Questionfor, string CategoryList, ref string strErrMsg);
        int IsThisUsed(int iQuestionnaireID, ref string strErrMsg);

        /// <summary>
        /// All three arguments are optional.
        /// </summary>
        int getQuestionnaireCode(int iScreenId = 0, string sCode = null,int iTransId = 0);
    }
}
