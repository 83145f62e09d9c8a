/*
 * Describes a job definition with a name, a description, a minimum experience as a double and a
 * grade, and groups three child lists of qualification, skill and question-bank rows.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class JobDescriptionDS : IEntityBase
    {
        public JobDescriptionDS()
        {

        }

        /// <summary>
        /// Neither constructor creates the three child lists, so each stays null until a caller
        /// assigns it, and iVersion and iQuestionPaperId stay at 0.
        /// </summary>
        public JobDescriptionDS(int iTransId, string sName, string sDescription, double fMinimumExperence,int iGrade)
        {
            this.iTransId= iTransId;
            this.sName= sName;
            this.sDescription= sDescription;
            this.fMinimumExperence= fMinimumExperence;
            this.iGrade = iGrade;
            
        }

     
        public int iTransId { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public double  fMinimumExperence { get; set; }
        public int iGrade { get; set; }
        public int iVersion { get; set; }
        public int iQuestionPaperId { get; set; }
        public List<JobQualificationDetailsDS> jobQualificationDetailsList { get; set; }
        public List<JobSkillDetailsDS> jobSkillDetailsList { get; set; }
        public List<JobQuestionBankDetailsDS> jobQuestionBankDetailsList { get; set; }

    }
}
