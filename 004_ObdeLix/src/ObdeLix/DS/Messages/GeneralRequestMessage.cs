/*
 * Request message pairing a Query string with an untyped Params list; this class does not check
 * that the two agree.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class GeneralRequestMessage : RequestMessage
    {
        #region Data Members
        public List<object> Params { get; set; }
        public String Query;
        #endregion
    }
}
