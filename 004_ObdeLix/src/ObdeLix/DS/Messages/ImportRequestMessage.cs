/*
 * The request brings a list of ImportDataDS rows plus an ImportDS header. The response returns the
 * ImportDS along with page view groups and page view fields, both exposed as IList.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class ImportRequestMessage : RequestMessage
    {
        public List<ImportDataDS> importdataList { get; set; }
        public ImportDS importDS { get; set; }

        public ImportRequestMessage() { }
    }
    public class ImportResponseMessage : ResponseMessage
    {
        public IList<PageViewGroupsDS> pageViewGroupsDS { get; set; }
        public IList<PageViewFieldDS> pageViewFieldDS { get; set; }
        public ImportDS importDS { get; set; }

        public ImportResponseMessage() { }
    }

}
