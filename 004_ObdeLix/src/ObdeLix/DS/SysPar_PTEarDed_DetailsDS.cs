/*
 * Serializable record linking a component id to a PT details row through iPTDetailsId, with name,
 * module-name and type fields.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class SysPar_PTEarDed_DetailsDS : EntityBase
    {
        public SysPar_PTEarDed_DetailsDS(){ }

        /// <summary>
        /// Sets the three ids only. sName, sModuleName, iType and iVersion keep null or 0 until
        /// assigned.
        /// </summary>
        public SysPar_PTEarDed_DetailsDS(int iPTEarDedId,int iPTDetailsId,int iComponentId)
        {
            this.iPTEarDedId = iPTEarDedId;
            this.iPTDetailsId = iPTDetailsId;
            this.iComponentId = iComponentId;
        }
        
        public int iPTEarDedId { get; set; }
        public int iPTDetailsId { get; set; }
        public int iComponentId { get; set; }
        public string sName { get; set; }
        public string sModuleName { get; set; }
        public int iType { get; set; }
        public int iVersion { get; set; }
    }
}
