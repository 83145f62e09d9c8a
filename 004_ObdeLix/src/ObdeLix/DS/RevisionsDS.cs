/*
 * Serializable EntityBase-derived record of a revision: a name, detail, component and template
 * ids, a numeric date and a display text.
 */
using System;
using ObdeLix.Infrastructure;
namespace  ObdeLix.DS
{
    [Serializable]
    public class RevisionsDS : EntityBase 
    {
        public RevisionsDS() : base() { }
        /// <summary>
        /// Fills every property except sTemplateName, which stays null unless set later. dDate and
        /// sDispDate are taken separately, and neither is derived from the other.
        /// </summary>
        public RevisionsDS(string sName, int iDetailsId, long dDate, string sDispDate, int iComponentId, int iTemplateId)
        {
            this.sName = sName;
            this.iDetailsId = iDetailsId;
            this.dDate = dDate;
            this.sDispDate = sDispDate;
            this.iComponentId = iComponentId;
            this.iTemplateId = iTemplateId;
        }
        public string sName { get; set; }
        public int iDetailsId { get; set; }
        public long dDate { get; set; }
        public string sDispDate { get; set; }
        public int iComponentId { get; set; }
        public int iTemplateId { get; set; }
        public string sTemplateName { get; set; }
    }
}
