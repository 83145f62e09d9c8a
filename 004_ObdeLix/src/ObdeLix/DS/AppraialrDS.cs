/*
 * Holds one question answer for an appraisal (AppriasalRatingDS) and one target line for a goal
 * sheet (GoalSheetTargetRatingDS), as property bags with no behaviour beyond their constructors.
 * Each class has an empty constructor for binders or setters and a full constructor that fills the
 * answer or target fields. The full constructor leaves iVersion at 0, and for ratings also
 * iAppraisalDetailId, so those must be assigned after construction.
 */
using Focus.DashBoard.DataStructs;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    public class AppriasalRatingDS : EntityBase
    {
        #region Constructor
        public AppriasalRatingDS()
        { }
        /// <summary>
        /// Copies all seven arguments one to one. The body id is spelled ibodyId here but iBodyId
        /// in GoalSheetTargetRatingDS, so any mapping by name must use each class's own spelling.
        /// </summary>
        public AppriasalRatingDS(int iLevelId,
                     int iQuestionBankId,
                     string sAnswer,
                     string sRemarks,
                     int ibodyId,
                     int iAppraisalId, float fQuestionRatingScore)
        {
            this.iLevelId = iLevelId;
            this.iQuestionBankId = iQuestionBankId;
            this.sAnswer = sAnswer;
            this.sRemarks = sRemarks;
            this.ibodyId = ibodyId;
            this.iAppraisalId = iAppraisalId;
            this.fQuestionRatingScore = fQuestionRatingScore;
        }
        #endregion

        public int iLevelId { get; set; }
        public int iQuestionBankId { get; set; }
        public string sAnswer { get; set; }
        public string sRemarks { get; set; }
        public int ibodyId { get; set; }
        public int iAppraisalId { get; set; }
        
        public int iVersion { get; set; }
        public int iAppraisalDetailId { get; set; }
        public float fQuestionRatingScore { get; set; }
    }
    public class GoalSheetTargetRatingDS : EntityBase
    {
        #region Constructor
        public GoalSheetTargetRatingDS()
        { }
        /// <summary>
        /// Parameters come in a different order from the assignments below. Positional callers must
        /// follow this signature (level, detail, target, remarks, body, existing target, question
        /// bank, goal sheet), not the order of the properties.
        /// </summary>
        public GoalSheetTargetRatingDS(int iLevelId,
                     int iGoalSheetDetailId,
                     int iTargetId,
                     string sRemarks,
                     int iBodyId,
                     int iExistingTarget,
                     int iQuestionbankId,
                     int iGoalSheetId)
        {
            this.iBodyId = iBodyId;
            this.iGoalSheetDetailId = iGoalSheetDetailId;
            this.iLevelId = iLevelId;
            this.iQuestionbankId = iQuestionbankId;
            this.iTargetId = iTargetId;
            this.iExistingTarget = iExistingTarget;
            this.sRemarks = sRemarks;
            this.iGoalSheetId = iGoalSheetId;
        }
        #endregion

        public int iLevelId { get; set; }
        public int iGoalSheetDetailId { get; set; }
        public int iTargetId { get; set; }
        public string sRemarks { get; set; }
        public int iBodyId { get; set; }
        public int iExistingTarget { get; set; }
        public int iQuestionbankId { get; set; }
        public int iGoalSheetId { get; set; }
        
        public int iVersion { get; set; }
    }
}
