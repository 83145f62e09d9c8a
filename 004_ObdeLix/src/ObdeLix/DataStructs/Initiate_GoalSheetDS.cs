/*
 * Describes the header of a goal sheet initiation: document number, date, from/to range, goal
 * sheet type and the per-employee rows. The constructor copies six values and, unlike
 * Initiate_AppraisalDS, does not create the row list.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;
using System.Web;
using Focus.Common.DataStructs;

namespace ObdeLix.DataStructs
{
    /// <summary>
    /// This class is used to describe document details
    /// </summary>
    [Serializable]
    public class Initiate_GoalSheetDS : IEntityBase
    {
        public Initiate_GoalSheetDS()
        {
        }
        public Initiate_GoalSheetDS(int iTransId,string sDocNo,long dDate, long dFromDate, long dToDate, int iGoalSheetType)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
            this.iGoalSheetType = iGoalSheetType;
         }
        

        public int iTransId {get;set;}
        public string sDocNo {get;set;}
        public long dDate {get;set;}
        public long dFromDate {get;set;}
        public long dToDate {get;set;}
        public int iGoalSheetType {get;set;}
        public int iVersion {get;set;}
        /// <summary>
        /// Null until assigned. Adding rows requires a list to be set first, or a
        /// NullReferenceException follows.
        /// </summary>
        public List<Initiate_GoalSheet_DetailsDS> initiate_GoalSheet_DetailsDS { get; set; }
   }
}
