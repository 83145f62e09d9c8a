/*
 * Declares a question paper lookup by employee and module id, and two SaveOnlineTestDetails
 * overloads, one for a whole list and one for a single item.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Service
{
    public interface ITrainingFeedbackService : IServiceBase
    {
        List<EmployeeTraining_QuestionPaper> GetEmployeeTraining_OnlineQuestionPaper(int iEmpId, int iModuleId);

        void SaveOnlineTestDetails(List<EmployeeTraining_QuestionPaper> employeeTraining_QuestionPaperList);

        void SaveOnlineTestDetails(EmployeeTraining_QuestionPaper employeeTraining_QuestionPaper);
    }
}
