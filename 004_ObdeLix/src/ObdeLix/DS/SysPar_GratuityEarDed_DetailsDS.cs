/*
 * Serializable record tying a component id and name to gratuity ids through iGratuityId and
 * iGratuityDetailId, with type and module-name fields.
 */
using System;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS
{
    [Serializable]
    public class SysPar_GratuityEarDed_DetailsDS:EntityBase
    {
        public SysPar_GratuityEarDed_DetailsDS(){ }
        /// <summary>
        /// iGratuityDetailId is the last parameter but is assigned second, so call sites must
        /// follow the parameter list rather than the property order. iType, sModuleName and
        /// iVersion are left unset.
        /// </summary>
        public SysPar_GratuityEarDed_DetailsDS(int iGratuityEarDedId, int iGratuityId, int iComponentID,string sName ,int iGratuityDetailId)           
        {
            this.iGratuityEarDedId = iGratuityEarDedId;
            this.iGratuityDetailId = iGratuityDetailId;
            this.iGratuityId = iGratuityId;
            this.iComponentID = iComponentID;
            this.sName = sName;
          
        }
        
        public int iGratuityEarDedId { get; set; }
        public int iGratuityDetailId { get; set; }
        public int iGratuityId { get; set; }
        public int iComponentID { get; set; }
        public string sName { get; set; }
        public int iType { get; set; }
        public string sModuleName { get; set; }
        public int iVersion { get; set; }
    }
}
