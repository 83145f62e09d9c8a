/*
 * Declares candidate evaluation services, nearly all taking a request message and returning a
 * response message. They cover rounds, job positions, evaluation details, decisions, online exam
 * details, email and print actions, and Agent_ counterparts for decisions, positions and
 * evaluations. A login check, an escalation run and a shortlist mail fall outside that message
 * pattern.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;

    public interface IEvalutionService : IServiceBase
    {
        IResponseMessage LoadRounds(IRequestMessage requestMessage);
        IResponseMessage LoadJobsPositions(IRequestMessage requestMessage);
        IResponseMessage LoadEvalutionDetails(IRequestMessage requestMessage);
        IResponseMessage SaveEvalution(IRequestMessage requestMessage);

        IResponseMessage LoadOnlineExamDetails(IRequestMessage requestMessage);
        IResponseMessage LoadDecisions(IRequestMessage requestMessage);
        
        IResponseMessage LoadEvalutions(IRequestMessage requestMessage);
        IResponseMessage SendEvalutionEmail(IRequestMessage requestMessage);
        IResponseMessage PrintEvalutionDocs(IRequestMessage requestMessage);
        IResponseMessage Agent_LoadDecisions(IRequestMessage requestMessage);
        IResponseMessage Agent_LoadJobsPositions(IRequestMessage requestMessage);
        IResponseMessage Agent_LoadEvalutions(IRequestMessage requestMessage);

        /// <summary>
        /// Returns an int for a login name and password pair.
        /// </summary>
        int Agent_LoginCheck(string sLoginName, string sPassword);

        /// <summary>
        /// Returns bool and passes the message string by ref.
        /// </summary>
        bool SelectionCycleEscalations(ref string sErrMsg);

        /// <summary>
        /// Spells out System.Collections.Generic.List because this file has no using directive for
        /// that namespace.
        /// </summary>
        void SendShortlistMail(System.Collections.Generic.List<EvalutionDS> lstEvalutionDS);

    }
}
