/*
 * Data holders for overtime settings. OTDS is the top record and holds lists of OT_DetailsDS
 * entries and OTRateDS entries. OT_DetailsDS carries per-revision limits and frequency values and
 * can hold its own OTRateDS list. Rows refer to their parents only by integer ids (iOTId,
 * iOTDetailsId). None of the classes validates values or keeps those ids consistent with the lists
 * that contain them, and every list is null until assigned.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class OTDS : EntityBase
    {
        public OTDS()
        { 
        }
        /// <summary>
        /// Assigns only iOTID and sName. IsDefault, iVersion and both lists keep their defaults
        /// (false, 0 and null).
        /// </summary>
        public OTDS(
            int iOTID,
            string sName,
            string sRemarks)
        {
            this.iOTID = iOTID;
            this.sName = sName;
        }

        public int iOTID { get; set; }
        public string sName { get; set; }
        public bool IsDefault { get; set; }
        public string sRemarks { get; set; }
        public int iVersion { get; set; }
        public List<OT_DetailsDS> OTDetailsList { get; set; }
        /// <summary>
        /// An OTRateDS can appear both here and in an OT_DetailsDS.OTRateList. Nothing here
        /// prevents the same rate from being listed in both places or keeps the copies equal.
        /// </summary>
        public List<OTRateDS> OTRateList { get; set; }
    }
    [Serializable]
    public class OTRateDS : EntityBase
    {
        public OTRateDS()
        { }

        /// <summary>
        /// Sets the six rate values. The iOTId field and iVersion are not parameters and stay 0.
        /// </summary>
        public OTRateDS(
            int iOTRate, 
            long dTime, 
            float fHours, 
            float fDays, 
            float fOTRate, 
            int iOTDetailsId)
        {
            this.iOTRate = iOTRate;
            this.dTime = dTime;
            this.fHours = fHours;
            this.fDays = fDays;
            this.fOTRate = fOTRate;
            this.iOTDetailsId = iOTDetailsId;
        }

        public int iOTRate { get; set; }
        public long dTime { get; set; }
        public float fHours { get; set; }
        public float fDays { get; set; }
        public float fOTRate { get; set; }
        public int iOTDetailsId { get; set; }
        /// <summary>
        /// Public field rather than property, unlike its neighbours. Nothing here sets it or
        /// compares it with the iOTId of the OT_DetailsDS that iOTDetailsId refers to.
        /// </summary>
        public int iOTId;
        public int iVersion { get; set; }
    }
    [Serializable]
    public class OT_DetailsDS : EntityBase
    {
        public OT_DetailsDS()
        { }

        /// <summary>
        /// Sets eleven values. sRemarks, iVersion and OTRateList keep null, 0 and null.
        /// </summary>
        public OT_DetailsDS(
            int iOTDetailsId, 
            long dDateofRevision,
            long dDateofApplicable,
            int iMinWorkingHrsPerDay,
            int iMinOTHrsPerDay,
            int iMinHours,
            int iFrequency,
            float iFrequencyVal,
            int iMaxOTHrsPerDay,
            int iOTRateBasedOn,
            int iOTId)
        {
            this.iOTDetailsId = iOTDetailsId;
            this.dDateofRevision = dDateofRevision;
            this.dDateofApplicable = dDateofApplicable;
            this.iMinWorkingHrsPerDay = iMinWorkingHrsPerDay;
            this.iMinOTHrsPerDay = iMinOTHrsPerDay;
            this.iMinHours = iMinHours;
            this.iFrequency = iFrequency;
            this.iFrequencyVal = iFrequencyVal;
            this.iMaxOTHrsPerDay = iMaxOTHrsPerDay;
            this.iOTRateBasedOn = iOTRateBasedOn;
            this.iOTId = iOTId;
        }

        public int iOTDetailsId { get; set; }
        public long dDateofRevision { get; set; }
        public long dDateofApplicable { get; set; }
        public int iMinWorkingHrsPerDay { get; set; }
        public int iMinOTHrsPerDay { get; set; }
        public int iMinHours { get; set; }
        public int iFrequency { get; set; }
        /// <summary>
        /// Declared as float despite its prefix, so it accepts fractional values where the other
        /// hour and count members are int.
        /// </summary>
        public float iFrequencyVal { get; set; }
        public int iMaxOTHrsPerDay { get; set; }
        public int iOTRateBasedOn { get; set; }
        public string sRemarks { get; set; }
        public int iOTId { get; set; }
        public int iVersion { get; set; }
        public List<OTRateDS> OTRateList { get; set; }
    } 
}
