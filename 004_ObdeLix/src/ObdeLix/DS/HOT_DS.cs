/*
 * Models a three-level tree. An HOTDS header owns HOT_DetailsDS revisions, each with a revision
 * date and an applicable date, and each revision owns HOT_RateDS rows that give a float rate per
 * holiday type. Children point back to their parents by id (iHotId, iHotDetailsId), while parents
 * hold their children in lists that no constructor creates, so hotDetailsList and hotRateList are
 * null until assigned.
 */
#region NameSpaces

using System;
using Focus.DashBoard.DataStructs;
using ObdeLix.Infrastructure;
using System.Collections.Generic;

#endregion

namespace ObdeLix.DS
{
    #region HOTDS
    [Serializable]

    public class HOTDS : EntityBase
    {
        public HOTDS()
        { }

        /// <summary>
        /// Sets only the id and the name; bIsDefault stays false and sRemarks stays null.
        /// </summary>
        public HOTDS(int iHOTID, string sName)
        {
            this.iHOTID = iHOTID;
            this.sName = sName;
        }

       
       
        public int iHOTID { get; set; }
        public string sName {get; set;}
        public bool bIsDefault { get; set; }
        public string sRemarks {get;set;}
        public int iVersion { get; set; }

        public List<HOT_DetailsDS> hotDetailsList { get; set; }

    }
    #endregion

    #region HOT_DetailsDS
    [Serializable]
    public class HOT_DetailsDS : EntityBase
    {
        public HOT_DetailsDS()
        { }

        public HOT_DetailsDS(int iHOTDetailsId, int iHotId, string sRemarks, long dDateofRevision, long dDateofApplicable)
        {
            this.iHOTDetailsId = iHOTDetailsId;
            this.iHotId = iHotId;
            this.sRemarks = sRemarks;
            this.dDateofRevision = dDateofRevision;
            this.dDateofApplicable = dDateofApplicable;
        }

        public int iHOTDetailsId { get; set; }
        public int iHotId { get; set; }
        public string sRemarks { get; set; }
        public long dDateofRevision { get; set; }
        public long dDateofApplicable { get; set; }
        public int iVersion { get; set; }

        public List<HOT_RateDS> hotRateList { get; set; }
    }
    #endregion

    #region HOT_RateDS
    [Serializable]
    public class HOT_RateDS : EntityBase
    {
        public HOT_RateDS()
        { }

        /// <summary>
        /// iHotId is not a parameter, so a rate built here has iHotId 0 even though its
        /// iHotDetailsId is set. Assign it separately if the header id is needed on the rate.
        /// </summary>
        public HOT_RateDS(int iHOTRateId, int iHotDetailsId, int iHolidayType, float fHOTRate)
        {
            this.iHOTRateId = iHOTRateId;
            this.iHotDetailsId = iHotDetailsId;
            this.iHolidayType = iHolidayType;
            this.fHOTRate = fHOTRate;
        }

        public int iHOTRateId { get; set; }
        public int iHotDetailsId { get; set; }
        public int iHolidayType { get; set; }
        public float fHOTRate { get; set; }
        public int iHotId { get; set; }
        public int iVersion { get; set; }
    }
    #endregion
}
