/*
 * Repository contract for EvalutionDS covering rounds, decisions, evaluation lists and job
 * positions. Most loaders report failures through a ref string error argument, and several filter
 * by recruiter, job opening, position and an Int64 date. The Agent_ members have recruiter-side
 * counterparts with similar parameters.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using Focus.Common.DataStructs;

namespace ObdeLix.DS.Repository
{
    public interface IEvalutionRepository : IRepositoryBase<EvalutionDS>, IEntityBase
    {
        List<RoundsDS> LoadRounds(ref string sErrorMsg, int iRecruiterId, int iJobOpeningId, int iPositionId, long iDate);
        EvalutionEditDS LoadEvalutionDetails(int iEvalutionId, List<ValueNamePair> lstParams, ref string sErrorMsg);

        /// <summary>
        /// bAllRecruiters and bAllDays default to false; the Agent_ variant below has neither flag.
        /// </summary>
        List<LeftEvalJobsDS> LoadJobsPositions(long iDate, int iUserId, ref string sErrorMsg, bool bAllRecruiters = false, bool bAllDays = false);

        List<EvalutionDS> LoadOnlineExamDetails(int iUserId, ref string sErrorMsg);

        List<EvalDecisionDS> LoadDecisions(ref string sErrMsg, int iRecruiterId, int iJobOpeningId, int iPositionId, int iRoundId, long iDate);

        List<EvalutionDS> LoadEvalutions(EvalutionCriteriaDS evalutionCriteriaDS, ref string sErrorMsg);      

        int IsThisUsed(int iJobOpeningId, ref string strErrMsg);

       List<LeftEvalJobsDS> Agent_LoadJobsPositions(long iDate, int iUserId, ref string sErrorMsg);

       /// <summary>
       /// Unlike LoadDecisions, this takes an agent id instead of recruiter and round ids and has
       /// no error string.
       /// </summary>
       List<EvalDecisionDS> Agent_LoadDecisions(int iJobOpeningId, int iPositionId, int iAgentId, Int64 iDate);

       List<EvalutionDS> Agent_LoadEvalutions(EvalutionCriteriaDS evalutionCriteriaDS, ref string sErrorMsg);
    }
}
