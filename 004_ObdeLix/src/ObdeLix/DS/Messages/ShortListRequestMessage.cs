/*
 * The request sends a ShortListDS, parameters both as a string-keyed dictionary and as a plain
 * list, a date and rule condition rows. The response returns the shortlist, several detail lists,
 * a candidate and an untyped ObjReturn.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class ShortListRequestMessage : RequestMessage
    {
        public ShortListDS shortListDS { get; set; }
        public IDictionary<string, object> Params { get; set; }
        public List<object> lstParams { get; set; }
        /// <summary>
        /// The date is a long rather than a DateTime, so the sender and the handler must agree on
        /// its encoding.
        /// </summary>
        public long dOnDate { get; set; }
        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }
    }
    public class ShortListResponseMessage : ResponseMessage
    {
        public ShortListDS shortListDS { get; set; }
        public List<ShortListDetailsDS> lstShortListDetailsDS { get; set; }
        public List<ShortlistProcess> lstShortlistProcess { get; set; }

        public List<EvalutionDS> lstEvalutionDS { get; set; }
        public List<ShortlistLeftDetailDS> lstShortlistLeftDetailDS { get; set; }
        public CandidateDS candidateDS { get; set; }
        public Object ObjReturn { get; set; }
        
    }
}
