/*
 * The request sends a SchedulingDS with an untyped list of object parameters. The response returns
 * the SchedulingDS plus lists of scheduling detail rows and evaluation rows.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;


namespace ObdeLix.DS.Messages
{
    public class SchedulingReqMsg : RequestMessage
    {
        public SchedulingDS schedulingDS { get; set; }
        public List<object> Params { get; set; }
    }
    public class SchedulingResMsg : ResponseMessage
    {
        public SchedulingDS schedulingDS { get; set; }
        public List<SchedulingDetailDS> lstSchedulingDetailDS { get; set; }
        public List<EvalutionDS> lstEvalutionDS { get; set; }
    }
}
