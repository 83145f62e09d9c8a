/*
 * Represents a questionnaire header: id, target group, name, code, weight, question type, filter
 * type and string, time and display flag. It also holds containers for the question-bank entries,
 * answers, categories, details and child questionnaires that go with it. The parameterless
 * constructor allocates most of these containers, and the thirteen-argument constructor allocates
 * none. Building one with the default constructor also builds a nested QuestionBankDS, which
 * creates four lists of its own.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

namespace ObdeLix.DataStructs
{
    [Serializable]
    public class QuestionnaireDS : EntityBase
    {
        /// <summary>
        /// questionnaireDetailsDS is not created here and stays null.
        /// </summary>
        public QuestionnaireDS() 
        {
            questionbankanswerlist = new List<QuestionBankAnswer_DetailsDS>();
            questionbankcategorylist = new List<QuestionBankCategory_DetailsDS>();
            // A list of the same type, so questionnaires can nest. Each child built with this
            // constructor allocates its own full set of lists.
            Questionnairedslist = new List<QuestionnaireDS>();
            questionnaireDetailslist = new List<Questionnaire_DetailsDS>();
            questionbankdslist = new List<QuestionBankDS>();
            questionbankds = new QuestionBankDS();
            questionBankAnswerdetailsDS = new QuestionBankAnswer_DetailsDS();
            questionbankcategorylistDS = new QuestionBankCategory_DetailsDS();
        }

        /// <summary>
        /// Copies the thirteen scalar arguments by name. Every list and nested object stays null,
        /// and iVersion stays 0.
        /// </summary>
        public QuestionnaireDS(int iTransId, int iQuesnnaireFor, string sName, string sCode, float fWeightage,
            int iQuestiontype, int iFiltertype, string sQuestion, float fTimeinminutes,
            string sfilterstring, Int64 iModifiedDate, string sQuestionfor,short iShowOuptputAsGraph)
        {
            this.iTransId = iTransId;
            this.iQuesnnaireFor = iQuesnnaireFor;
            this.sName = sName;
            this.sCode = sCode;
            this.fWeightage = fWeightage;
            this.iQuestiontype = iQuestiontype;
            this.iFiltertype = iFiltertype;
            this.sQuestion = sQuestion;
            this.fTimeinminutes = fTimeinminutes;
            this.sfilterstring = sfilterstring;
            this.iModifiedDate = iModifiedDate;
            this.sQuestionfor = sQuestionfor;
            this.iShowOuptputAsGraph = iShowOuptputAsGraph;
        }


        public int iTransId { get; set; }       
        public int iQuesnnaireFor { get; set; }
        public string sQuestionfor { get; set; }
        public string sName { get; set; }
        public string sCode { get; set; }
        public float fWeightage { get; set; }
        public int iVersion { get; set; }
        public int iQuestiontype { get; set; }
        public int iFiltertype { get; set; }
        public string sQuestion { get; set; }
        public float fTimeinminutes { get; set; }
        public string sfilterstring { get; set; }
        public Int64 iModifiedDate { get; set; }
        /// <summary>
        /// A short rather than an int or bool. An int variable needs an explicit cast to be
        /// assigned here.
        /// </summary>
        public short iShowOuptputAsGraph { get; set; }

        public List<QuestionBankAnswer_DetailsDS> questionbankanswerlist { get; set; }
        public List<QuestionBankCategory_DetailsDS> questionbankcategorylist { get; set; }
        public List<QuestionnaireDS> Questionnairedslist { get; set; }
        public List<Questionnaire_DetailsDS> questionnaireDetailslist { get; set; }
        public List<QuestionBankDS> questionbankdslist { get; set; }
        public QuestionBankDS questionbankds { get; set; }
       public QuestionBankAnswer_DetailsDS questionBankAnswerdetailsDS { get; set; }
       public QuestionBankCategory_DetailsDS questionbankcategorylistDS { get; set; }
       public Questionnaire_DetailsDS questionnaireDetailsDS { get; set; }
    }
}
