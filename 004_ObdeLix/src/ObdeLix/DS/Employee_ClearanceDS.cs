/*
 * Serializable data for an employee clearance: a header and three kinds of detail rows, for admin
 * matters, HR matters and other financiers. The header holds the employee, date, reason, clearance
 * type, document number and approval fields, plus one list for each row kind. Every row type
 * shares a core of iBodyId, iTransId, iType, remarks, a deleted flag and an amount; only the admin
 * rows add an asset type and an asset status. None of the types contains logic.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class Employee_ClearanceDS : EntityBase
    {
        public Employee_ClearanceDS()
        {

        }

        /// <summary>
        /// Sets only the transaction id, employee and date. Reason, remarks, document number,
        /// approval fields, clearance type and all three detail lists keep their defaults, so each
        /// list is null until assigned.
        /// </summary>
        public Employee_ClearanceDS(int iTransId, int iEmpId, long dDate)
        {
            this.iTransId = iTransId;
            this.iEmpId = iEmpId;
            this.dDate = dDate;
        }

        public int iTransId { get; set; }
        public int iEmpId { get; set; }
        public long dDate { get; set; }
        public int iVersion { get; set; }
        public int iReasonforClearance { get; set; }
        public string sRemarks { get; set; }
        public string sDocNo { get; set; }
        public int iNextToApprove { get; set; }
        public int iApprovalStatus { get; set; }
        public int iClearanceType { get; set; }

        #region Properties  
        /// <summary>
        /// Each of the three lists can be null on its own. Every row carries its own bIsDeleted
        /// flag, so a row can stay in a list while it is marked deleted.
        /// </summary>
        public List<Employee_Clearance_Admin_Matters_DetailsDS> admin_MattersDetails { get; set; }
        public List<Employee_Clearance_HR_Matters_DetailsDS> hr_MattersDetails { get; set; }
        public List<Employee_Clearance_Other_Financiers_DetailsDS> other_FinanciersDetails { get; set; }
        #endregion
    }
    [Serializable]
    public class Employee_Clearance_Admin_Matters_DetailsDS : IEntityBase
    {
        public Employee_Clearance_Admin_Matters_DetailsDS()
        {

        }

        /// <summary>
        /// Leaves bIsDeleted false, fAmount 0 and the asset fields at their defaults, so a row
        /// built here starts as not deleted with a zero amount.
        /// </summary>
        public Employee_Clearance_Admin_Matters_DetailsDS(int iBodyId, int iTransId, int iType, string sRemarks)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iType = iType;
            this.sRemarks = sRemarks;
        }

        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iType { get; set; }
        public string sRemarks { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// The asset type is a string and the asset status an int; the HR and financier rows have
        /// neither field.
        /// </summary>
        public string iAssetType { get; set; }
        public int iAssetStatus { get; set; }
        public bool bIsDeleted { get; set; }
        public float fAmount { get; set; }
    }
    [Serializable]
    public class Employee_Clearance_HR_Matters_DetailsDS : IEntityBase
    {
        public Employee_Clearance_HR_Matters_DetailsDS()
        {

        }

        public Employee_Clearance_HR_Matters_DetailsDS(int iBodyId, int iTransId, int iType, string sRemarks)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iType = iType;
            this.sRemarks = sRemarks;
        }

        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iType { get; set; }
        public string sRemarks { get; set; }
        public int iVersion { get; set; }
        public bool bIsDeleted { get; set; }
        public float fAmount { get; set; }
    }
    [Serializable]
    public class Employee_Clearance_Other_Financiers_DetailsDS : IEntityBase
    {
        public Employee_Clearance_Other_Financiers_DetailsDS()
        {

        }

        public Employee_Clearance_Other_Financiers_DetailsDS(int iBodyId, int iTransId, int iType, string sRemarks)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iType = iType;
            this.sRemarks = sRemarks;
        }

        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iType { get; set; }
        public string sRemarks { get; set; }
        public int iVersion { get; set; }
        public bool bIsDeleted { get; set; }
        public float fAmount { get; set; }
    }
}
