/*
 * Declares two overloads that send online exam emails.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;
    public interface IInitiateTrainingExamService : IServiceBase
    {
        void sendEmail_OnlineExamTemplate(int iTrainingScheduleId, int iEmailTemplateId, int iCourseId = 0);

        /// <summary>
        /// Overload chosen when the caller passes an employee id list and a MessageBoardDS instead
        /// of schedule and template ids.
        /// </summary>
        void sendEmail_OnlineExamTemplate(List<int> empList, MessageBoardDS messageboards);
    }
}
