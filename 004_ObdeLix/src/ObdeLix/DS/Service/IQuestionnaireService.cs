/*
 * Declares the questionnaire contract on top of IServiceBase, mixing two request-to-response
 * operations with typed lookups keyed by integer ids.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Service
{
    public interface IQuestionnaireService : IServiceBase
    {
        IResponseMessage Filter(IRequestMessage requestMessage);
        IResponseMessage GetQuestions(IRequestMessage requestMessage);

        /// <summary>
        /// CategoryList is passed as one string rather than a list, and the result maps integer ids
        /// to strings.
        /// </summary>
        Dictionary<int, string> GetQuestionnaireIDs(int Questionfor, string CategoryList);

        List<QuestionnaireDS> JObDescriptionQuestions(List<int> QBIDs);

        int IsThisUsed(int iQuestionnairId);
        int getQuestionnaireCode(int iScreenId = 0, string sCode = null, int iTransId = 0);
    }
}
