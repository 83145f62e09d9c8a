/*
 * Serializable record of one approval history entry; Date is a plain string, so nothing here
 * parses or orders it.
 */
using System;


namespace Focus.RD.DataStructs
{
    [Serializable]
    public class ApprovalHistoryDetail
    {
        public int Level { get; set; }
        public String User { get; set; }
        public String Date { get; set; }
        public String Remarks { get; set; }
        public AprrovalStatus Status { get; set; }        
    }
}
