/*
 * Holds one result record: ids for a transaction, a question paper setup, a candidate, a module
 * and a reference, plus time spent, a result code, a date and an attended type. The nine-argument
 * constructor copies each argument into the property of the same name. iVersion and the details
 * list keep their defaults, so the list is null until a caller assigns one.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure; 

namespace ObdeLix.DataStructs
{
    public class CalculationReportDS : EntityBase 
    {

        public CalculationReportDS() 
        {
        
        }

        /// <summary>
        /// iTransId comes in as an int, but the property is a double, so the value is widened on
        /// assignment: 42 is stored as 42.0.
        /// </summary>
        public CalculationReportDS(int iTransId,int iQuestionPaperSetupId,
        int iCandidateId,double fTotalTimeSpend,int iResult,DateTime iDate,
                                    int iReferenceId, int iModuleId, int iAttendedType)
        {
            this.iTransId = iTransId;
            this.iQuestionPaperSetupId = iQuestionPaperSetupId;
            this.iCandidateId = iCandidateId;
            this.fTotalTimeSpend = fTotalTimeSpend;
            this.iResult = iResult;
            this.iDate = iDate;
            this.iModuleId = iModuleId;
            this.iReferenceId = iReferenceId;
            this.iAttendedType = iAttendedType;
        }
        public int iAttendedType { get; set; }
        public int iModuleId { get; set; }
        public int iReferenceId { get; set; }
        public double iTransId { get; set; }
        public int iQuestionPaperSetupId { get; set; }
        public int iCandidateId { get; set; }
        public double fTotalTimeSpend { get; set; }
        public int iResult { get; set; }
        public DateTime iDate { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// Neither constructor creates this list, so code that reads it must check for null or
        /// assign a list first.
        /// </summary>
        public List<CalculationReportDetailsDS> CalculationReportDetailsdslist { get; set; }

    }
}
