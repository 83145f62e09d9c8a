/*
 * Holds a medical reimbursement exemption value against an eTDS details id. The constructor sets
 * the id, the details link and the value; iVersion stays 0 until assigned.
 */
using System;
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
    [Serializable()]
    public class MedicalReimbursementDS : EntityBase
    {
        public MedicalReimbursementDS()
        {
        }
        public MedicalReimbursementDS(Int32 iMedReimbId, Int32 iEtdsDetailsId, float fExemptionValue)
        {
            this.iMedReimbId = iMedReimbId;
	        this.iEtdsDetailsId = iEtdsDetailsId;
	        this.fExemptionValue = fExemptionValue;
        }

        public Int32 iMedReimbId { get; set; }
        public Int32 iEtdsDetailsId { get; set; }
        /// <summary>
        /// A float, so it keeps only about seven significant digits.
        /// </summary>
        public float fExemptionValue { get; set; }
        public Int32 iVersion { get; set; }
    }
}
