/*
 * Models shift assignment in two forms. ShiftAssignmentDS is a dated assignment with detail,
 * weekly and daily lists. AutomaticShiftAssignmentDS holds from-shift and to-shift rows together
 * with a sync pattern and rule condition clauses. The parameterless constructors of both create
 * their lists and nested objects. The parameterised constructors copy only ids and dates, so their
 * lists and syncpatternDS are null on that path.
 */
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class ShiftAssignmentDS : Infrastructure.EntityBase
    {
        public ShiftAssignmentDS()
        {
            shiftassignmentdetailsDSList = new List<ShiftAssignment_DetailsDS>();
            shiftweeklyassignmentdetailsDSList = new List<ShiftWeeklyAssignment_DetailsDS>();
            shiftdailyassignmentdetailsDSList = new List<ShiftDailyAssignment_DetailsDS>();
        }
        /// <summary>
        /// Only the id, type and date range are set here. The three detail lists stay null and must
        /// be assigned before anything is added.
        /// </summary>
        public ShiftAssignmentDS
            (
                int iTransId,
                int iType,
                long dFromDate,
                long dToDate

            )
        {
            this.iTransId = iTransId;
            this.iType = iType;
            this.dFromDate = dFromDate;
            this.dToDate = dToDate;
        }

        public int iTransId { get; set; }
        public int iType { get; set; }
        /// <summary>
        /// Both dates are longs, and nothing here checks that dFromDate is before dToDate.
        /// </summary>
        public long dFromDate { get; set; }
        public long dToDate { get; set; }
        /// <summary>
        /// iCreatedDate, iModifiedBy, iModifiedDate, iRosterId and iVersion are not constructor
        /// arguments and keep their defaults until assigned.
        /// </summary>
        public long iCreatedDate { get; set; }
        public int iModifiedBy { get; set; }
        public long iModifiedDate { get; set; }
        public int iRosterId { get; set; }
        public int iVersion { get; set; }
        public List<ShiftAssignment_DetailsDS> shiftassignmentdetailsDSList { get; set; }
        public List<ShiftWeeklyAssignment_DetailsDS> shiftweeklyassignmentdetailsDSList { get; set; }
        public List<ShiftDailyAssignment_DetailsDS> shiftdailyassignmentdetailsDSList { get; set; }
    }

    public class AutomaticShiftAssignmentDS : Infrastructure.EntityBase
    {

        public AutomaticShiftAssignmentDS()
        {
            ShiftChangeDetailsDSList = new List<AutomaticShiftChange_DetailsDS>();
            // syncpatternDS is a single object, not a list, and the clause list reuses
            // RulesConditionsDetailsDS from the rules model.
            syncpatternDS = new SyncPatternDS();
            rulesConditionsDetailsDS = new List<RulesConditionsDetailsDS>();
        }

        /// <summary>
        /// Leaves ShiftChangeDetailsDSList, syncpatternDS and rulesConditionsDetailsDS null, unlike
        /// the parameterless constructor.
        /// </summary>
        public AutomaticShiftAssignmentDS
            (
                int iSyncPatternId,
                int iFilterId,
                int iTransId)
        {

            this.iSyncPatternId = iSyncPatternId;
            this.iFilterId = iFilterId;
            this.iTransId = iTransId;
        }

        public int iTransId { get; set; }
        public int iSyncPatternId { get; set; }
        public int iFilterId { get; set; }
        public List<AutomaticShiftChange_DetailsDS> ShiftChangeDetailsDSList { get; set; }
        public SyncPatternDS syncpatternDS { get; set; }
        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }
    }

    /// <summary>
    /// One from-shift to to-shift pair, tied to its parent by iAutomaticShiftAssignmentId. It
    /// repeats iSyncPatternId and iFilterId from AutomaticShiftAssignmentDS, and nothing here keeps
    /// those copies equal.
    /// </summary>
    public class AutomaticShiftChange_DetailsDS : Infrastructure.EntityBase
    {

        public int iBodyId { get; set; }

        public int iAutomaticShiftAssignmentId { get; set; }


        public int iFromShift { get; set; }


        public int iToShift { get; set; }

        public int iSyncPatternId { get; set; }


        public int iFilterId { get; set; }

    }
}
