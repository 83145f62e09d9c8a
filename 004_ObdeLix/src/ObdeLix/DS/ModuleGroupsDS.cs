/*
 * Serializable data holder for a module group: id, name, caption, tab sequence, type id and a
 * default flag.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class ModuleGroupsDS : EntityBase
    {
        public ModuleGroupsDS() { }
        /// <summary>
        /// Sets every property except iVersion, which stays zero until a caller assigns it.
        /// </summary>
        public ModuleGroupsDS(int iGroupId, string sGroupName, string sCaption, int iTabSequence, int iTypeId, bool bDefaultGroup)
        {
            this.iGroupId = iGroupId;
            this.sGroupName = sGroupName;
            this.sCaption = sCaption;
            this.iTabSequence = iTabSequence;
            this.iTypeId = iTypeId;
            this.bDefaultGroup = bDefaultGroup;
        }

        public int iGroupId { get;set; }
        public string sGroupName { get;set; }
        public string sCaption { get;set; }
        public int iTabSequence { get;set; }
        public int iTypeId { get;set; }
        public bool bDefaultGroup { get;set; }
        public int iVersion { get;set; }
    }
}
