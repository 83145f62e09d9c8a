/*
 * Three serializable data holders for an employee promotion or increment transaction: a header,
 * value rows and employee rows. The header carries the document number, revision and applicable
 * dates, the approval fields, a from–to range and an optional list of uploaded files. Each row
 * type has its own iBodyId and iTransId. The types hold no logic and no references to one another;
 * any link between them rests on the iTransId values a caller sets.
 */
using ObdeLix.DS;
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class EmpTransPromoIncrementDS : IEntityBase
    {
        public EmpTransPromoIncrementDS()
        {

        }

        /// <summary>
        /// Sets thirteen properties from its arguments. dDate, iVersion and fileUploadDS are not
        /// among them and stay 0 or null, so code that reads fileUploadDS must allow for null.
        /// </summary>
        public EmpTransPromoIncrementDS(int iTransId, string sDocNo, int iEmpId, long dDateOfRevision, long dDateOfApplicable, string sArrearPaymentMonth,
            int iEmpType, int iApprovalStatus, int iNextToApprove, int iAppraisalId, int iEmpTypeSingleOrMultiple, long dFromDate, long dToDate)
        {
            this.iTransId = iTransId;
            this.iEmpId = iEmpId;
            this.dDateOfRevision = dDateOfRevision;
            this.dDateOfApplicable = dDateOfApplicable;
            this.sArrearPaymentMonth = sArrearPaymentMonth;
            this.iEmpType = iEmpType;
            this.sDocNo = sDocNo;
            this.iApprovalStatus = iApprovalStatus;
            this.iNextToApprove = iNextToApprove;
            this.iAppraisalId = iAppraisalId;
            this.iEmpTypeSingleOrMultiple = iEmpTypeSingleOrMultiple;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
        }

        public int iTransId { get; set; }
        public int iEmpId { get; set; }
        public int iEmpType { get; set; }
        public long dDateOfRevision { get; set; }
        public long dDateOfApplicable { get; set; }
        /// <summary>
        /// The arrear payment month is free text, not a date value.
        /// </summary>
        public string sArrearPaymentMonth { get; set; }
        public string sDocNo { get; set; }
        public int iApprovalStatus { get; set; }
        public int iNextToApprove { get; set; }
        public int iAppraisalId { get; set; }
        public int iVersion { get; set; }
        public int iEmpTypeSingleOrMultiple { get; set; }
        public long dDate { get; set; }
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        #region properties
        /// <summary>
        /// Null unless a caller assigns it. For runtime serialization to succeed, FileUploadDS must
        /// itself be serializable.
        /// </summary>
        public List<FileUploadDS> fileUploadDS { get; set; }
        #endregion
    }
    [Serializable]
    public class EmpTransPromoIncrement_DetailsDS : IEntityBase
    {
        public EmpTransPromoIncrement_DetailsDS()
        {

        }

        /// <summary>
        /// fPresentValue is a float while fPraposedValue is a string, so the string must be
        /// converted before the two values can be compared.
        /// </summary>
        public EmpTransPromoIncrement_DetailsDS(int iBodyId, int iTransId, int iType, int iTypeId, float fPresentValue, string fPraposedValue, string sName, int iFieldId)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iType = iType;
            this.iTypeId = iTypeId;
            this.fPresentValue = fPresentValue;
            this.fPraposedValue = fPraposedValue;
            this.sName = sName;
            this.iFieldId = iFieldId;
        }

        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iType { get; set; }
        public int iTypeId { get; set; }
        public float fPresentValue { get; set; }
        public string fPraposedValue { get; set; }
        public string sName { get; set; }
        public int iFieldId { get; set; }
        public int iVersion { get; set; }
    }
    [Serializable]
    public class EmpTransPromoIncrement_Employee_DetailsDS : IEntityBase
    {
        public EmpTransPromoIncrement_Employee_DetailsDS()
        {

        }

        public EmpTransPromoIncrement_Employee_DetailsDS(int iBodyId, int iTransId, int iEmpId, string sEmpName, int IsChecked)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iEmpId = iEmpId;
            this.sEmpName = sEmpName;
            this.IsChecked = IsChecked;
        }

        public int iBodyId { get; set; }
        public int iTransId { get; set; }
        public int iEmpId { get; set; }
        public string sEmpName { get; set; }
        /// <summary>
        /// IsChecked is an int, not a bool, so it can hold any int value.
        /// </summary>
        public int IsChecked { get; set; }
        public int iVersion { get; set; }
    }
}
