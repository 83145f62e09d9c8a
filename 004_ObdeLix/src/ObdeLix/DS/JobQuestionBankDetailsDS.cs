/*
 * Holds one question-bank row attached to a job, pointing to the parent through iTransId and to a
 * question bank through iQuestionBank, with question text and description as separate strings.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class JobQuestionBankDetailsDS : IEntityBase
    {

        public JobQuestionBankDetailsDS()
        {
        }

        /// <summary>
        /// sQuestion, sDescrption and iVersion are not set here.
        /// </summary>
        public JobQuestionBankDetailsDS(int iBodyId, int iTransId, int iQuestionBank)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iQuestionBank = iQuestionBank;
        }

        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iQuestionBank { get; set; }
        public string sQuestion { get; set; }
        public string sDescrption { get; set; }
        public int iVersion { get; set; }
    }
}
