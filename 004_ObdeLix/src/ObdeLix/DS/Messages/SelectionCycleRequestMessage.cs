/*
 * The request sends one SelectionCycleDS, and the response returns a list of them under the same
 * name. The response also adds detail rows and two ids, iModuleId and iParentId, which are 0
 * unless set.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class SelectionCycleRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public SelectionCycleDS selectioncycleDS { get; set; }
        
        public SelectionCycleRequestMessage() { }
    }
    public class SelectionCycleResponseMessage : ResponseMessage
    {
        public List<SelectionCycleDS> selectioncycleDS { get; set; }
        public List<SelectionCycleDetailsDS> selectioncycleDetailsList { get; set; }
        public int iModuleId { get; set; }
        public int iParentId { get; set; }
        public SelectionCycleResponseMessage() { }
    }

}
