/*
 * Serializable row with a body id, an employee status and a template id, carrying lists of nested
 * FWLDS items and cuPay_FWLDetailsDS details.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class FWLDS :  IEntityBase
    {
        public FWLDS()
        {
            lstcuPay_FWLDetailsDS = new List<cuPay_FWLDetailsDS>();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one does not create lstcuPay_FWLDetailsDS, so
        /// that list stays null; lstFWLDS is null after either constructor.
        /// </summary>
        public FWLDS(int iBodyId, int iEmployeeStatus, int iTemplateId)
        {
            this.iBodyId = iBodyId;
            this.iEmployeeStatus = iEmployeeStatus;
            this.iTemplateId = iTemplateId;
        }

        public int iBodyId { get; set; }
        public int iEmployeeStatus { get; set; }
        public int iTemplateId { get; set; }
        public int iVersion { get; set; }
        public List<FWLDS> lstFWLDS { get; set; }
        public int iFWLisDelete { get; set; }
        public List<cuPay_FWLDetailsDS> lstcuPay_FWLDetailsDS { get; set; }
    }
}
