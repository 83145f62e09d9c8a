/*
 * Carries one row of an update-marks list: applicant name, a round date value, secured marks, a
 * checked value and a transaction id. The five-argument constructor copies each argument by name,
 * and iVersion stays 0.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DataStructs
{
    public class UpdateMarksDetailsDS : EntityBase
    {
        public UpdateMarksDetailsDS() 
        {
        }

        public UpdateMarksDetailsDS(string sApplicantName,Int64 iRoundDate,decimal iSecuredmarks,int isChecked,int iTransid)
        {
            this.sApplicantName = sApplicantName;
            this.iRoundDate = iRoundDate;
            this.iSecuredmarks = iSecuredmarks;
            this.isChecked = isChecked;
            this.iTransid = iTransid;
        }

      
        public string sApplicantName { get; set; }
        /// <summary>
        /// A 64-bit number rather than a DateTime, stored exactly as given.
        /// </summary>
        public Int64 iRoundDate { get; set; }
        /// <summary>
        /// A decimal despite its prefix, so fractional marks are kept exactly. Both 7.5 and 7.25
        /// are stored without rounding.
        /// </summary>
        public decimal iSecuredmarks { get; set; }
        /// <summary>
        /// An int, not a bool.
        /// </summary>
        public int isChecked { get; set; }
        public int iTransid { get; set; }
        public int iVersion { get; set; }
        
    }

    
}
