/*
 * Declares a QuestionPaperSetup_DetailsDS repository contract for setup loading and set ids.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Repository
{
    public interface IQuestionPaperSetup_DetailsRepository : IRepositoryBase<QuestionPaperSetup_DetailsDS>, IEntityBase
    {
        List<QuestionPaperSetup_DetailsDS> LoadQuestionPaperSetup(List<int> lstQuestionnaireIds, ref string sErrorMsg);

        List<SetIdDS> GetQuestionpaperSetIds(int QPSID, ref string strErrmsg);

        /// <summary>
        /// Deletes by both a question paper setup id and a set id.
        /// </summary>
        void DeleteQPSDetails(int QPSID, int ISETID);
    }
}
