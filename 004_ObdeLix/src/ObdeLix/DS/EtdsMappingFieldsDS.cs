/*
 * Record that pairs a component (iComponentId, sName) with an ETDS field (iEtdsFieldId); EtdsDS
 * keeps records of this same type in two lists, etdsMappingFieldsDSList and
 * etdsMappingFieldsMappedDSList. The full constructor sets every field except iVersion.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class EtdsMappingFieldsDS : EntityBase
    {
        public EtdsMappingFieldsDS()
        {
        }
        public EtdsMappingFieldsDS(int iMappingId, int iEtdsDetailsId, int iComponentId, string sName, int iEtdsFieldId, int iComponentChk, int iSalaryChk, int iType)
        {
            this.iMappingId = iMappingId;
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.iComponentId = iComponentId;
            this.sName = sName;
            this.iEtdsFieldId = iEtdsFieldId;
            this.iComponentChk = iComponentChk;
            this.iSalaryChk = iSalaryChk;
            this.iType = iType;
        }

        public int iMappingId { get; set; }
        public int iEtdsDetailsId { get; set; }
        public int iComponentId { get; set; }
        public string sName { get; set; }
        public int iEtdsFieldId { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// iComponentChk and iSalaryChk are ints, not bools, so any number a caller stores is kept
        /// as given.
        /// </summary>
        public int iComponentChk { get; set; }
        public int iSalaryChk { get; set; }
        public int iType { get; set; }
    }
}
