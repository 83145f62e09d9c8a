/*
 * Holds an employee's perquisite values for an eTDS record, one float per benefit category. The
 * categories are accommodation, vehicles, attendants, utilities, loans, holidays, travel, meals,
 * education, gifts, card and club expenses, asset use and transfer, other benefits, stock options
 * and other amenities. The constructor copies all nineteen arguments straight into same-named
 * properties; only iVersion is left at 0.
 */
using System;
using ObdeLix.Infrastructure;
using System.Xml.Serialization;
using Focus.Common.DataStructs;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace ObdeLix.DS
{
    [Serializable()]
    public class mPerquisitesDS : EntityBase
    {
        public mPerquisitesDS()
        {
        }
        /// <summary>
        /// After the two ids, the seventeen amounts are all positional floats. Any two swapped
        /// arguments compile and store values under the wrong benefit, so callers must follow the
        /// declared order.
        /// </summary>
        public mPerquisitesDS(Int32 iPerquisitId, Int32 iEtdsDetailsId, float fAccomdation, float fCarsOrOtherautomotive, float fSweeperGardenersWatchmanOrPersonalAttendant, float fGasElectricityWater, float fInterestFreeOrConcessionalLoans, float fHolidayExpenses, float fFreeOrConcessionalTravel, float fFreemeals, float fFreeEducation, float fGiftsvouchers, float fCreditcardExpenses, float fClubexpenses, float fUseMovableAssestsByEmp, float fTransferAssestsToEmp, float fValueOfAnyOtherBenefitAmentityServicePrivilage, float fStockOptions, float fOtherBenefitsOrAmenties)
        {
            this.iPerquisitId = iPerquisitId;
	        this.iEtdsDetailsId = iEtdsDetailsId;
	        this.fAccomdation = fAccomdation;
	        this.fCarsOrOtherautomotive = fCarsOrOtherautomotive;
	        this.fSweeperGardenersWatchmanOrPersonalAttendant = fSweeperGardenersWatchmanOrPersonalAttendant;
	        this.fGasElectricityWater = fGasElectricityWater;
	        this.fInterestFreeOrConcessionalLoans = fInterestFreeOrConcessionalLoans;
	        this.fHolidayExpenses = fHolidayExpenses;
	        this.fFreeOrConcessionalTravel = fFreeOrConcessionalTravel;
	        this.fFreemeals = fFreemeals;
	        this.fFreeEducation = fFreeEducation;
	        this.fGiftsvouchers = fGiftsvouchers;
	        this.fCreditcardExpenses = fCreditcardExpenses;
	        this.fClubexpenses = fClubexpenses;
	        this.fUseMovableAssestsByEmp = fUseMovableAssestsByEmp;
	        this.fTransferAssestsToEmp = fTransferAssestsToEmp;
	        this.fValueOfAnyOtherBenefitAmentityServicePrivilage = fValueOfAnyOtherBenefitAmentityServicePrivilage;
	        this.fStockOptions = fStockOptions;
	        this.fOtherBenefitsOrAmenties = fOtherBenefitsOrAmenties;
        }

        public Int32 iPerquisitId { get; set; }
        public Int32 iEtdsDetailsId { get; set; }
        /// <summary>
        /// Each amount is a float with about seven significant digits, so totals summed from these
        /// properties can drift slightly. For example, adding 0.1f ten times gives about 1.0000001
        /// rather than 1.
        /// </summary>
        public float fAccomdation { get; set; }
        public float fCarsOrOtherautomotive { get; set; }
        public float fSweeperGardenersWatchmanOrPersonalAttendant { get; set; }
        public float fGasElectricityWater { get; set; }
        public float fInterestFreeOrConcessionalLoans { get; set; }
        public float fHolidayExpenses { get; set; }
        public float fFreeOrConcessionalTravel { get; set; }
        public float fFreemeals { get; set; }
        public float fFreeEducation { get; set; }
        public float fGiftsvouchers { get; set; }
        public float fCreditcardExpenses { get; set; }
        public float fClubexpenses { get; set; }
        public float fUseMovableAssestsByEmp { get; set; }
        public float fTransferAssestsToEmp { get; set; }
        public float fValueOfAnyOtherBenefitAmentityServicePrivilage { get; set; }
        public float fStockOptions { get; set; }
        public float fOtherBenefitsOrAmenties { get; set; }
        /// <summary>
        /// The constructor does not set this, so it stays 0 until assigned.
        /// </summary>
        public Int32 iVersion { get; set; }
    }
}
