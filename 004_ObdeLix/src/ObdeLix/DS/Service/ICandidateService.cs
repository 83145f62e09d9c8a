/*
 * Declares the candidate service: detail lookups for references, education, history, skills and
 * comments, moving a candidate to the employee master for a selection cycle, delete validation and
 * shortlisting.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;

    public interface ICandidateService : IServiceBase
    {
        IResponseMessage GetReferenceDetails(int iDetailsId);
        IResponseMessage GetEducationDetails(int iDetailsId);
        IResponseMessage GetEmpHistoryDetails(int iDetailsId);
        IResponseMessage GetProffessionalSkillsDetails(int iDetailsId);
        IResponseMessage GetCommentsDetails(int iDetailsId);
        IResponseMessage TransferCandidatesToEmpMaster(int CandiId, int SelectionCycleId);
        string ValidateDelete(int iCandidateId);
        /// <summary>
        /// Positions are passed as one string rather than a list.
        /// </summary>
        void ShortlistCandidate(int iCandidateId, string csvPositions,int iJobRequest);
    }
}
