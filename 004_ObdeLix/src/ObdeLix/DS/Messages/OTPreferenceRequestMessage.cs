/*
 * Request message carrying one OTDS, two ids, a long RevisionDate and two lists of ids to delete.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class OTPreferenceRequestMessage : RequestMessage
    {
        #region Data Members
        public int iId;
        public OTDS oTDs;
        /// <summary>
        /// Null unless set, as is OtRatesIdsToDelete.
        /// </summary>
        public List<int> OtDetailsIdsToDelete;
        public List<int> OtRatesIdsToDelete;
        public long RevisionDate;
        public int iDetailsId;
        #endregion
    }
}
