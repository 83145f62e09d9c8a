/*
 * Serializable record of a name, designation, father's name, a postal address split into parts,
 * state and country ids, contact numbers, an email and an address-change flag. It implements
 * IEntityBase instead of deriving from EntityBase as most records here do, so it has none of the
 * members that EntityBase supplies.
 */
using System;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class AuthorizedSignatoryDetailsDS : IEntityBase
    {
        public AuthorizedSignatoryDetailsDS()
        {
        }

        /// <summary>
        /// Copies all eighteen arguments. sStateName and iVersion are not among them and stay null
        /// and 0, although sCountryName is passed in.
        /// </summary>
        public AuthorizedSignatoryDetailsDS(int iASDId, string sName, string sDesignation, string sFatherName, string sFlatDoorBlockNo, string sNameofPemisesBuilding, string sRoadStreetLane, string sAreaLocation, string sTownCityDistrict, int iPin, int iStateId, int iCountryId, string sTelephoneNo, string sMobileNo, string sFax, string sEmailAddress, string sCountryName, bool bAuthorisedSignatoryAddressChange)
        {
            this.iASDId = iASDId;
            this.sName = sName;
            this.sDesignation = sDesignation;
            this.sFatherName = sFatherName;
            this.sFlatDoorBlockNo = sFlatDoorBlockNo;
            this.sNameofPemisesBuilding = sNameofPemisesBuilding;
            this.sRoadStreetLane = sRoadStreetLane;
            this.sAreaLocation = sAreaLocation;
            this.sTownCityDistrict = sTownCityDistrict;
            this.iPin = iPin;
            this.iStateId = iStateId;
            this.iCountryId = iCountryId;
            this.sTelephoneNo = sTelephoneNo;
            this.sMobileNo = sMobileNo;
            this.sFax = sFax;
            this.sEmailAddress = sEmailAddress;
            this.sCountryName = sCountryName;
            this.bAuthorisedSignatoryAddressChange = bAuthorisedSignatoryAddressChange;
        }

        public int iASDId { get; set; }
        public string sName { get; set; }
        public string sDesignation { get; set; }
        public string sFatherName { get; set; }
        public string sFlatDoorBlockNo { get; set; }
        public string sNameofPemisesBuilding { get; set; }
        public string sRoadStreetLane { get; set; }
        public string sAreaLocation { get; set; }
        public string sTownCityDistrict { get; set; }
        public int iPin { get; set; }
        public int iStateId { get; set; }
        /// <summary>
        /// Filled only by callers after construction; nothing here keeps it in step with iStateId.
        /// </summary>
        public string sStateName { get; set; }
        public int iCountryId { get; set; }
        public string sTelephoneNo { get; set; }
        public string sMobileNo { get; set; }
        public string sFax { get; set; }
        public string sEmailAddress { get; set; }
        public string sCountryName { get; set; }
        public Boolean bAuthorisedSignatoryAddressChange { get; set; }
        public Int32 iVersion { get; set; }
    }
}
