/*
 * Stores one house property's rent and annual-value figures, linked to its header by
 * iHousePropertyInfoId. The figures cover address details, areas, rent per month and months,
 * rental values, gross and net annual value, charges, allowances, deductions and income
 * chargeable. Every amount is kept exactly as passed and none is computed from the others, so
 * totals such as fTotalRent or fNetAnnualValue match their inputs only if the caller made them
 * match. bIsDeleted, iLeaveGroup and iVersion are not constructor parameters and start at false or
 * 0.
 */
using System;
using System.Web;
using ObdeLix.Infrastructure;
using Focus.Common;
namespace ObdeLix.DataStructs
{
    #region HousePropertyInfo_DetailsDS

    [Serializable]
    public class HousePropertyInfo_DetailsDS : EntityBase
    {
        #region override Functions

        public HousePropertyInfo_DetailsDS()
        { }

        /// <summary>
        /// Takes thirty positional parameters, most of them float, so two swapped amounts compile
        /// and are stored silently. Check call sites against this order when adding or moving a
        /// parameter. Each value goes to the property of the same name.
        /// </summary>
        public HousePropertyInfo_DetailsDS(Int32 iHousePropertyInfoDetailsId, Int32 iHousePropertyInfoId, string sHouseNumber, string sHouseName, Int32 iTypeofProperty, string sArea, Int32 iCity, string sPinCode, float fBuiltUpArea, float fAreaofAppurtenant, float fRentPerMonth, Int32 iNoOfMonths, float fTotalRent, float fMunicipalRentalValue, float fFareRentalvalue, Boolean bRentControlActApplicable, float fRentControl, float fGrossAnnualValue, float fLessMunicipalTaxes, float fNetAnnualValue, float fRepairAndCollectionCharges, float fInsurancePremiumPaid, float fAnnualCharges, float fGroundRent, float fInterestonBorrowedCapital, float fLandRevenue, float fVacancyAllowance, float fUnrealisedRent, float fDeductions, float fIncomeChargable)
        {
            this.iHousePropertyInfoDetailsId = iHousePropertyInfoDetailsId;
            this.iHousePropertyInfoId = iHousePropertyInfoId;
            this.sHouseNumber = sHouseNumber;
            this.sHouseName = sHouseName;
            this.iTypeofProperty = iTypeofProperty;
            this.sArea = sArea;
            this.iCity = iCity;
            this.sPinCode = sPinCode;
            this.fBuiltUpArea = fBuiltUpArea;
            this.fAreaofAppurtenant = fAreaofAppurtenant;
            this.fRentPerMonth = fRentPerMonth;
            this.iNoOfMonths = iNoOfMonths;
            this.fTotalRent = fTotalRent;
            this.fMunicipalRentalValue = fMunicipalRentalValue;
            this.fFareRentalvalue = fFareRentalvalue;
            this.bRentControlActApplicable = bRentControlActApplicable;
            this.fRentControl = fRentControl;
            this.fGrossAnnualValue = fGrossAnnualValue;
            this.fLessMunicipalTaxes = fLessMunicipalTaxes;
            this.fNetAnnualValue = fNetAnnualValue;
            this.fRepairAndCollectionCharges = fRepairAndCollectionCharges;
            this.fInsurancePremiumPaid = fInsurancePremiumPaid;
            this.fAnnualCharges = fAnnualCharges;
            this.fGroundRent = fGroundRent;
            this.fInterestonBorrowedCapital = fInterestonBorrowedCapital;
            this.fLandRevenue = fLandRevenue;
            this.fVacancyAllowance = fVacancyAllowance;
            this.fUnrealisedRent = fUnrealisedRent;
            this.fDeductions = fDeductions;
            this.fIncomeChargable = fIncomeChargable;
        }
        #endregion override Functions

        #region Properties

        public Int32 iHousePropertyInfoDetailsId
        {
            get;
            set;
        }

        public Int32 iHousePropertyInfoId
        {
            get;
            set;
        }

        public string sHouseNumber
        {
            get;
            set;
        }

        public string sHouseName
        {
            get;
            set;
        }

        public Int32 iTypeofProperty
        {
            get;
            set;
        }

        public string sArea
        {
            get;
            set;
        }

        public Int32 iCity
        {
            get;
            set;
        }

        /// <summary>
        /// A string, so leading zeros and any format are kept as entered; nothing checks its length
        /// or digits.
        /// </summary>
        public string sPinCode
        {
            get;
            set;
        }

        public float fBuiltUpArea
        {
            get;
            set;
        }

        public float fAreaofAppurtenant
        {
            get;
            set;
        }

        public float fRentPerMonth
        {
            get;
            set;
        }

        public Int32 iNoOfMonths
        {
            get;
            set;
        }

        /// <summary>
        /// Not computed from fRentPerMonth and iNoOfMonths. With 10,000 per month for 12 months it
        /// holds 120,000 only if the caller passed 120,000.
        /// </summary>
        public float fTotalRent
        {
            get;
            set;
        }

        public float fMunicipalRentalValue
        {
            get;
            set;
        }

        public float fFareRentalvalue
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as a flag beside fRentControl; nothing here makes fRentControl zero when the flag
        /// is false.
        /// </summary>
        public Boolean bRentControlActApplicable
        {
            get;
            set;
        }

        /// <summary>
        /// Not set by the constructor, so each row starts as not deleted.
        /// </summary>
        public Boolean bIsDeleted
        {
            get;
            set;
        }

        public float fRentControl
        {
            get;
            set;
        }

        /// <summary>
        /// A float keeps about seven significant digits, so amounts above 16,777,216 can lose whole
        /// units; for example, 16,777,217 is stored as 16,777,216.
        /// </summary>
        public float fGrossAnnualValue
        {
            get;
            set;
        }

        public float fLessMunicipalTaxes
        {
            get;
            set;
        }

        public float fRepairAndCollectionCharges
        {
            get;
            set;
        }

        public float fInsurancePremiumPaid
        {
            get;
            set;
        }

        public float fAnnualCharges
        {
            get;
            set;
        }

        public float fGroundRent
        {
            get;
            set;
        }

        public float fInterestonBorrowedCapital
        {
            get;
            set;
        }

        public float fLandRevenue
        {
            get;
            set;
        }

        public float fVacancyAllowance
        {
            get;
            set;
        }

        public float fUnrealisedRent
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as given, not computed from fGrossAnnualValue and fLessMunicipalTaxes; the caller
        /// keeps any relation between them.
        /// </summary>
        public float fNetAnnualValue
        {
            get;
            set;
        }

        public float fDeductions
        {
            get;
            set;
        }

        /// <summary>
        /// Like the other result amounts, stored as passed; it is not worked out here from
        /// fNetAnnualValue and fDeductions.
        /// </summary>
        public float fIncomeChargable
        {
            get;
            set;
        }

        /// <summary>
        /// Not a constructor parameter; starts at 0 until assigned.
        /// </summary>
        public Int32 iLeaveGroup
        {
            get;
            set;
        }

        public Int32 iVersion
        {
            get;
            set;
        }

        #endregion Properties

    }

    #endregion HousePropertyInfo_DetailsDS
}
