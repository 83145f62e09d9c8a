/*
 * Message pair for revisions: the request carries one RevisionsDS, the response returns one
 * PayrollComponentTemplateDS.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class RevisionsReqMsg : RequestMessage
    {
        public RevisionsDS revisionsDS
        {
            get;
            set;
        }
    }

    public class RevisionsResMsg : ResponseMessage
    {
        public PayrollComponentTemplateDS preferenceRevisionsDS
        {
            get;
            set;
        }
    }

}
