/*
 * Holds one employee's inputs for an income tax computation as plain settable properties, with no
 * logic. It covers identifiers, pay group, city flags, allowance values, month counts,
 * prior-employer totals, deduction values and an adjustment amount. It also carries child lists of
 * previous deductions, declaration deductions, house-property details and special pays.
 * PreviousDeductionDS is the row type kept in lstPreviousDeductionDS.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

namespace ObdeLix.DS
{
    public class ETDSEmpInfoDS : EntityBase
    {
        /// <summary>
        /// Creates three of the four lists empty, so code that only appends needs no null check.
        /// lstSpecialPaysDeclarationDS is not created here and stays null until assigned, so
        /// readers must check it before iterating.
        /// </summary>
        public ETDSEmpInfoDS()
        {
            lstPreviousDeductionDS = new List<PreviousDeductionDS>();
            empDeclarationDeductionsDS = new List<EmpDeclarationDeductionsDS>();
            lstEmpDeclHousePropertyDetailsDS = new List<EmpDeclHousePropertyDetailsDS>();
        }

        public int iEmpId { get; set; }
        public int iPayGroup { get; set; }
        public int iCityId { get; set; }
        public bool bIsMetrocity { get; set; }
        public double fHraValue { get; set; }
        public double fLTAValue { get; set; }
        public double fConveyanceValue { get; set; }
        public bool IsHouseOwn { get; set; }
        /// <summary>
        /// The three month counts are independent integers. Nothing here ties iProcessedMonths and
        /// iBalanceMonths to any total, so callers must keep them consistent.
        /// </summary>
        public int iProcessedMonths { get; set; }
        public int iBalanceMonths { get; set; }
        public int iSavingBalanceMonths { get; set; }
        public int iNoOfChildren { get; set; }
        public bool bPhysicalDisabled { get; set; }
        public int iSlabType { get; set; }
        public int iVersion { get { return 0; } set { value = 0; } }
        public int iEmpDeclarationId { get; set; }
        public bool bGender { get; set; }

        public List<EmpDeclarationDeductionsDS> empDeclarationDeductionsDS { get; set; }

        #region EmpPrevCompanyDetails table Reference

        /// <summary>
        /// Prior-employer figures are separate stored doubles; none is derived from another, so the
        /// taxable and exempted totals must be set to agree with the parts.
        /// </summary>
        public double fPrevTotalExempted { get; set; }
        public double fPrevTotalTaxable { get; set; }
        public double fPrevPerquisitesValue { get; set; }
        public double fPrevTaxComponent { get; set; }
        public double fPrevRebate { get; set; }
        public double fPrevSurcharge { get; set; }
        public double fPrevEduCess { get; set; }
        public double fPrevHigherEduCess { get; set; }

        #endregion

        #region DeductionValue caclulated by IT service

        public double fPtValue { get; set; }
        public double fChildEducationValue { get; set; }
        public double fChildHostelValue { get; set; }

        #endregion

        #region Adjustment Tax

        public double fAdjTdsAmount { get; set; }
        public int iAdjTdsId { get; set; }

        #endregion

        public List<PreviousDeductionDS> lstPreviousDeductionDS { get; set; }
        public List<EmpDeclHousePropertyDetailsDS> lstEmpDeclHousePropertyDetailsDS { get; set; }
        public List<SpecialPaysDeclarationDS> lstSpecialPaysDeclarationDS { get; set; }
    }

    /// <summary>
    /// Serializable lets this row type go through .NET runtime serialization; ETDSEmpInfoDS itself
    /// carries no such attribute here.
    /// </summary>
    [Serializable]
    public class PreviousDeductionDS
    {
        public int iSavingId { get; set; }
        public double fDeducted { get; set; }
        public double fTaxable { get; set; }
        public int iCalcMonths { get; set; }
        public int iGroupId { get; set; }
    }
}
