/*
 * Header of an employee's house-property information for one assessment year, owning a list of
 * HousePropertyInfo_DetailsDS rows. Only the parameterless constructor creates the list; the
 * four-argument one leaves it null, so code adding rows must check or assign it first.
 */
using System;
using System.Web;
using ObdeLix.Infrastructure;
using Focus.Common;
using System.Collections.Generic;
namespace ObdeLix.DataStructs
{
    #region HousePropertyInfoDS

    [Serializable]
    public class HousePropertyInfoDS : EntityBase
    {
        #region override Functions
        /// <summary>
        /// Starts with an empty list so rows can be added right away.
        /// </summary>
        public HousePropertyInfoDS()
        {
            HousePropertyInfoDetailsDs = new List<HousePropertyInfo_DetailsDS>();
        }

        /// <summary>
        /// Copies the four values. HousePropertyInfoDetailsDs and iVersion are not set, so they
        /// stay null and 0.
        /// </summary>
        public HousePropertyInfoDS(int iHousePropertyInfoId, int iEmpId, int iAssesmentYear, string sDescription)
        {
            this.iHousePropertyInfoId = iHousePropertyInfoId;
            this.iEmpId = iEmpId;
            this.iAssesmentYear = iAssesmentYear;
            this.sDescription = sDescription;
        }
        #endregion override Functions

        #region Properties

        public Int32 iHousePropertyInfoId
        {
            get;
            set;
        }

        public Int32 iEmpId
        {
            get;
            set;
        }

        public Int32 iAssesmentYear
        {
            get;
            set;
        }

        public String sDescription
        {
            get;
            set;
        }

        public Int32 iVersion
        {
            get;
            set;
        }

        public List<HousePropertyInfo_DetailsDS> HousePropertyInfoDetailsDs
        {
            get;
            set;
        }
        #endregion Properties

    }

    #endregion HousePropertyInfoDS
}
