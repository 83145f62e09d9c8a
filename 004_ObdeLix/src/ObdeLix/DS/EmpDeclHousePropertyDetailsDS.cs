/*
 * Serializable house property line of an employee declaration. It holds the property type, gross
 * annual value, municipal charges and interest on borrowed capital as doubles, plus carried-over
 * previous exemption, taxable amount and month count. It implements IEntityBase and does no
 * calculation.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS 
{
    [Serializable]
    public class EmpDeclHousePropertyDetailsDS : IEntityBase
    {
        public EmpDeclHousePropertyDetailsDS()
        { }

        /// <summary>
        /// Prev_Exemption, Prev_Taxable, Prev_Months, iVersion and iDate are not among the
        /// arguments, so they start at 0.
        /// </summary>
        public EmpDeclHousePropertyDetailsDS(int iTransId,int iEmpDeclDetailsId,string sHouseName,int iPropertyType,double fGrossAnnualValue,double fMunicipalCharges,double fInterestBorrowedOnCapital, bool bIsDeleted)
        {
            this.iTransId = iTransId;
            this.iEmpDeclDetailsId = iEmpDeclDetailsId;
            this.sHouseName = sHouseName;
            this.iPropertyType = iPropertyType;
            this.fGrossAnnualValue = fGrossAnnualValue;
            this.fMunicipalCharges = fMunicipalCharges;
            this.fInterestBorrowedOnCapital = fInterestBorrowedOnCapital;
            this.bIsDeleted = bIsDeleted;
           
        }

        public int iTransId { get; set; }
        public int iEmpDeclDetailsId { get; set; }
        public string sHouseName { get; set; }
        public int iPropertyType { get; set; }
        /// <summary>
        /// Money values are doubles, so an amount such as 120000.50 keeps its fraction.
        /// </summary>
        public double fGrossAnnualValue { get; set; }
        public double fMunicipalCharges { get; set; }
        public double fInterestBorrowedOnCapital { get; set; }
        public double Prev_Exemption { get; set; }
        public double Prev_Taxable { get; set; }
        public int Prev_Months { get; set; }
        public int iVersion { get; set; }
        public int iDate { get; set; }
        public bool bIsDeleted { get; set; }
    }

}
