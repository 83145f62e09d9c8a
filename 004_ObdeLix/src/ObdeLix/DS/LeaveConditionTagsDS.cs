/*
 * Carries one leave-condition tag as a serializable record. It ties a named tag to a header id, a
 * body id and a link-master id, and adds a caption, a description, an integer existence flag and a
 * boolean deletion flag.
 */
using System;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS
{
    [Serializable]
    public class LeaveConditionTagsDS : IEntityBase
    {
        /// <summary>
        /// TO Initialise LeaveConditionTags object.
        /// </summary>
        public LeaveConditionTagsDS() { }

        /// <summary>
        /// To Initialise LeaveConditionTags object with specified values.
        /// </summary>
        /// <param name="iTransId"></param>
        /// <param name="sName"></param>
        /// <param name="iHeaderId"></param>
        /// <param name="iBodyId"></param>
        /// <param name="sDescription"></param>
        /// <param name="sCaption"></param>
        /// <param name="id"></param>
        /// <param name="IsExists"></param>
        /// <param name="iLinkMasterId"></param>
        public LeaveConditionTagsDS(int iTransId, string sName, int iHeaderId, int iBodyId, string sDescription, string sCaption, int id, int IsExists, int iLinkMasterId, bool bIsDeleted)
        {
            // All ten arguments are copied straight to the properties with no checks. iVersion is
            // the one property left at its default of 0, so it must be set separately.
            this.iTransId = iTransId;
            this.sName = sName;
            this.iHeaderId = iHeaderId;
            this.iBodyId = iBodyId;
            this.sDescription = sDescription;
            this.sCaption = sCaption;
            this.id = id;
            this.IsExists = IsExists;
            this.iLinkMasterId = iLinkMasterId;
            this.bIsDeleted = bIsDeleted;
        }
        public int iLinkMasterId { get; set; }
        /// <summary>
        /// IsExists is stored as an int while bIsDeleted is a bool, so the two flags are tested
        /// differently.
        /// </summary>
        public int IsExists { get; set; }
        public int iTransId { get; set; }
        public int id { get; set; }
        public string sName { get; set; }
        public int iHeaderId { get; set; }
        public int iBodyId { get; set; }
        public string sDescription { get; set; }
        public string sCaption { get; set; }
        public int iVersion { get; set; }
        public bool bIsDeleted { get; set; }

    }
}
