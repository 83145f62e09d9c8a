/*
 * Serializable row for one question in a training feedback. It records which employee answered
 * which question bank item, the time spent, the marks, a status, and the answer, given as
 * descriptive text or as a selected answer.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class EmployeeTrainingFeedback_DetailDS : IEntityBase
    {
        public EmployeeTrainingFeedback_DetailDS()
        {

        }

        /// <summary>
        /// Copies all ten arguments unchanged. Both answer strings may be set, and nothing here
        /// makes them exclusive; iVersion is not set and stays 0.
        /// </summary>
        public EmployeeTrainingFeedback_DetailDS(int iBodyId, int iEmployeeTrainingFeedbackId, int iEmpId, int iQuestionBankId, double fTimeSpendforQuestoion, string sQuestionFeedback, double fQuestionMarks, long iStatus, string sDescriptiveAnswer, string sSelectedAnswer)
        {
            this.iBodyId = iBodyId;
            this.iEmployeeTrainingFeedbackId = iEmployeeTrainingFeedbackId;
            this.iEmpId = iEmpId;
            this.iQuestionBankId = iQuestionBankId;
            this.fTimeSpendforQuestoion = fTimeSpendforQuestoion;
            this.sQuestionFeedback = sQuestionFeedback;
            this.fQuestionMarks = fQuestionMarks;
            this.iStatus = iStatus;
            this.sDescriptiveAnswer = sDescriptiveAnswer;
            this.sSelectedAnswer = sSelectedAnswer;
        }

        public int iBodyId { get; set; }
        public int iEmployeeTrainingFeedbackId { get; set; }
        public int iEmpId { get; set; }
        public int iQuestionBankId { get; set; }
        public double fTimeSpendforQuestoion { get; set; }
        public string sQuestionFeedback { get; set; }
        public double fQuestionMarks { get; set; }
        /// <summary>
        /// iStatus is a long here, while the other types in this namespace use int status fields.
        /// </summary>
        public long iStatus { get; set; }
        public string sDescriptiveAnswer { get; set; }
        public string sSelectedAnswer { get; set; }
        public int iVersion { get; set; }
    }
}
