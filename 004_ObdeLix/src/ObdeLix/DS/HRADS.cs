/*
 * House-rent settings held singly by EtdsDS as hRADS: rent paid, metro and other-city values, a
 * city id, a standard percentage and an interest cap.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class HRADS :EntityBase
    {
        public HRADS()
        {
            
        }

        public HRADS(int iHraId, int iEtdsDetailsId, float fRentPaid, float fMetroCity, float fOtherCity, int iCityTransId, float StandardPerc, double MaxInterestOnBorrowedCapital)
        {
            this.iHraId = iHraId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.fRentPaid = fRentPaid;
            this.fMetroCity = fMetroCity;
            this.fOtherCity = fOtherCity;
            this.iCityTransId = iCityTransId;
            this.StandardPerc = StandardPerc;
            this.MaxInterestOnBorrowedCapital = MaxInterestOnBorrowedCapital;
        }
        public int iHraId { get; set; }
        public int iEtdsDetailsId { get; set; }
        public float fRentPaid { get; set; }
        public float fMetroCity { get; set; }
        public float fOtherCity { get; set; }
        public int iCityTransId { get; set; }
        public int iVersion { get; set; }
        public float StandardPerc { get; set; }
        /// <summary>
        /// This is the only double here; the other amounts are float, so arithmetic that mixes them
        /// widens the floats to double.
        /// </summary>
        public double MaxInterestOnBorrowedCapital { get; set; }

    }
}
