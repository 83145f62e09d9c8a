/*
 * Holds one skill requirement for a job, linked by iJobSkillId, storing skill, skill type and
 * required rating both as integer ids and as strings.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class JobSkillDetailsDS : IEntityBase
    {
        public JobSkillDetailsDS()
        {
        }

        /// <summary>
        /// Only the integer fields are set here, so sSkill, sSkillType and sRequiredRating stay
        /// null until assigned.
        /// </summary>
        public JobSkillDetailsDS(int iBodyId, int iJobSkillId, int iSkill, int iSkillType, int iRequiredRating)
        {
            this.iBodyId= iBodyId;
            this.iJobSkillId= iJobSkillId;
            this.iSkill= iSkill;
            this.iSkillType= iSkillType;
            this.iRequiredRating= iRequiredRating;
        }

        public int iBodyId { get; set; }
        public int iJobSkillId { get; set; }
        public int iSkill { get; set; }
        public int iSkillType { get; set; }
        public int iRequiredRating { get; set; }

        public string sSkill { get; set; }
        public string sSkillType { get; set; }
        public string sRequiredRating { get; set; }

        public int iVersion { get; set; }
    }
}
