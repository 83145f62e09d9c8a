/*
 * Request message carrying a LeaveDS and a Leave_DetailsDS with template, component and details
 * ids, a long RevisionDate, and ids of slabs to delete.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    public class LeavesPreferenceRequestMessage : RequestMessage
    {
        #region Data Members
        public LeaveDS Data;
        public int iTemplateId;
        public long RevisionDate;
        public int ComponentId;
        /// <summary>
        /// Both deletion lists are null until set, so readers must allow for null as well as empty.
        /// </summary>
        public List<int> deletedEligibilitySlab;
        public List<int> deletedSalarySlab;
        public Leave_DetailsDS Leave_DetailsDS { get; set; }
        public int iLeaveDetailsId;
        #endregion
    }
}
