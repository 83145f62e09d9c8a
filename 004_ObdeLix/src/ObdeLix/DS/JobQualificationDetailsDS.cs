/*
 * Holds one qualification requirement row for a job, linked to its parent by iJobQualificationId,
 * with integer references for nationality, qualification, skills, specialization and required
 * rating.
 */
using ObdeLix.Infrastructure;
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class JobQualificationDetailsDS : IEntityBase
    {
        public JobQualificationDetailsDS()
        {
        }

        /// <summary>
        /// The constructor never sets the strings fExperience, sQualification and sSpecialization,
        /// so they stay null unless assigned later. It does set the integer iQualification and
        /// iSpecialization ids alongside them.
        /// </summary>
        public JobQualificationDetailsDS(int iBodyId, int iJobQualificationId, int iNationality, int iQualification, int iSkills, int iRequiredRating,int iSpecialization)
        {
            this.iBodyId= iBodyId;
            this.iJobQualificationId= iJobQualificationId;
            this.iNationality= iNationality;
            this.iQualification= iQualification;
            this.iSkills= iSkills;
            this.iRequiredRating = iRequiredRating;
            this.iSpecialization = iSpecialization;
        }

        public int iBodyId { get; set; }
        public int iJobQualificationId { get; set; }
        public int iNationality { get; set; }
        public int iQualification { get; set; }
        public int iSkills { get; set; }
        public string fExperience { get; set; }
        public string sQualification { get; set; }
        public string sSpecialization { get; set; }
        public int iRequiredRating { get; set; }
        public int iSpecialization { get; set; }
        public int iVersion { get; set; }
    }
}
