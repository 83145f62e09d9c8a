using System.Collections.Generic;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    /// <summary>
    /// This class represents response message for Paygroup.
    /// After retrieval of data, The object of this class is created by the Facade(DSHandler) 
    /// respective Paygroup Handler,Updates the Data member with actual response and returns to DBInterface wrapper(M Tier).
    /// </summary>
    public class PayGroupResponseMessage : ResponseMessage
    {
        #region Data Members
        /// <summary>
        /// Paygroups with their detail revisions, preferences and leaf node information.
        /// </summary>
        public List<PayGroupDS> PayGroupList { get; set; }
        public List<PayGroup_DetailsDS> PayGroupRevisions { get; set; }
        public PreferenceDS preferences;
        public PayGroupLeafNodeDS paygroupInfo;
        #endregion
    }
}
