/*
 * Serializable mapping line that ties a template id to a revision date and an applicable-from
 * date, both longs, with an active flag.
 */
using System;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS
{
    [Serializable]
    public class cuPay_MasterMapping_DetailsDS : IEntityBase
    {
        public cuPay_MasterMapping_DetailsDS()
        { }

        public cuPay_MasterMapping_DetailsDS(int iBodyId,int iTemplateId, long dDateOfRevision, long dDateOfApplicable, bool iIsActive)
        {
            this.iBodyId = iBodyId;
            this.iTemplateId = iTemplateId;
            this.dDateOfRevision = dDateOfRevision;
            this.dDateOfApplicable = dDateOfApplicable;
            this.iIsActive = iIsActive;
        }

        public int iBodyId { get; set; }
        public int iTemplateId { get; set; }
        public long dDateOfRevision { get; set; }
        public long dDateOfApplicable { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// iIsActive is a bool despite its i prefix. The constructor sets it, while iVersion stays
        /// 0.
        /// </summary>
        public bool iIsActive { get; set; }
    }

}
