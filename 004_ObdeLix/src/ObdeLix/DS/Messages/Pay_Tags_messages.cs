/*
 * Request and response messages for tags: the request carries one tag, one tag detail and a list
 * of ids to delete, while the response returns either a single tag or a list of tags.
 */
using System.Collections.Generic;
using System.Web;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class PayTagsRequestMessage : RequestMessage
    {
        public TagsDS tagds
        {
            get;
            set;
        }

        public TagDetailsDS tagdetailds
        {
            get;
            set;
        }

        public List<int> deletedIds
        {
            get;
            set;
        }
    }

    public class PayTagsResponseMessage : ResponseMessage
    {
        public TagsDS tagds
        {
            get;
            set;
        }
        public List<TagsDS> tag
        {
            get;
            set;
        }
    }

}
