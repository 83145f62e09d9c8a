/*
 * Serializable record for one roster tag, pairing a name and description with header and body ids,
 * an integer existence flag and a deletion flag.
 */
using System;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS
{
    [Serializable]
    public class RosterTagsDS : IEntityBase
    {
        /// <summary>
        /// Leaves every property at its default (0, null or false), for code that fills the fields
        /// one by one.
        /// </summary>
        public RosterTagsDS() { }

        /// <summary>
        /// TO Initialise RosterTags object with specified values.
        /// </summary>
        /// <param name="iTransId"></param>
        /// <param name="sName"></param>
        /// <param name="iHeaderId"></param>
        /// <param name="iBodyId"></param>
        /// <param name="sDescription"></param>
        /// <param name="IsExists"></param>
        /// <param name="id"></param>
        public RosterTagsDS(int iTransId, string sName, int iHeaderId, int iBodyId, string sDescription, int IsExists, int id, bool bIsDeleted)
        {
            // The value constructor sets every property except iVersion, which stays 0 until
            // assigned. Arguments arrive as IsExists then id, so call sites must follow the
            // parameter list rather than the property order below.
            this.iTransId = iTransId;
            this.sName = sName;
            this.iHeaderId = iHeaderId;
            this.iBodyId = iBodyId;
            this.sDescription = sDescription;
            this.IsExists = IsExists;
            this.id = id;
            this.bIsDeleted = bIsDeleted;
        }
        public int iTransId { get; set; }
        public int id { get; set; }
        public string sName { get; set; }
        public int iHeaderId { get; set; }
        public int iBodyId { get; set; }
        public string sDescription { get; set; }
        public int IsExists { get; set; }
        public int iVersion { get; set; }
        public bool bIsDeleted { get; set; }
    }
}
