/*
 * Response that can return a list of ProbationInitiateDS, a single ProbationInitiateDS, or both;
 * each starts null until it is set.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class ProbationResMsg : ObdeLix.Infrastructure.ResponseMessage
    {
        public List<ProbationInitiateDS> lstProbationInitiateDS { get; set; }
        public ProbationInitiateDS probationInitiateDS { get; set; }
    }
}
