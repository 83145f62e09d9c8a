/*
 * Holds the settings of a question paper setup: its name and code, random order, paging, attempts,
 * time limits, feedback and navigation flags, the target group and a modification stamp. It also
 * holds nested detail and questionnaire objects. The parameterless constructor allocates six of
 * the seven nested members, and the nineteen-argument constructor allocates none of them. Which
 * constructor was used therefore decides which members a caller must set before use.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DataStructs
{
      [Serializable]
    public class QuestionPaperSetupDS : EntityBase
    {
        /// <summary>
        /// setidlst is not created here and remains null.
        /// </summary>
        public QuestionPaperSetupDS() 
        {
            questionpapersetupdetails = new QuestionPaperSetup_DetailsDS();
            questionpapersetupdetailslist = new List<QuestionPaperSetup_DetailsDS>();
            questionnaireview = new QuestionnaireDS();
            questionnaireviewlist = new List<QuestionnaireDS>();
            questionnairedetails = new Questionnaire_DetailsDS();
            questionnairedetaillsit = new List<Questionnaire_DetailsDS>();
        }
        /// <summary>
        /// Copies nineteen arguments into properties of the same name. All seven nested members
        /// stay null, and bShowResult and iVersion stay 0 because they are not parameters.
        /// </summary>
        public QuestionPaperSetupDS(int iTransid, string sName, string sCode, int bRandom, int iQuestionsPerPage,
                                    int iAttempt, int iNoOfAttempts, float fTimeLimit, int bSaveAndFinish,
                                    int iShowfeedback, int bAllowGoBack, int bMultiselectAnswer, int bMustAnswerCorrectly,
                                    int bPrintingTests, int bShowBriefSettings, int iQuestionnaireFor, Int64 iModifiedDate,
                                    int iQuestionTimeType, float fQuestionTime)
        {
            this.iTransid = iTransid;
            this.sName = sName;
            this.sCode = sCode;
            // The b-prefixed settings here are ints, not bools, so callers pass numbers.
            this.bRandom = bRandom;
            this.iQuestionsPerPage = iQuestionsPerPage;
            // iAttempt and iNoOfAttempts are stored separately. Nothing here relates one to the
            // other.
            this.iAttempt = iAttempt;
            this.iNoOfAttempts = iNoOfAttempts;
            // Both time values are floats. iQuestionTimeType is kept next to fQuestionTime, but
            // this type does not act on it.
            this.fTimeLimit = fTimeLimit;
            this.bSaveAndFinish = bSaveAndFinish;
            this.iShowfeedback = iShowfeedback;
            this.bAllowGoBack = bAllowGoBack;
            this.bMultiselectAnswer = bMultiselectAnswer;
            this.bMustAnswerCorrectly = bMustAnswerCorrectly;
            this.bPrintingTests = bPrintingTests;
            this.bShowBriefSettings = bShowBriefSettings;
            this.iQuestionnaireFor = iQuestionnaireFor;
            this.iModifiedDate = iModifiedDate;
            this.iQuestionTimeType = iQuestionTimeType;
            this.fQuestionTime = fQuestionTime;
        }

        public QuestionPaperSetup_DetailsDS questionpapersetupdetails { get; set; }        
        /// <summary>
        /// Holds SetIdDS objects, each of which carries its own lists of setup details and
        /// questionnaires.
        /// </summary>
        public List<SetIdDS> setidlst { get; set; }
        public List<QuestionPaperSetup_DetailsDS> questionpapersetupdetailslist { get; set; }
        public QuestionnaireDS questionnaireview { get; set; }
        public List<QuestionnaireDS> questionnaireviewlist { get; set; }
        public Questionnaire_DetailsDS questionnairedetails { get; set; }
        public List<Questionnaire_DetailsDS> questionnairedetaillsit { get; set; }
        public int iTransid { get; set; }
        public string sName { get; set; }
        public string sCode { get; set; }
        public int bRandom { get; set; }
        public Int64 iModifiedDate { get; set; }
        public int iQuestionsPerPage { get; set; }
        public int iAttempt { get; set; }
        public int iNoOfAttempts { get; set; }
        public float fTimeLimit { get; set; }
        public int bSaveAndFinish { get; set; }
        public int iShowfeedback { get; set; }
        public int bAllowGoBack { get; set; }
        public int bMultiselectAnswer { get; set; }
        public int bMustAnswerCorrectly { get; set; }
        /// <summary>
        /// Has no constructor parameter, so it is 0 unless assigned afterwards.
        /// </summary>
        public int bShowResult { get; set; }
        public int bPrintingTests { get; set; }
        public int bShowBriefSettings { get; set; }
        public int iQuestionnaireFor { get; set; }
        public int iVersion { get; set; }
        public int iQuestionTimeType { get; set; }
        public float fQuestionTime { get; set; }
    }
}
