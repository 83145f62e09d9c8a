/*
 * Serializable row that links a mapping and a template to one selected master, identified by a
 * master id and a master type.
 */
using System;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS
{
    [Serializable]
    public class cuPay_SelectedMasters_DetailsDS : IEntityBase
    {
        public cuPay_SelectedMasters_DetailsDS()
        { }

        /// <summary>
        /// Copies all five arguments, and iVersion stays 0. Nothing here checks that iMappingId or
        /// iTemplateId refers to an existing record.
        /// </summary>
        public cuPay_SelectedMasters_DetailsDS(int iBodyId,  int iMappingId, int iTemplateId, int iMasterId, int iMasterType)
        {
            this.iBodyId = iBodyId;
            this.iMappingId = iMappingId;
            this.iTemplateId = iTemplateId;
            this.iMasterId = iMasterId;
            this.iMasterType = iMasterType;

        }

        public int iBodyId { get; set; }
        public int iMappingId { get; set; }
        public int iMasterId { get; set; }
        public int iMasterType { get; set; }
        public int iVersion { get; set; }
        public int iTemplateId { get; set; }
    }
}
