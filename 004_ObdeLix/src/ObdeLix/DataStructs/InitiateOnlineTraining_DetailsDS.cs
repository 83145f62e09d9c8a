/*
 * Holds one employee row of an online-training initiation. The constructor fills only the row key,
 * parent key, employee key and remarks. All other properties, including the display fields, stay
 * at their defaults until a caller assigns them.
 */
using ObdeLix.Infrastructure;
using System;
using System.Web;
using Focus.Common.DataStructs;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// This class is used to describe initiation details of on line training
    /// </summary>
    [Serializable]
    public class InitiateOnlineTraining_DetailsDS : IEntityBase
    {
        public InitiateOnlineTraining_DetailsDS()
        {
        }
        /// <summary>
        /// Sets only four properties. iVersion, bSelected, iStatus, iQuestionPaperSetupId,
        /// iTrainingScheduleId and bTrainingMode read 0, and the string fields read null, until
        /// they are assigned.
        /// </summary>
        public InitiateOnlineTraining_DetailsDS(int iBodyId, int iInitiateOnlineTrainingId, int iEmpId, string sRemarks)
        {
            this.iBodyId = iBodyId;
            this.iInitiateOnlineTrainingId = iInitiateOnlineTrainingId;
            this.iEmpId = iEmpId;
            this.sRemarks = sRemarks;
        }
       
        public int iBodyId {get;set;}
        public int iInitiateOnlineTrainingId {get;set;}
        public int iEmpId {get;set;}
        public string sRemarks {get;set;}
        public int iVersion {get;set;}
        public short bSelected { get; set; }
        public string sEmpName { get; set; }
        public string sEmpCode { get; set; }
        public string sDesignation { get; set; }
        public string sDepartment { get; set; }
        public string sPosition { get; set; }
        public short iStatus { get; set; }
        public string sStatus { get; set; }
        public int iQuestionPaperSetupId { get; set; }
        public int iTrainingScheduleId { get; set; }
        public int bTrainingMode { get; set; }
   }
}
