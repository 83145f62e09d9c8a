/*
 * Holds an employee LTA declaration: transaction and declaration ids, the declared value as a
 * float, the assessment year and raw attachment bytes.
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
    public class LtaEmpDeclarationDS : EntityBase
    {
        public LtaEmpDeclarationDS()
        {
        }
        /// <summary>
        /// The attachment array reference is stored as given, not copied, so later changes to the
        /// caller's array show through this object.
        /// </summary>
        public LtaEmpDeclarationDS(Int32 iTransId, Int32 iEmpDeclDetailsId, float fLtaValue, Int32 iAssessmentYear, byte[] sAttachments)
        {
            this.iTransId = iTransId;
	        this.iEmpDeclDetailsId = iEmpDeclDetailsId;
	        this.fLtaValue = fLtaValue;
	        this.iAssessmentYear = iAssessmentYear;
	        this.sAttachments = sAttachments;
        }

        public Int32 iTransId { get; set; }
        public Int32 iEmpDeclDetailsId { get; set; }
        public float fLtaValue { get; set; }
        public Int32 iAssessmentYear { get; set; }
        /// <summary>
        /// A byte array despite the s prefix. It is null when null is passed or when the
        /// parameterless constructor is used.
        /// </summary>
        public byte[] sAttachments { get; set; }
        public Int32 iVersion { get; set; }
    }
}
