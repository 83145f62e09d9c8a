/*
 * Links an ESI details id to a pay component id under its own iESIEarDedId. It also carries sName,
 * iType, sModuleName and iVersion, which the constructor does not set, so they stay null or 0.
 */
using System;

namespace ObdeLix.DS
{
    [Serializable]
    public class SysPar_ESIEarDed_DetailsDS : Infrastructure.EntityBase
    {
        public SysPar_ESIEarDed_DetailsDS()
        { 
        }

        public SysPar_ESIEarDed_DetailsDS(int iESIEarDedId, int iESIDetailsId, int iComponentId)
        {
            this.iESIEarDedId = iESIEarDedId;
            this.iESIDetailsId = iESIDetailsId;
            this.iComponentId = iComponentId;
          }

        #region Properties
        public int iESIEarDedId { get; set; }
        public int iESIDetailsId { get; set; }
        public int iComponentId { get; set; }
        public int iVersion { get; set; }
        public string sName { get; set; }
        public int iType { get; set; }
        public string sModuleName { get; set; }
        #endregion

    }
}
