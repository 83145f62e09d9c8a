/*
 * Header of a job-post document, with its detail rows in hrPostDetailsDS. The parameterless
 * constructor starts that list empty. The four-argument constructor leaves it null and iVersion at
 * 0, so rows can't be added until a list is assigned.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class HrPostDS : EntityBase
    {
        public HrPostDS()
        {
            hrPostDetailsDS = new List<HrPostDetailsDS>();
        }

        public HrPostDS(int iTransId, string sDocumentNo, int iJobOpenings, long dDate)
        {
            this.iTransId = iTransId;
            this.sDocumentNo = sDocumentNo;
            this.iJobOpenings = iJobOpenings;
            this.dDate = dDate;
        }

        public int iTransId { get; set; }
        public string sDocumentNo { get; set; }
        public int iJobOpenings { get; set; }
        public long dDate { get; set; }
        public int iVersion { get; set; }
        public List<HrPostDetailsDS> hrPostDetailsDS { get; set; }
    }
}
