/*
 * Marks one pay component as included or not in an arrears transaction, keyed by arrears and body
 * ids, with its name and a miscellaneous flag.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class Arrears_ComponentsDS  :IEntityBase
    {
        public Arrears_ComponentsDS()
        {

        }
        public Arrears_ComponentsDS(int iArrearsId, int iBodyId, int iComponentId, int bIsIncluded, string sComponentName)
        {
            this.iArrearsId = iArrearsId;
            this.iBodyId = iBodyId;
            this.iComponentId = iComponentId;
            this.bIsIncluded = bIsIncluded;
            this.sComponentName = sComponentName;
        }

        public int iArrearsId { get; set; }
        public int iBodyId { get; set; }
        public int iComponentId { get; set; }
        /// <summary>
        /// An int flag rather than a bool, like Miscellaneous below.
        /// </summary>
        public int bIsIncluded { get; set; }
        public string sComponentName { get; set; }
        public int Miscellaneous { get; set; }
        public int iVersion { get; set; }
        
    }
}
