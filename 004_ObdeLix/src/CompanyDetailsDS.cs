/*
 * Holds one company record: identifiers, accounting year, a postal address split into parts, state
 * and country, the PAN and TAN, contact numbers and two long timestamps. It also embeds an
 * AuthorizedSignatoryDetailsDS and a CircleDetailsDS object. The two constructors differ in which
 * of these nested objects they create, so code that reads circleDetailsDS depends on how the
 * instance was built.
 */
using System;
using ObdeLix.Infrastructure;
using ObdeLix.DS;

[Serializable]
    public class CompanyDetailsDS : EntityBase
    {
        #region Constructor

        /// <summary>
        /// Creates both nested objects, so neither is null after this constructor.
        /// </summary>
        public CompanyDetailsDS()
        {
            authorizedSignatoryDetailsDS = new AuthorizedSignatoryDetailsDS();
            circleDetailsDS = new CircleDetailsDS();
        }

        /// <summary>
        /// Copies the scalar arguments to the matching properties and creates only
        /// authorizedSignatoryDetailsDS. circleDetailsDS stays null here, so assign it before
        /// reading its members.
        /// </summary>
        public CompanyDetailsDS(int iCDId, int iCompanyId, string sState, string sCompanyCode, int iCountryId, string sCompanyName, string sAccountingYear, int iYearId, string sFlatDoorBlockNo, string sNameofPemisesBuilding, string sRoadStreetLane, string sAreaLocation, string sTownCityDistrict, int iPin, int iStateId, string sStateName, string sPAN, string sTAN, int iCompanyTypeId, string sTelephoneNo, string sMobileNo, string sFax, string sEmailAddress, string sCountryName, bool bCompanyAddressChange, int iDepTag, long iCreatedDate ,long iModifiedDate)
        {
            
            this.iCDId = iCDId;
            this.iCompanyId = iCompanyId;
            
            this.sCompanyCode = sCompanyCode;
            this.sCompanyName = sCompanyName;
            this.sAccountingYear = sAccountingYear;
            this.iYearId = iYearId;
            this.sFlatDoorBlockNo = sFlatDoorBlockNo;
            this.sNameofPemisesBuilding = sNameofPemisesBuilding;
            this.sRoadStreetLane = sRoadStreetLane;
            this.sAreaLocation = sAreaLocation;
            this.sTownCityDistrict = sTownCityDistrict;
            this.iPin = iPin;
            this.iStateId = iStateId;
            this.iCountryId = iCountryId;
            this.sPAN = sPAN;
            this.sTAN = sTAN;
            this.iCompanyTypeId = iCompanyTypeId;
            this.sTelephoneNo = sTelephoneNo;
            this.sMobileNo = sMobileNo;
            this.sFax = sFax;
            this.sEmailAddress = sEmailAddress;
            this.sCountryName = sCountryName;
            this.bCompanyAddressChange = bCompanyAddressChange;
            this.iDepTag = iDepTag;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedDate = iModifiedDate;
            this.sStateName = sStateName;
            authorizedSignatoryDetailsDS = new AuthorizedSignatoryDetailsDS();
         }
        

        #endregion

        #region Public Members
        public int iCDId { get; set; }
        public int iCompanyId { get; set; }
        /// <summary>
        /// Not set by either constructor; it is filled only through its property.
        /// </summary>
        public string sCompanyTypeName { get; set; }

        public string sCompanyCode { get; set; }
        public string sCompanyName { get; set; }
        public string sAccountingYear { get; set; }
        public int iYearId { get; set; }
       
        public string sFlatDoorBlockNo { get; set; }
        public string sNameofPemisesBuilding { get; set; }
        public string sRoadStreetLane { get; set; }
        public string sAreaLocation { get; set; }
        public string sTownCityDistrict { get; set; }
        /// <summary>
        /// An int, so a postal code with leading zeros loses them; compare with the string-typed
        /// address parts above.
        /// </summary>
        public int iPin { get; set; }
      
        public int iStateId { get; set; }
        public string sStateName { get; set; }
		public int iCountryId { get; set; }
		
		public string sPAN { get; set; }
		public string sTAN { get; set; }

		public int iCompanyTypeId { get; set; }
		public string sTelephoneNo { get; set; }
		public string sMobileNo { get; set; }
		public string sFax { get; set; }
		public string sEmailAddress { get; set; }
        public string sCountryName { get; set; }
        /// <summary>
        /// Carried as a plain flag. No code in this type reacts to it or compares the address
        /// fields.
        /// </summary>
        public bool bCompanyAddressChange { get; set; }
        public int iDepTag { get; set; }
        /// <summary>
        /// Both timestamps are longs set only from constructor arguments or the properties, never
        /// from the clock here.
        /// </summary>
        public long iCreatedDate { get; set; }
        public long iModifiedDate { get; set; }
        public int iVersion { get; set; }

        /// <summary>
        /// Nested objects held by reference. Serializing this record takes them along, so their
        /// types must also be marked serializable.
        /// </summary>
        public AuthorizedSignatoryDetailsDS authorizedSignatoryDetailsDS { get; set; }
        public CircleDetailsDS circleDetailsDS { get; set; }

        #endregion
    }
