/*
 * Carries one question as it is shown on an exam paper, flattened into a single object. Each
 * instance combines question text and feedback, timing values, scoring settings, data-source
 * settings, paging and navigation settings, and the state of an online attempt. The answer options
 * travel with it in exampaperanswerslist. The default constructor prepares an empty answer holder
 * and an empty list. The 47-argument constructor fills the scalars and leaves both answer members
 * null. A caller that uses the long constructor must therefore assign the answer members before
 * adding to the list.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DataStructs
{
    public class ExamPaperDS : EntityBase
    {
        /// <summary>
        /// Allocates the answer holder and the list so that callers can add answers at once. The
        /// long constructor does not chain to this one, so objects built with it have null answer
        /// members.
        /// </summary>
        public ExamPaperDS() 
        {
            exampaperanswersds = new ExamPaperAnswersDS();
            exampaperanswerslist = new List<ExamPaperAnswersDS>();
        }

        /// <summary>
        /// Copies all 47 arguments into properties of the same name. iVersion is not a parameter
        /// and stays 0. The parameter order is not the property order: sDatabasename, sPassword and
        /// sUsername come in that order, iAllowGoBack precedes iQuestionsPerPage, and
        /// iOnlineExamDetailId precedes iOnlineExamId. Since many neighbours share a type, swapping
        /// two of them compiles without error.
        /// </summary>
        public ExamPaperDS(string sQuestion, float fWeightage, float fTimeinminute,
            int Questionbankid, float fTimeinSec,
            string sCorrectAnswerFeedback, string sWrongAnswerFeedBack,
            int iQtype, int iScaleGrade, string sQuestionnairName, int Questionnaireid,
            int iQuestionTimeType, float fQuestionTime, float fquestionwiseSec,
            int iAnswerType, int iSourceType, string sModuleName, string sClassName, string sFunctionName,
            string sWebServiceUrl, string sInstanceName, string sStoredProcedureName,
            string sServerName, string sDatabasename, string sPassword,
            string sUsername, int iMustAnswer, int iAllowGoBack, int iQuestionsPerPage, int iApplicationicon, decimal fTargetvalue,
            int iFrequency, decimal fAchieved,string sDescription, int iBasePointScore,int iMaxScore,int iCaluculationType,
            string sSelectedAnswer, int iOnlineExamDetailId, int iOnlineExamId, float fTotalTimeSpend, float fTimeLimit,
            int iModuleId,int iReferenceId,int bShowResult, int iAttendedType,int iReadOnly)
        {
            this.sQuestion = sQuestion;
            this.fWeightage = fWeightage;
            this.fTimeinminute = fTimeinminute;
            this.Questionbankid = Questionbankid;
            this.fTimeinSec = fTimeinSec;
            this.sCorrectAnswerFeedback = sCorrectAnswerFeedback;
            this.sWrongAnswerFeedBack = sWrongAnswerFeedBack;
            this.iQtype = iQtype;
            this.iScaleGrade = iScaleGrade;
            this.sQuestionnairName = sQuestionnairName;
            this.Questionnaireid = Questionnaireid;
            this.iQuestionTimeType = iQuestionTimeType;
            this.fQuestionTime = fQuestionTime;
            this.fquestionwiseSec = fquestionwiseSec;
            this.iAnswerType = iAnswerType;
            this.iSourceType = iSourceType;
            this.sModuleName = sModuleName;
            this.sClassName = sClassName;
            this.sFunctionName = sFunctionName;
            this.sWebServiceUrl = sWebServiceUrl;
            this.sInstanceName = sInstanceName;
            this.sStoredProcedureName = sStoredProcedureName;
            this.sServerName = sServerName;
            // The assignment order differs from the parameter order, but each value is matched by
            // name, so the order of these three lines has no effect.
            this.sUsername = sUsername;
            this.sPassword = sPassword;
            this.sDatabasename = sDatabasename;
            this.iMustAnswer = iMustAnswer;
            this.iAllowGoBack = iAllowGoBack;
            this.iQuestionsPerPage = iQuestionsPerPage;
            this.iApplicationicon = iApplicationicon;
            this.fTargetvalue = fTargetvalue;
            this.iFrequency = iFrequency;
            this.fAchieved = fAchieved;
            this.sDescription = sDescription;
            this.iBasePointScore = iBasePointScore;
            this.iMaxScore = iMaxScore;
            this.iCaluculationType = iCaluculationType;
            this.sSelectedAnswer = sSelectedAnswer;
            this.iOnlineExamId = iOnlineExamId;
            this.iOnlineExamDetailId = iOnlineExamDetailId;
            this.fTotalTimeSpend = fTotalTimeSpend;
            this.fTimeLimit = fTimeLimit;
            this.iModuleId = iModuleId;
            this.iReferenceId = iReferenceId;
            this.bShowResult = bShowResult;
            this.iAttendedType = iAttendedType;
            this.iReadOnly = iReadOnly;
        }

        public int iAttendedType { get; set; }
        /// <summary>
        /// Despite its prefix, this is an int flag, not a bool. Callers pass a number.
        /// </summary>
        public int bShowResult { get; set; }
        public int iModuleId { get; set; }
        public int iReferenceId { get; set; }
        /// <summary>
        /// The time limit and time spent are floats, so the exam-level totals here use single
        /// precision.
        /// </summary>
        public float fTimeLimit { get; set; }
        public float fTotalTimeSpend { get; set; }
        public int iOnlineExamId { get; set; }
        public int iOnlineExamDetailId { get; set; }
        public string sSelectedAnswer { get; set; }
        public int iBasePointScore { get; set; }
        public int iMaxScore { get; set; }
        public int iCaluculationType { get; set; }
        public string sDescription { get; set; }
        /// <summary>
        /// The target and achieved values are decimals, while the weight and time fields are
        /// floats. Arithmetic that mixes them needs explicit casts in C#.
        /// </summary>
        public decimal fAchieved { get; set; }
        public int iFrequency { get; set; }
        public decimal  fTargetvalue { get; set; }
        public int iApplicationicon { get; set; }
        public string sQuestion { get; set; }
        /// <summary>
        /// This is a float. A double weight copied in from QuestionBankDS needs an explicit cast
        /// and may lose precision.
        /// </summary>
        public float fWeightage { get; set; }
        /// <summary>
        /// Minutes, seconds, question time and the per-question seconds are four separate
        /// properties. Nothing in this type converts one into another or keeps them consistent.
        /// </summary>
        public float fTimeinminute { get; set; }
        public float fTimeinSec { get; set; }
        public int Questionbankid { get; set; }
        public int iVersion { get; set; }
        public string sCorrectAnswerFeedback { get; set; }
        public string sWrongAnswerFeedBack { get; set; }
        public int iQtype { get; set; }
        public int iScaleGrade { get; set; }
        public string sQuestionnairName { get; set; }
        public int Questionnaireid { get; set; }
        public int iQuestionTimeType { get; set; }
        public float fQuestionTime { get; set; }
        public float fquestionwiseSec { get; set; }
        public int iAnswerType { get; set; }
        public int iSourceType { get; set; }
        /// <summary>
        /// This group, down to sDatabasename, holds the settings of the source a question's value
        /// is taken from. Each setting is stored as plain text.
        /// </summary>
        public string sModuleName { get; set; }
        public string sClassName { get; set; }
        public string sFunctionName { get; set; }
        public string sWebServiceUrl { get; set; }
        public string sInstanceName { get; set; }
        public string sStoredProcedureName { get; set; }
        public string sServerName { get; set; }
        public string sUsername { get; set; }
        public string sPassword { get; set; }
        public string sDatabasename { get; set; }
        /// <summary>
        /// These paging and navigation settings are int flags and counts, not bools.
        /// </summary>
        public int iMustAnswer { get; set; }
        public int iQuestionsPerPage { get; set; }
        public int iAllowGoBack { get; set; }
        public int iReadOnly { get; set; }

        public ExamPaperAnswersDS exampaperanswersds { get; set; }
        /// <summary>
        /// Filled by the default constructor and null after the long one.
        /// </summary>
        public List<ExamPaperAnswersDS> exampaperanswerslist { get; set; }
    }
}
