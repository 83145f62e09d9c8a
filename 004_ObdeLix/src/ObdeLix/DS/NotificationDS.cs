/*
 * Describes a document waiting for approval and the last approval action taken on it. PendingDocDS
 * carries flow, module, master and employee ids and the next approver, held both as an id and as a
 * csv string. It also holds a LastAuthorizationActionDS that each constructor creates, so that
 * member is not null right after construction.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using Focus.Common.DataStructs;

namespace ObdeLix.DS
{
    #region PendingDocDS
    public class PendingDocDS : EntityBase
    {
        /// <summary>
        /// Unlike the two-argument constructor, this one leaves lstEmpId null, so callers must
        /// create the list before adding employee pairs.
        /// </summary>
        public PendingDocDS()
        {
              lastAuthorizationActionDS = new LastAuthorizationActionDS();
              bIsAuthrization=false;
        }
        public PendingDocDS(int iBodyid, int iNextToApprove)
        {
            this.iBodyid = iBodyid;
            this.iNextToApprove = iNextToApprove;
            lastAuthorizationActionDS = new LastAuthorizationActionDS();
            bIsAuthrization = false;
            lstEmpId = new List<IdNamePair>();
        }
        public int iBodyid { get; set; }
        public int iNextToApprove { get; set; }
        public string csvNextApprove { get; set; }        
        public int iVersion { get; set; }
        public int iFlowid { get; set; }
      public string Employee { get; set; }
         public int iModuleId { get; set; }
         public int iMasterId { get; set; }
         public int iEmpid { get; set; }
         public int CurrentApproveId { get; set; }
         public long iDate { get; set; }

         public int iGoalSheetId { get; set; }
         public bool bIsVisible { get; set; }
         public bool bAllowEdit { get; set; }

         public LastAuthorizationActionDS lastAuthorizationActionDS { get; set; }
         public bool bIsAuthrization {get;set;}
         public int iCurrLevelId { get; set; }
         public List<IdNamePair> lstEmpId { get; set; }
         public string sModuleName { get; set; }

    }
    #endregion

    #region LastAuthorizationActionDS
    /// <summary>
    /// Plain record with no constructor. Status appears both as iStatus and as the text sStatus,
    /// and the two are filled independently.
    /// </summary>
    public class LastAuthorizationActionDS
    {
        public long iDate {get;set;}
        public int iLevel {get;set;}
        public int iStatus {get;set;}
        public string sStatus {get;set;}
        public string sEmployee {get;set;}
        public string sRemarks {get;set;}
        public int iAuth_LevelId{get;set;}
        public int iEmpId {get;set;}
    }
    #endregion


}
