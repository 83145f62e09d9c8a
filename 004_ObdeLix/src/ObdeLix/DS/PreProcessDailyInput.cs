/*
 * Holds a daily input template and its per-component detail rows, both serializable and based on
 * EntityBase. The template carries settings for swipes, weekly attendance and site evaluation, and
 * detail rows link a component to a formula, dates and input options. A template can hold a single
 * detail row in dailyInput_DetailsDS or several in list_dailyInput_DetailsDS, and neither is
 * created by any constructor shown.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class DailyInputDS : EntityBase
    {
        public int iTemplateID { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public bool bIsMultiSwipe { get; set; }
        public bool bAllowSwipeCode { get; set; }

        public bool bAllowFILO { get; set; }

        public bool IsDefault { get; set; }

        public int iDefaultTemplateId { get; set; }

        /// <summary>
        /// Despite the b prefix, these weekly attendance settings are ints, not bools.
        /// </summary>
        public int bWeeklyAttendanceType { get; set; }
        public int bWeeklyAttendanceAutomaticType { get; set; }
        public int PresentForBothPreviousAndNext { get; set; }
        public int PresentForEitherPreviousOrNext { get; set; }

        public int iEvaluteSiteType { get; set; }

        public DailyInputDS()
        {

        }
        /// <summary>
        /// Sets only the identifier, name and description. The flags, numbers and detail references
        /// keep their defaults.
        /// </summary>
        public DailyInputDS(int iTemplateID, string sName, string sDescription)
        {
            this.iTemplateID = iTemplateID;
            this.sName = sName;
            this.sDescription = sDescription;
        }

        public int iVersion { get; set; }
        public DailyInput_DetailsDS dailyInput_DetailsDS { get; set; }

        /// <summary>
        /// A public field, not a property, and null until a caller assigns a list.
        /// </summary>
        public List<DailyInput_DetailsDS> list_dailyInput_DetailsDS;
    }

    [Serializable]
    public class DailyInput_DetailsDS : EntityBase
    {
        public int iDailyInputDetailsID { get; set; }
        public int iTemplateID { get; set; }
        public int iComponentID { get; set; }
        /// <summary>
        /// Both dates are stored as long values, not as DateTime.
        /// </summary>
        public long dDateOfRevision { get; set; }
        public long dDateOfApplicable { get; set; }
        public int iInputType { get; set; }
        public int iEvaluteFormulaOn { get; set; }
        public int iIsRemarks { get; set; }
        public string sFormula { get; set; }
        public string sComponentName { get; set; }
        public string sRemarks { get; set; }

        public int iVersion { get; set; }

        public bool bLoadLatest { get; set; }
        public int IsActive { get; set; }
        public int iEvaluteSiteType { get; set; }
        public DailyInput_DetailsDS()
        {

        }

        /// <summary>
        /// The bIsRemarks argument is stored in iIsRemarks. iVersion and bLoadLatest are not set
        /// here and keep their defaults.
        /// </summary>
        public DailyInput_DetailsDS(int iDailyInputDetailsId, int iTemplateId, int iComponentId, long dDateOfRevision, long dDateOfApplicable,
                                    int iInputType, int iEvaluteFormulaOn, int bIsRemarks, string sFormula, string sComponentName, string sRemarks, int IsActive,int iEvaluteSiteType)
        {
            this.iDailyInputDetailsID = iDailyInputDetailsId;
            this.iTemplateID = iTemplateId;
            this.iComponentID = iComponentId;
            this.dDateOfRevision = dDateOfRevision;
            this.dDateOfApplicable = dDateOfApplicable;
            this.iInputType = iInputType;
            this.iEvaluteFormulaOn = iEvaluteFormulaOn;
            this.iIsRemarks = bIsRemarks;
            this.sFormula = sFormula;
            this.sComponentName = sComponentName;
            this.sRemarks = sRemarks;
            this.IsActive = IsActive;
            this.iEvaluteSiteType = iEvaluteSiteType;
        }
    }
}
