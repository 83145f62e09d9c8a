/*
 * Describes one selection cycle, with its schedule values and a list of SelectionCycleDetailsDS
 * rows. Neither constructor creates selectioncycleDSList, so it is null until a caller or
 * deserializer assigns it and must be checked before use.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class SelectionCycleDS : Infrastructure.EntityBase
    {


        public SelectionCycleDS()
        {
        }
        public SelectionCycleDS
            (
                int iTransId,
                string sName,
                string sDescription,
                string sCode,
                double iCompletionTime,
                long iCreatedDate,
                bool iScheduleAllRound,
                int bMoveHiredCandidatesToOnBoarding
            )
        {
            this.iTransId = iTransId;
            this.sName = sName;
            this.sDescription = sDescription;
            this.sCode = sCode;
            this.iCompletionTime = iCompletionTime;
            this.iCreatedDate = iCreatedDate;
            // iScheduleAllRound is a bool while bMoveHiredCandidatesToOnBoarding is an int, so
            // check the declared type before assigning rather than trusting the prefix.
            this.iScheduleAllRound = iScheduleAllRound;
            this.bMoveHiredCandidatesToOnBoarding = bMoveHiredCandidatesToOnBoarding;
        }

        public int iTransId { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public string sCode { get; set; }
        /// <summary>
        /// A double, so fractional completion times are kept.
        /// </summary>
        public double iCompletionTime { get; set; }
        public long iCreatedDate { get; set; }
        public bool iScheduleAllRound { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// iModuleId, iConsiderAllRounds and iCutOffMarks are not constructor arguments and stay 0
        /// until assigned.
        /// </summary>
        public int iModuleId { get; set; }
        public int iConsiderAllRounds { get; set; }
        public int iCutOffMarks { get; set; }
        public int bMoveHiredCandidatesToOnBoarding { get; set; }

        public List<SelectionCycleDetailsDS> selectioncycleDSList { get; set; }
    }
}
