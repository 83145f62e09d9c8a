/*
 * Describes one selection round and carries its questionnaire and recruiter links as two child
 * lists. The eight-argument constructor copies its values and creates both lists empty, so code
 * built on it can add children at once. The parameterless constructor leaves both lists null, so a
 * caller or serializer using it must assign them before use. Properties after iCreatedDate, such
 * as the display and selection fields, are not set by either constructor and keep their defaults
 * until assigned.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class RoundsDS : Infrastructure.EntityBase
    {

        public RoundsDS()
        {
        }

        public RoundsDS
            (
                int iTransId,
                string sName,
                string sDescription,
                int iRoundWeight,
                int iRoundType,
                double fCutOffMarks,
                long iCreatedDate,
                int iTestPaper

            )
        {
            this.iTransId = iTransId;
            this.sName = sName;
            this.sDescription = sDescription;
            this.iRoundWeight = iRoundWeight;
            this.iRoundType = iRoundType;
            this.fCutOffMarks = fCutOffMarks;
            this.iCreatedDate = iCreatedDate;
            this.iTestPaper = iTestPaper;

            // Creating both lists here means Add calls on a freshly built round do not hit null.
            RoundsQuestionnaireDetailsDSList = new List<RoundsQuestionnaireDetailsDS>();
            RoundsRecruitersDetailsDSList = new List<RoundsRecruitersDetailsDS>();
        }

        public int iTransId { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public int iRoundWeight { get; set; }
        public int iRoundType { get; set; }
        /// <summary>
        /// A double, so a fractional cut-off such as 42.5 keeps its fraction.
        /// </summary>
        public double fCutOffMarks { get; set; }
        public long iCreatedDate { get; set; }
        public int iVersion { get; set; }
        public string sRoundType { get; set; }
        public int iSelectionCycleId { get; set; }
        public string SelectedVal { get; set; }
        public int  iJobOpenId { get; set; }
        public int iPositionId { get; set; }
        public string Job { get; set; }
        public string Position { get; set; }
        public int IsOnlineType { get; set; }
        public int iTestPaper { get; set; }
        public int iRecruiterId { get; set; }
        /// <summary>
        /// Defaults to false; neither constructor sets it.
        /// </summary>
        public bool bSelected { get; set; }

        public List<RoundsQuestionnaireDetailsDS> RoundsQuestionnaireDetailsDSList { get; set; }
        public List<RoundsRecruitersDetailsDS> RoundsRecruitersDetailsDSList { get; set; }
    }
}
