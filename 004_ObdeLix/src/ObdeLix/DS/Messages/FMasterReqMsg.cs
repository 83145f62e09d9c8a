/*
 * Request holding a list of transaction ids, value-name pairs, a string-keyed parameter dictionary
 * and four public integer id fields.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class FMasterReqMsg : ObdeLix.Infrastructure.RequestMessage
    {
        /// <summary>
        /// Starts the id list, the pair list and the Params dictionary empty, so callers can add to
        /// them directly; the four int fields default to 0 until set.
        /// </summary>
        public FMasterReqMsg()
        {
            lstTransIds = new List<int>();
            lstValueNamePair = new List<ValueNamePair>();
            Params = new Dictionary<string, object>();
        }

        public List<int> lstTransIds { get; set; }
        public List<ValueNamePair> lstValueNamePair { get; set; }
        public Dictionary<string, object> Params { get; set; }
        public int iMasterId;
        public int iTransId;
        public int iRevisionId;
        public int iModuleTypeId;
    }
}
