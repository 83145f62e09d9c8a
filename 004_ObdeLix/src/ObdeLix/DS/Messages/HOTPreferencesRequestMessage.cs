/*
 * Request message carrying one HOTDS with two ids and a RevisionDate.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class HOTPreferencesRequestMessage : RequestMessage
    {
        #region Data Members
        public HOTDS hotDs;
        public int iHotId;
        public int iHotDetailsId;
        /// <summary>
        /// An int here, whereas LeavesPreferenceRequestMessage and OTPreferenceRequestMessage hold
        /// RevisionDate as a long, so a value copied between them must fit in int.
        /// </summary>
        public int RevisionDate;
        #endregion
    }
}
