/*
 * Carries a score with its remarks and period, keyed by body, appraisal, goal sheet, level and
 * questionnaire ids. fScore is decimal while AppriasalRatingDS keeps a float, so copying between
 * them needs an explicit cast.
 */
using Focus.DashBoard.DataStructs;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    public class AppraislScoresDS
    {
        public AppraislScoresDS()
        {

        }

        public int iBodyId { get; set; }
        public int iAppraislId { get; set; }
        public int iGoalSheetId { get; set; }
        public int iLevelId { get; set; }
        public int iQuestionnaireId { get; set; }
        public decimal fScore { get; set; }
        public string sRemarks { get; set; }
        public int iPeriod { get; set; }

        public int iAppraisalDetailId { get; set; }
    }
}
