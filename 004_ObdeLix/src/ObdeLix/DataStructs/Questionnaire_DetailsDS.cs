/*
 * Links one question into a questionnaire. It holds body, question bank, questionnaire and
 * question ids, the question and answer text, weight, time and question type. The nine-argument
 * constructor copies each argument by name, and iVersion stays 0.
 */
using System;
using ObdeLix.Infrastructure; 

namespace ObdeLix.DataStructs
{
    [Serializable]
    public class Questionnaire_DetailsDS : EntityBase  
    {
       #region constructor
        public Questionnaire_DetailsDS() 
        {
        }

        /// <summary>
        /// The question text comes before the answer text in the parameters, and both are strings.
        /// Swapping them positionally compiles without error.
        /// </summary>
        public Questionnaire_DetailsDS(int iBodyId, int iQuestionBankId, int iQuestionnaireId, string sQuestion, 
            string sAnswer, float fWeightage, float fTimeinMinutes, int iQuestionType, int iQuestionId)
        {
            this.iBodyId = iBodyId;
            this.iQuestionBankId = iQuestionBankId;
            this.iQuestionnaireId = iQuestionnaireId;
            this.sQuestion = sQuestion;
            this.sAnswer = sAnswer;
            this.fWeightage = fWeightage;
            this.fTimeinMinutes = fTimeinMinutes;
            this.iQuestionType = iQuestionType;
            this.iQuestionId = iQuestionId;
            
        }         

        #endregion

        #region declaration

        public int iBodyId { get; set; }       
        public int iQuestionBankId { get; set; }
        public int iQuestionnaireId { get; set; }
        public string sAnswer { get; set; }
        public string sQuestion { get; set; }
        public float fWeightage { get; set; }
        public float fTimeinMinutes { get; set; }
        public int iQuestionType { get; set; }
        /// <summary>
        /// Kept separate from iQuestionBankId, and this type does not relate the two.
        /// </summary>
        public int iQuestionId { get; set; }
        public int iVersion { get; set; }

        #endregion
    }
}
