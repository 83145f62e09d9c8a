/*
 * Groups one question's scoring settings with the answers already given to it at each level: a
 * question row holding a list of level-and-answer pairs.
 */
using Focus.DashBoard.DataStructs;
using ObdeLix.Infrastructure;
using System.Collections.Generic;


namespace ObdeLix.DS
{
    public class EssPreveiousAnswersDS
    {
        public EssPreveiousAnswersDS()
        {

        }
        /// <summary>
        /// Creates esspreviouslevelanswers as an empty list so answers can be added right away. The
        /// empty constructor leaves it null.
        /// </summary>
        public EssPreveiousAnswersDS(int iQbid, int iScaleGradeId, float fweightage, int iQuestionType, int iBasePointScore, int iMaxScore)
        {
            this.iQbid = iQbid;
            this.iScaleGradeId = iScaleGradeId;
            this.fweightage = fweightage;
            this.iQuestionType = iQuestionType;
            this.iBasePointScore = iBasePointScore;
            this.iMaxScore = iMaxScore;
            esspreviouslevelanswers = new List<EssPreviousLevelAnswersDS>();
        }
        public int iBasePointScore { get; set; }
        public int iMaxScore { get; set; }
        public int iQbid { get; set; }
        public int iScaleGradeId { get; set; }
        public float fweightage { get; set; }
        public int iQuestionType { get; set; }
       public List<EssPreviousLevelAnswersDS> esspreviouslevelanswers { get; set; }
    }
    public class EssPreviousLevelAnswersDS
    {
        public EssPreviousLevelAnswersDS()
        {

        }
        /// <summary>
        /// Answers are kept as strings whatever the question type, so numeric answers must be
        /// parsed by the reader.
        /// </summary>
        public EssPreviousLevelAnswersDS(int iLevelid, string sAnswer)
        {
            this.iLevelid = iLevelid;
            this.sAnswer = sAnswer;
        }
        public int iLevelid { get; set; }
        public string sAnswer { get; set; }
    }
}
