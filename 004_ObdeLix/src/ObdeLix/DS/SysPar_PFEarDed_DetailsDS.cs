/*
 * Serializable record linking a component id to a PF details row through iPFDetailsId, with name,
 * module-name and type fields.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class SysPar_PFEarDed_DetailsDS : EntityBase
    {
        public SysPar_PFEarDed_DetailsDS(){ }

        /// <summary>
        /// Sets the three ids only. sName, sModuleName, iType and iVersion keep null or 0 until
        /// assigned.
        /// </summary>
        public SysPar_PFEarDed_DetailsDS(int iPFEarDedId, int iPFDetailsId, int iComponentId)
        {
            this.iPFEarDedId = iPFEarDedId;
            this.iPFDetailsId = iPFDetailsId;
            this.iComponentId = iComponentId;
        }
        
        public int iPFEarDedId { get; set; }
        public int iPFDetailsId { get; set; }
        public int iComponentId { get; set; }
        public string sName { get; set; }
        public string sModuleName { get; set; }
        public int iType { get; set; }
        public int iVersion { get; set; }
    }
}
