/*
 * Serializable header-and-lines carriers for a probation initiation. ProbationInitiateDS holds the
 * document number and dates plus lists of ProbationInitiate_DetailsDS rows and
 * RulesConditionsDetailsDS entries. Each detail row holds one employee's selection flag, status,
 * grade, score and probation period.
 */
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [System.Serializable]
   
    public class ProbationInitiateDS : ObdeLix.Infrastructure.EntityBase
    {
        public int iTransId { get; set; }      
        public string sDocNo { get; set; }
        /// <summary>
        /// Dates are held as long values, not DateTime; the constructor creates neither list, so
        /// both are null until assigned and must be set before items are added.
        /// </summary>
        public long dDate { get; set; }        
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        public List<ProbationInitiate_DetailsDS> lstProbationInitiate_DetailsDS { get; set; }
        public List<RulesConditionsDetailsDS> lstRulesConditionsDetailsDS { get; set; }
        public ProbationInitiateDS() : base()
        { 
        }
    }

    [System.Serializable]
    
    public class ProbationInitiate_DetailsDS : ObdeLix.Infrastructure.EntityBase
    {
       
        public int iBodyId { get; set; }
        public int iProbationInitiate { get; set; }
        public int iSelected { get; set; }
        public int iEmpId { get; set; }
        public string sCode { get; set; }
        public string sName { get; set; }
        public int iFlowDoc { get; set; } 
        public int iStatus { get; set; }
        public int iGrade { get; set; }
        public float iScore { get; set; }       
       
        public string sStatus { get; set; }
        /// <summary>
        /// Each probation date exists both as a long and as a string. Nothing here keeps the pair
        /// in step, so code that changes one must update the other.
        /// </summary>
        public long iProbationStartDate { get; set; }
        public long iProbationEndDate { get; set; }
        public string sProbationStartDate { get; set; }
        public string sProbationEndDate { get; set; }
        public string sPendingAt { get; set; }
        
        public ProbationInitiate_DetailsDS() : base()
        {
        }
    }
}
