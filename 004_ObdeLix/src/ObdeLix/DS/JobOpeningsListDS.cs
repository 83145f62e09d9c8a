/*
 * Shapes a list of job openings with their positions. Each JobOpeningsListDS names an opening and
 * a position and holds JobPositionDetailsDS rows plus a nested list of its own type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObdeLix.DS
{
    public class JobOpeningsListDS
    {
        /// <summary>
        /// Creates empty lists only, not child objects, so building one instance does not recurse.
        /// </summary>
        public JobOpeningsListDS()
        {
            this.JobPositionDetailsDS = new List<JobPositionDetailsDS>();
            JobOpeningsList = new List<JobOpeningsListDS>();
        }
        public Int32 iTransId { get; set; }
        public string sJobOpeningName { get; set; }
        public Int32 iPositionId { get; set; }
        public string sPositionName { get; set; }
        public string sPosition { get; set; }
        public List<JobPositionDetailsDS> JobPositionDetailsDS { get; set; }

        /// <summary>
        /// Excluded from data-contract serialization, so DataContractSerializer does not write the
        /// nested list.
        /// </summary>
        [IgnoreDataMember]
       public List<JobOpeningsListDS> JobOpeningsList { get; set; }
    }

    public class JobPositionDetailsDS
    {
        public Int32 iJobOpeningId { get; set; }
        public string sJobOpeningName { get; set; }
        public string sPosition { get; set; }
        public Int32 iPositionId { get; set; }
        public string sPositionName { get; set; }
        public string sQualification { get; set; }
        public string sExperience { get; set; }
        public string sSkill { get; set; }
    }
}
