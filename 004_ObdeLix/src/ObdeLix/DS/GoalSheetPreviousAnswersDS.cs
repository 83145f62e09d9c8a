/*
 * Shaped like the ESS previous-answer classes but used for goal sheets: a question row with grade
 * scale, weightage and type, holding the answers given to it at each level. Unlike
 * EssPreveiousAnswersDS, it has no base-point or maximum score.
 */
using Focus.DashBoard.DataStructs;
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class GoalSheetPreveiousAnswersDS
    {
        public GoalSheetPreveiousAnswersDS()
        {

        }
        /// <summary>
        /// Creates goalsheetpreviouslevelanswerslst empty. The empty constructor leaves it null, so
        /// code that uses that constructor must create the list before adding to it.
        /// </summary>
        public GoalSheetPreveiousAnswersDS(int iQbid, int iScaleGradeId, float fweightage, int iQuestionType)
        {
            this.iQbid = iQbid;
            this.iScaleGradeId = iScaleGradeId;
            this.fweightage = fweightage;
            this.iQuestionType =iQuestionType;
            goalsheetpreviouslevelanswerslst = new List<GoalSheetPreviousLevelAnswersDS>();
        }
        public int iQbid { get; set; }
        public int iScaleGradeId { get; set; }
        public float fweightage { get; set; }
        public int iQuestionType { get; set; }
        public List<GoalSheetPreviousLevelAnswersDS> goalsheetpreviouslevelanswerslst { get; set; }
    }
    public class GoalSheetPreviousLevelAnswersDS
    {
        public GoalSheetPreviousLevelAnswersDS()
        {

        }
        public GoalSheetPreviousLevelAnswersDS(int iLevelid, string sAnswer)
        {
            this.iLevelid = iLevelid;
            this.sAnswer = sAnswer;
        }
        public int iLevelid { get; set; }
        public string sAnswer { get; set; }
    }
}
