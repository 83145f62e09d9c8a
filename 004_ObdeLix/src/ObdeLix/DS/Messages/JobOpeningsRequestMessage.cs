/*
 * The request carries a single JobOpeningsDS and a list of them as public fields. The response
 * exposes the same two as properties and adds a bIsManPowerRequired flag, which is false by
 * default.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class JobOpeningsRequestMessage : RequestMessage
    {
        public JobOpeningsDS jobopeningsDS;
        public List<JobOpeningsDS> lstJobOpeningsDS;
        public JobOpeningsRequestMessage() { }
    }
    public class JobOpeningsResponseMessage : ResponseMessage
    {
        public JobOpeningsDS jobopeningsDS { get; set; }
        public bool bIsManPowerRequired { get; set; }
        public List<JobOpeningsDS> lstJobOpeningsDS { get; set; }
        public JobOpeningsResponseMessage() { }
    }
}
