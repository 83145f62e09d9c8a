/*
 * Flat entity for editing one evaluation, holding each lookup both as a display string and as an
 * id (candidate, job opening, position, round, decision, recruiter). It adds per-round scores,
 * cutoff and next-round data, a salary range, sequence and previous-transaction ids, and
 * pick-from-screen employee fields. RoundScores holds one round's figures, all as strings.
 */
namespace ObdeLix.DS
{
    using System.Collections.Generic;

    public class EvalutionEditDS : ObdeLix.Infrastructure.EntityBase
    {
        /// <summary>
        /// iStatus starts at 1; all other members take their type defaults.
        /// </summary>
        public EvalutionEditDS() { iStatus = 1; }

        public int EvalutionId { get; set; }
        public string Candidate { get; set; }
        public int CanidateId { get; set; }
        public string JobOpen { get; set; }
        public int    JobOpenId { get; set; }
        public string Position { get; set; }
        public int    PositionId { get; set; }
        public string Round { get; set; }
        public int    RoundId { get; set; }
        public long   RoundDate { get; set; }
        public long RoundTime { get; set; }
        public double    RoundScore { get; set; }
        public double   CutoffMarks { get; set; }
        public string Decision { get; set; }
        public int    DecisionId { get; set; }
        /// <summary>
        /// A separate string from Decision; both exist and are not linked.
        /// </summary>
        public string Descision { get; set; }
        public int    TempDecisionId { get; set; }
        public int    SelectionCycleId { get; set; }
        public int    RecruiterId { get; set; }
        public string Recruiter { get; set; }
        public string Remarks { get; set; }
        public int PrevDecision { get; set; }
        public int QuestionnaireID { get; set; }
        public int  iVersion { get; set; }
        public short iVCalSequence { get; set; }
        public string sVCalGUID { get; set; }
        public short iStatus { get; set; }
        public int iReferDecision { get; set; }

        /// <summary>
        /// Not created by the constructor, so it is null until assigned.
        /// </summary>
        public List<RoundScores> lstRoundScores { get; set; }
        public bool      bConsiderAllRounds      { get; set; }
        public decimal   iCutoffScore      { get; set; }
        public int       iNextRound      { get; set; }
        public decimal   MinCTC      { get; set; }
        public decimal   MaxCTC      { get; set; }
        public int       iRoundSequence      { get; set; }
        public int       iPrevTransId      { get; set; }
        public bool      IsNewExtraFld { get; set; }
        public int       iEmpId { get; set; }
        public decimal chkMaxScore { get; set; }
        public bool bPicFromScreen { get; set; }
        /// <summary>
        /// The same employee held as an int here and as a string in the next property; nothing
        /// keeps them in step.
        /// </summary>
        public int iPickFromScreen_EmpId { get; set; }
        public string sPickFromScreen_EmpId { get; set; }


    }

    /// <summary>
    /// All five members are strings, so weights and marks must be parsed before any arithmetic.
    /// </summary>
    public class RoundScores

        {
        public string RoundId { get; set; }
        public string RoundName { get; set; }
        public string Roundweight { get; set; }
        public string SecuredMarks { get; set; }
        public string RoundScore { get; set; }
    }
}
