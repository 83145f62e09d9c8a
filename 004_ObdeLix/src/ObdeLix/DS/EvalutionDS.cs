/*
 * Carries one candidate's evaluation in a selection round: job opening, cycle, round, position and
 * recruiter ids, round date and time both as 64-bit values and text, scores, cutoff, decisions,
 * calendar sequence and GUID, version, and linked test data. It is marked serializable, and its
 * online test member is excluded from JSON. Two small entities follow for a left-hand job list:
 * each job has a name, integer value, selected flag and a list of positions with the same three
 * members.
 */
namespace ObdeLix.DS
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class EvalutionDS : ObdeLix.Infrastructure.EntityBase
    {
        /// <summary>
        /// New instances start with iStatus = 1 and a fresh OnlineTestDS, so onlineTestDS is
        /// non-null unless a caller sets it to null.
        /// </summary>
        public EvalutionDS() { iStatus = 1; onlineTestDS = new OnlineTestDS(); }
        public int       iTransId            { get; set; }
        public int       iJobOpeningId       { get; set; }
        public int       iSelectionCycleId   { get; set; }
        public int       iRoundId            { get; set; }
        public string    sRoundName          { get; set; }
        public int       iCandidateId        { get; set; }
        public long      dRoundDate          { get; set; }
        public string    sRoundDate          { get; set; }
        public string    sPositionName          { get; set; }
        public double    fRoundScore         { get; set; }
        public int       iRecruiterId        { get; set; }
        public string    sRemarks            { get; set; }
        public int       iDecision           { get; set; }
        /// <summary>
        /// Integer kept next to iDecision and iPrevDecision; the class does not link their values.
        /// </summary>
        public int       TempDecision        { get; set; }
        public double    fCutoffMarks        { get; set; }
        public int       iPositionId         { get; set; }
        public int       iPrevDecision       { get; set; }
        public long      dRoundTime          { get; set; }
        public long      TimeSlat            { get; set; }
        public int       EvalutionId         { get; set; }
        public short     iVCalSequence       { get; set; }
        public string    sVCalGUID           { get; set; }
        public int       Questionnaire       { get; set; }
        public short     iStatus             { get; set; }
        public float       fDuration           { get; set; }
        public long      RoundEndDate        { get; set; }
        public int       iQuestionPaperSetupId { get; set; }
        public string    Job                 { get; set; }
        public string    Position            { get; set; }
        public string    Candidate           { get; set; }
        public int       iVersion            { get; set; }
        public int       iReferDecision      { get; set; }
        /// <summary>
        /// Integer despite the b prefix, unlike the bool bScheduled below.
        /// </summary>
        public int       bSelected           { get; set; }
        public bool       bScheduled           { get; set; }

        /// <summary>
        /// Newtonsoft.Json skips this property, so it is not written out; a deserialized object
        /// keeps the new OnlineTestDS made by its constructor.
        /// </summary>
        [JsonIgnore]
        public OnlineTestDS onlineTestDS { get; set; }
        public bool      bConsiderAllRounds      { get; set; }
        /// <summary>
        /// Decimal despite the i prefix, as is iRoundWeight.
        /// </summary>
        public decimal   iFinalScore      { get; set; }
        public string    SCycleExtraFldsId { get; set; }
        public bool IsNewRecord { get; set; }
        public decimal   iRoundWeight  { get; set; }
        public int iPickFromScreen_EmpId { get; set; }

    }

    /// <summary>
    /// Its position list is not created by the constructor and stays null until assigned.
    /// </summary>
    public class LeftEvalJobsDS : ObdeLix.Infrastructure.EntityBase
    {
        public LeftEvalJobsDS() { }
        public string Name { get; set; }
        public int Value { get; set; }
        public bool IsSelected { get; set; }
        public List<LeftEvalPositionsDS> lstLeftEvalPositions { get; set; }
    }

    /// <summary>
    /// Leaf of the job list: a name, an integer value and a selected flag.
    /// </summary>
    public class LeftEvalPositionsDS : ObdeLix.Infrastructure.EntityBase
    {
        public LeftEvalPositionsDS() { }
        public string Name { get; set; }
        public int Value { get; set; }
        public bool IsSelected { get; set; }
    }
}
