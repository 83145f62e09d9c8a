/*
 * Describes one entry of a typed list master, picked out by iTransId and iTypeId. It holds a name,
 * code and description, and flags for inactive, standard and the modify and delete locks. It also
 * carries audit and approval fields, several further boolean flags, a colour code, a formula, and
 * a file name and type. A period is given by integer from and to values with a financial-year
 * string, and the entry links to a SyncPatternDS.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class ListMasterDS : EntityBase
    {

        public ListMasterDS()
        {
        }

        /// <summary>
        /// Sets every listed property from the argument of the same name. sFileType comes before
        /// sFileName in the parameters, so callers must keep that order. iValueType, iFixed,
        /// iPickFromEmployeeMaster, iPeriod, iMonthlyInputId, iSyncPatternId, iVersion and
        /// Syncpattren are not parameters and keep their defaults: 0 for the ints and null for
        /// Syncpattren.
        /// </summary>
        public ListMasterDS(int iTransId, int iTypeId, string sName, string sCode, string sDescription, bool bInActive, bool bStandard, bool bCannotModify, bool bCannotDelete, int iCreatedBy, int iModifiedBy, long iCreatedDate, long iModifiedDate, int iApprovalStatus, int iNextToApprove, bool bOtherthan80C, bool bIsMetroCity, bool bUndetChapterVIA, string sColorCode, int iReferecevalue, string sFormulae,
            string sFileType, string sFileName, int iFromDate, int iToDate,string sFinancialyear)
        {
            this.iTransId= iTransId;
            this.iTypeId= iTypeId;
            this.sName= sName;
            this.sCode= sCode;
            this.sDescription= sDescription;
            this.bInActive= bInActive;
            this.bStandard= bStandard;
            this.bCannotModify= bCannotModify;
            this.bCannotDelete= bCannotDelete;
            this.iCreatedBy=iCreatedBy;
            this.iModifiedBy= iModifiedBy;
            this.iCreatedDate= iCreatedDate;
            this.iModifiedDate= iModifiedDate;
            this.iApprovalStatus= iApprovalStatus;
            this.iNextToApprove= iNextToApprove;
            this.bOtherthan80C= bOtherthan80C;
            this.bIsMetroCity= bIsMetroCity;
            this.bUndetChapterVIA= bUndetChapterVIA;
            this.sColorCode = sColorCode;
            this.iReferecevalue = iReferecevalue;
            this.sFormulae = sFormulae;
            this.sFileName = sFileName;
            this.sFileType = sFileType;
            this.iFromDate = iFromDate;
            this.iToDate = iToDate;
            this.sFinancialyear = sFinancialyear;

        }

        /// <summary>
        /// iFromDate and iToDate are ints here, unlike the long values iCreatedDate and
        /// iModifiedDate further down.
        /// </summary>
        public int iFromDate { get; set; }
        public int iToDate { get; set; }
        public string sFinancialyear { get; set; }
        public string sFileName { get; set; }
        public string sFileType { get; set; }
        public string sFormulae { get; set; }
        public int iTransId { get; set; }
        public int iTypeId { get; set; }
        public string sName { get; set; }
        public string sCode { get; set; }
        public string sDescription { get; set; }
        public bool bInActive { get; set; }
        public bool bStandard { get; set; }
        public bool bCannotModify { get; set; }
        public bool bCannotDelete { get; set; }
        public int iCreatedBy { get; set; }
        public int iModifiedBy { get; set; }
        public long iCreatedDate { get; set; }
        public long iModifiedDate { get; set; }
        public int iVersion { get; set; }
        public int iApprovalStatus { get; set; }
        public int iNextToApprove { get; set; }
        public bool bOtherthan80C { get; set; }
        public bool bIsMetroCity { get; set; }
        public bool bUndetChapterVIA { get; set; }
        public string sColorCode { get; set; }
        public int iReferecevalue { get; set; }
        public int iValueType { get; set; }
        public int iFixed { get; set; }
        public int iPickFromEmployeeMaster { get; set; }
        public int iPeriod { get; set; }
        public int iMonthlyInputId { get; set; }
        /// <summary>
        /// iSyncPatternId and the Syncpattren object are set independently, and nothing in this
        /// type keeps them in agreement.
        /// </summary>
        public int iSyncPatternId { get; set; }
        public SyncPatternDS Syncpattren { get; set; }

    }
}
