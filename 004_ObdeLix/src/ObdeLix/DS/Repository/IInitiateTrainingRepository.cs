/*
 * Declares the training-initiation data operations. They resolve course details from a sync
 * pattern, read calendar legend colours, and find schedules by course, venue and date range. They
 * also report usage in other screens, map a document number to a transaction id and check whether
 * a question-bank entry is referenced.
 */
using ObdeLix.DataStructs;
namespace ObdeLix.DS.Repository
{
    #region Namespaces

    using System.Collections.Generic;
    using global::ObdeLix.Infrastructure;

    #endregion Namespaces

    public interface IInitiateTrainingRepository : IRepositoryBase<InitiateTrainingDS>, IEntityBase
    {
        System.Tuple<int, string, int, string, int, int> getCourseDetailsBySyncPatternId(int syncPatternId);

        List<CalendarViewColorCodeDS> GetLegendInformation();

        List<int> getSyncPatternIDFromTrainingSchedule(int iCourseId, int iVenueId);

        /// <summary>
        /// iScheduled and iRequestedBy default to 0. With C# optional parameters, calls through
        /// this interface use these defaults whatever an implementation declares.
        /// </summary>
        Dictionary<int, string> getInititateTrainingIdsFromTrainingSchedule(int iInitiateTrainingId, int iCourseId, int iVenueId,long dFromDate,long dToDate, bool isFromTrainingRequest, int iScheduled = 0,int iRequestedBy = 0);

        Dictionary<int, string> IsInitiateTrainingExistsInOtherScreens(int iInitiateTrainingId);

        int GetTransId_FromDocNo(string sDocNo);

        int CheckQuestioninInitiateTraining(int iQuestionbankId, ref string strErrMsg);
    }
}
