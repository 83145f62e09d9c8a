/*
 * Carries one position line of a job opening, with counts, budget figures and display text, and
 * marks it for data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace ObdeLix.DS
{
    /// <summary>
    /// With [DataContract], DataContractSerializer writes only members marked [DataMember], so
    /// CompCode, lstExtraFields and RuleConditionJS are left out of that form.
    /// </summary>
    [DataContract]
    public class JobOpeningsDetailsDS : Infrastructure.EntityBase
    {
        #region Constructor

        /// <summary>
        /// Sets CompCode, RuleConditionJS and the four display strings to empty strings and
        /// lstExtraFields to a bare object, so none of them is null.
        /// </summary>
        public JobOpeningsDetailsDS()
        {
            CompCode = string.Empty;
            lstExtraFields = new object();
            RuleConditionJS = string.Empty;
            sPositionName = string.Empty;
            sExperience = string.Empty;
            sQualification = string.Empty;
            sSkill = string.Empty;
        }

        /// <summary>
        /// Sets only the listed ids, counts, date and budget. Unlike the parameterless constructor,
        /// it leaves CompCode, RuleConditionJS, lstExtraFields and the display strings null.
        /// </summary>
        public JobOpeningsDetailsDS(int iBodyId, int iJobOpenings, int iPosition, int iReportingPerson, int iFilled, int iRequired, long iRequirementStartDate, int iVacancy, int iNationality, int iQualification,
            int iSkills, double fBalanceBudget)
        {
            this.iBodyId = iBodyId;
            this.iJobOpenings = iJobOpenings;
            this.iPosition = iPosition;
            this.iReportingPerson = iReportingPerson;
            this.iFilled = iFilled;
            this.iRequired = iRequired;
            this.iRequirementStartDate = iRequirementStartDate;
            this.iVacancy = iVacancy;
            this.iNationality = iNationality;
            this.iQualification = iQualification;
            this.iSkills = iSkills;
            this.fBalanceBudget = fBalanceBudget;
        }
        #endregion

        #region Public Member Variables

        public string CompCode { get; set; }
        /// <summary>
        /// Typed as object, so any value fits; the default is a plain object with no members.
        /// </summary>
        public object lstExtraFields { get; set; }
        public string RuleConditionJS { get; set; }

        [DataMember]
        public int iBodyId { get; set; }
        [DataMember]
        public int iJobOpenings { get; set; }

        [DataMember]
        public int iPosition { get; set; }
        [DataMember]
        public int iReportingPerson { get; set; }
        [DataMember]
        public int iFilled { get; set; }
        [DataMember]
        public int iRequired { get; set; }

        [DataMember]
        public long iRequirementStartDate { get; set; }

        [DataMember]
        public int iVacancy { get; set; }
        [DataMember]
        public int iNationality { get; set; }
        [DataMember]
        public int iQualification { get; set; }
        [DataMember]
        public int iSkills { get; set; }
        [DataMember]
        public int iVersion { get; set; }
        [DataMember]
        public double fBalanceBudget { get; set; }
        [DataMember]
        public string sPositionName { get; set; }
        [DataMember]
        public string sQualification { get; set; }
        [DataMember]
        public string sExperience { get; set; }
        [DataMember]
        public string sSkill { get; set; }

        [DataMember]
        public int iLocation { get; set; }
        [DataMember]
        public int iBudgetId { get; set; }
        /// <summary>
        /// This is a double despite the i prefix, unlike the int counts above.
        /// </summary>
        [DataMember]
        public double iActualValue { get; set; }

        [DataMember]
        public Boolean bIsDeleted { get; set; }

        #endregion
    }
}
