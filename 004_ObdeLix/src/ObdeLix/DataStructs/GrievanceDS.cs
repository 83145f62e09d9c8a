/*
 * Holds one grievance document: number and date, type and against ids, a next-level flag,
 * description and attachment text, and separate status and remarks pairs for HR and for the
 * employee. It also holds approval tracking (status, approver, approval date, next approver) with
 * creator, modifier and their times. The constructor fills twenty of these; iVersion, sFileName,
 * sFilePath and sFileType are set only by direct assignment. All values are stored as given, with
 * no validation.
 */
using System;
using System.Web;
using ObdeLix.Infrastructure;
using Focus.Common;
namespace ObdeLix.DataStructs
{
    #region GrievanceDS

    [Serializable]
    public class GrievanceDS : EntityBase
    {
        #region override Functions

        public GrievanceDS() { }

        /// <summary>
        /// The parameter isNextLevel lands in IsNextLevel; every other argument goes to the
        /// property of the same name. Parameters are positional and several neighbours share a
        /// type, such as iCreatedBy and iModifiedBy or iCreatedDate and iModifiedDate, so swapped
        /// arguments compile and are stored silently.
        /// </summary>
        public GrievanceDS(int iTransId, string sDocNo, long dDate, int iGrievanceTypeId, int iGrievanceAgainstId, bool isNextLevel, string sDescription, string sAttachment, int iHRStatusId, string sHRRemarks, int iEmployeeStatusId, string sEmployeeRemarks, int iCreatedBy, int iModifiedBy, int iApprovalStatus, int iApprovedBy, long iApprovalDate, int iNextToApprove, long iCreatedDate, long iModifiedDate)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.iGrievanceTypeId = iGrievanceTypeId;
            this.iGrievanceAgainstId = iGrievanceAgainstId;
            this.IsNextLevel = isNextLevel;
            this.sDescription = sDescription;
            this.sAttachment = sAttachment;
            this.iHRStatusId = iHRStatusId;
            this.sHRRemarks = sHRRemarks;
            this.iEmployeeStatusId = iEmployeeStatusId;
            this.sEmployeeRemarks = sEmployeeRemarks;
            this.iCreatedBy = iCreatedBy;
            this.iModifiedBy = iModifiedBy;
            this.iApprovalStatus = iApprovalStatus;
            this.iApprovedBy = iApprovedBy;
            this.iApprovalDate = iApprovalDate;
            this.iNextToApprove = iNextToApprove;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedDate = iModifiedDate;
        }
        #endregion override Functions

        #region Properties

        public Int32 iTransId
        {
            get;
            set;
        }

        public String sDocNo
        {
            get;
            set;
        }

        public Int64 dDate
        {
            get;
            set;
        }

        public Int32 iGrievanceTypeId
        {
            get;
            set;
        }

        public Int32 iGrievanceAgainstId
        {
            get;
            set;
        }

        public Boolean IsNextLevel
        {
            get;
            set;
        }

        public String sDescription
        {
            get;
            set;
        }

        /// <summary>
        /// A string, unlike the Byte[] attachments in the declaration records. The file fields
        /// below are kept separately and are not derived from it.
        /// </summary>
        public String sAttachment
        {
            get;
            set;
        }

        /// <summary>
        /// iHRStatusId and iEmployeeStatusId are independent integers; nothing here ties either to
        /// iApprovalStatus.
        /// </summary>
        public Int32 iHRStatusId
        {
            get;
            set;
        }

        public String sHRRemarks
        {
            get;
            set;
        }

        public Int32 iEmployeeStatusId
        {
            get;
            set;
        }

        public String sEmployeeRemarks
        {
            get;
            set;
        }

        public Int32 iCreatedBy
        {
            get;
            set;
        }

        public Int32 iModifiedBy
        {
            get;
            set;
        }

        public Int32 iApprovalStatus
        {
            get;
            set;
        }

        public Int32 iApprovedBy
        {
            get;
            set;
        }

        public Int64 iApprovalDate
        {
            get;
            set;
        }

        public Int32 iNextToApprove
        {
            get;
            set;
        }

        public Int64 iCreatedDate
        {
            get;
            set;
        }

        public Int64 iModifiedDate
        {
            get;
            set;
        }

        #endregion Properties

        /// <summary>
        /// Declared outside the Properties region, but otherwise an ordinary auto-property; no
        /// constructor sets it.
        /// </summary>
        public Int32 iVersion
        {
            get;
            set;
        }

        /// <summary>
        /// sFileName, sFilePath and sFileType start as null and are never filled by the
        /// constructor.
        /// </summary>
        public String sFileName
        {
            get;
            set;
        }

        public String sFilePath
        {
            get;
            set;
        }

        public string sFileType
        {
            get;
            set;
        }
    }

    #endregion GrievanceDS
}
