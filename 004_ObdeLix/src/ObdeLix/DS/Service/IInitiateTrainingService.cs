/*
 * Declares training initiation helpers: calendar legend colours, a check returning other-screen
 * usages of an initiated training as an id-to-string dictionary, and a question usage check.
 */
namespace ObdeLix.DS.Service
{

    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface IInitiateTrainingService : IServiceBase
    {
        List<CalendarViewColorCodeDS> GetLegendInformation();
        System.Collections.Generic.Dictionary<int, string> IsInitiateTrainingExistsInOtherScreens(int iInitiateTrainingId);
        int CheckQuestioninInitiateTraining(int iQuestionid);
    }
}
