/*
 * Models a single question-bank entry. It holds the question text and feedback, weight and time,
 * scoring settings, data-source settings, file details, KPI and frequency values, and a
 * modification stamp. The entry also holds lists of answers, categories and language captions. The
 * parameterless constructor prepares empty lists for new entries, and the long constructor loads
 * the scalars and category list of an existing one. The type is marked serializable so that it can
 * be written out as a whole, nested lists included.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// Runtime serialization also walks the base type and every list and detail member. Each of
    /// those types must therefore support serialization as well, or writing an instance fails.
    /// </summary>
    [Serializable]
    public class QuestionBankDS : EntityBase
    {
        
        /// <summary>
        /// Creates the four lists, but the single answer object and category object remain null.
        /// Code must assign those two before reading them.
        /// </summary>
        public QuestionBankDS() 
        {
           questionbankanswerslist = new List<QuestionBankAnswer_DetailsDS>();
           questionbankcategorylist = new List<QuestionBankCategory_DetailsDS>();
           Questionbanklanguagedslst = new List<QuestionBankLanguageDS>();
           Questionbanklanguagedetailsdslst = new List<QuestionBankLanguageDetailsDS>();
        }

        /// <summary>
        /// Fills the scalar fields and the category list of an existing question. The other
        /// collections and single detail objects are set separately by the caller.
        /// </summary>
        public QuestionBankDS(int iTransId, bool bLanguage, int iQuestionType, string sQuestion, string sDescription,
            string sCorrectAnswerFeedback, string sWrongAnswerFeedBack, double fWeightage, double fTimeinMinutes, int iRandomAnswers,
            Int64 iModifiedDate, List<QuestionBankCategory_DetailsDS> QuestionCategorylist,int iScaleGrade,
            int iAnswerType,int iSourceType, string sModuleName, string sClassName, string sFunctionName, string sWebServiceUrl,
            string sInstanceName, string sStoredProcedureName, string sServerName, int iSource, string sSourceName,
            int iQuestionModuleId, int iKPIMeasure, int iKPIOptimization, int iApplicationicon, string sFileName, string sFileType,int iFrerquencyType,
            int iBasePointScore,int iMaxScore,int iCaluculationType,int iLanguageCount )
        {
            // This constructor does not chain to the parameterless one. Until the caller sets
            // them, the answer list, both language lists and the two single detail objects are
            // null.
            this.iTransId = iTransId;
            this.bLanguage = bLanguage;
            this.iQuestionType = iQuestionType;
            this.sQuestion = sQuestion;
            this.sDescription = sDescription;
            this.sCorrectAnswerFeedback = sCorrectAnswerFeedback;
            this.sWrongAnswerFeedBack = sWrongAnswerFeedBack;
            this.fWeightage = fWeightage;
            this.fTimeinMinutes = fTimeinMinutes;
            this.iRandomAnswers = iRandomAnswers;
            this.iModifiedDate = iModifiedDate;
            // The caller's list reference is stored, not a copy. Changes the caller makes later
            // are visible here, and passing null leaves the category list null.
            this.questionbankcategorylist = QuestionCategorylist;
            this.iScaleGrade = iScaleGrade;
            this.iAnswerType = iAnswerType;
            this.iSourceType = iSourceType;
            this.sModuleName = sModuleName;
            this.sClassName = sClassName;
            this.sFunctionName = sFunctionName;
            this.sWebServiceUrl = sWebServiceUrl;
            this.sInstanceName = sInstanceName;
            this.sStoredProcedureName = sStoredProcedureName;
            this.sServerName = sServerName;
            this.iSource = iSource;
            this.sSourceName = sSourceName;
            this.iQuestionModuleId = iQuestionModuleId;
            this.iKPIMeasure = iKPIMeasure;
            this.iKPIOptimization = iKPIOptimization;
            this.iApplicationicon = iApplicationicon;
            this.sFileName = sFileName;
            this.sFileType = sFileType;
            this.iFrerquencyType = iFrerquencyType;
            this.iBasePointScore = iBasePointScore;
            this.iMaxScore = iMaxScore;
            this.iCaluculationType = iCaluculationType;
            this.iLanguageCount = iLanguageCount;
            this.iModuleType = iModuleType;
        }


        /// <summary>
        /// Not a parameter of the long constructor, so its value there is 0 unless set afterwards.
        /// </summary>
        public int iModuleType { get; set; }

        public int iBasePointScore { get; set; }
        public int iMaxScore { get; set; }
        public int iCaluculationType { get; set; }
        

        public int iFrerquencyType { get; set; }
        public String sFileName { get; set; }
        public String sFileType { get; set; }
        public int iApplicationicon { get; set; }
        public int iKPIOptimization { get; set; }
        public int iKPIMeasure { get; set; }
        public int iTransId { get; set; }
        public int iQuestionModuleId { get; set; }
        /// <summary>
        /// A real bool, unlike the int flags elsewhere in this type.
        /// </summary>
        public bool bLanguage { get; set; }
        public int iQuestionType { get; set; }        
        public string sQuestion { get; set; }
        public string sDescription { get; set; }
        public string sCorrectAnswerFeedback { get; set; }
        public string sWrongAnswerFeedBack { get; set; }
        /// <summary>
        /// These values are doubles here, but floats in ExamPaperDS and QuestionnaireDS. Moving a
        /// value into those types needs an explicit cast.
        /// </summary>
        public double fWeightage { get; set; }
        public double fTimeinMinutes { get; set; }
        public int iRandomAnswers { get; set; }

        public int iScaleGrade { get; set; }
        public int iAnswerType { get; set; }    
        public int iSourceType { get; set; }
        public string sModuleName { get; set; }
        public string sClassName { get; set; }
        public string sFunctionName { get; set; }
        public string sWebServiceUrl { get; set; }
        public string sInstanceName { get; set; }
        public string sStoredProcedureName { get; set; }
        public string sServerName { get; set; }
        public int iSource { get; set; }
        public string sSourceName { get; set; }

        /// <summary>
        /// Nothing in this type keeps this count in step with the number of entries in the language
        /// lists.
        /// </summary>
        public int iLanguageCount { get; set; }

        public int iVersion { get; set; }
        /// <summary>
        /// A 64-bit number rather than a DateTime, passed through unchanged. The same kind of value
        /// appears as iModifiedDate in QuestionPaperSetupDS and QuestionnaireDS.
        /// </summary>
        public Int64 iModifiedDate { get; set; }
        public List<QuestionBankLanguageDS> Questionbanklanguagedslst { get; set; } 
        public QuestionBankAnswer_DetailsDS questionBankAnswerDS { get; set; }        
        public List<QuestionBankAnswer_DetailsDS> questionbankanswerslist { get; set; }
        public List<QuestionBankLanguageDetailsDS> Questionbanklanguagedetailsdslst { get; set; }
        public QuestionBankCategory_DetailsDS questionBankCatyegoryDS { get; set; } 
        public List<QuestionBankCategory_DetailsDS> questionbankcategorylist { get; set; }
	}
}
