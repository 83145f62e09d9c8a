/*
 * Holds one ESI details record as a serializable entity. The full constructor copies eleven values
 * straight into same-named properties. fESIwageceiling, iVersion and sysparESIEarDecDetailsList
 * are left for callers to fill afterwards.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using System.Xml.Serialization;
using Focus.Common.DataStructs;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace ObdeLix.DS
{
    /// <summary>
    /// [Serializable] lets runtime serializers write out the backing fields. Every member is a
    /// plain auto-property with no checks, so any range or null rule lives in the code that fills
    /// it.
    /// </summary>
    [Serializable()]
    public class ESIDS : EntityBase
    {
        public ESIDS()
        {
        }
        /// <summary>
        /// Arguments are positional and map one-to-one to properties. dDateOfRevision and
        /// dDateOfApplicable arrive as long, not DateTime, and are stored unchanged.
        /// </summary>
        public ESIDS(Int32 iESIDetailsId, Int32 iSysParameterId, long dDateOfRevision, long dDateOfApplicable, string sEmployeeCode, Int32 iEarningTemplateId, Int32 iESIBasicType, string sESIOffice, double fEmployerContribution, double fEmployeeContribution, string sFormula)
        {
			this.iESIDetailsId = iESIDetailsId;
	        this.iSysParameterId = iSysParameterId;
	        this.dDateOfRevision = dDateOfRevision;
	        this.dDateOfApplicable = dDateOfApplicable;
	        this.sEmployeeCode = sEmployeeCode;
	        this.iEarningTemplateId = iEarningTemplateId;
	        this.iESIBasicType = iESIBasicType;
	        this.sESIOffice = sESIOffice;
	        this.fEmployerContribution = fEmployerContribution;
	        this.fEmployeeContribution = fEmployeeContribution;
             this.sFormula = sFormula;
        }

        public Int32 iESIDetailsId { get; set; }
        public Int32 iSysParameterId { get; set; }
        public long dDateOfRevision { get; set; }
        public long dDateOfApplicable { get; set; }
        public string sEmployeeCode { get; set; }
        public Int32 iEarningTemplateId { get; set; }
        public Int32 iESIBasicType { get; set; }
        public string sESIOffice { get; set; }
        public double fEmployerContribution { get; set; }
        public double fEmployeeContribution { get; set; }
        /// <summary>
        /// Neither constructor sets this, so it stays 0 until assigned.
        /// </summary>
        public double fESIwageceiling { get; set; }
        public string sFormula { get; set; }
        public Int32 iVersion { get; set; }
       /// <summary>
       /// Starts null under both constructors, so callers must assign a list before adding items.
       /// </summary>
       public List<SysPar_ESIEarDed_DetailsDS> sysparESIEarDecDetailsList { get; set; }
    }
}
