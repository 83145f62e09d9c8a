/*
 * Serializable data holder for an entry made of a menu id, a type, an application type and a text,
 * built either empty and filled through setters or in one step.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class ExternalModuleDS : EntityBase
    {
        public ExternalModuleDS() { }
        public ExternalModuleDS(int iMenuId, int iType, int iApplicationType, string sModuleText)
        {
            this.iMenuId = iMenuId;
            this.iType = iType;
            this.iApplicationType = iApplicationType;
            this.sModuleText = sModuleText;
        }

        public int iMenuId { get; set; }
        public int iType { get; set; }
        public int iApplicationType { get; set; }
        public string sModuleText { get; set; }
    }
}
