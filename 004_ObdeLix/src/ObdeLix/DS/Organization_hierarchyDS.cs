/*
 * Holds an organisation hierarchy header with name, remarks, tag count and document number, plus a
 * list of Organization_hierarchy_DetailsDS rows.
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
    [Serializable()]
    public class Organization_hierarchyDS : IEntityBase
    {
        public Organization_hierarchyDS()
        {
            // Only this constructor creates the list. The full constructor leaves
            // Organization_hierarchy_DetailsDSList null, so code using it must check for null or
            // assign a list first.
            Organization_hierarchy_DetailsDSList = new List<Organization_hierarchy_DetailsDS>();
        }

        public List<Organization_hierarchy_DetailsDS> Organization_hierarchy_DetailsDSList { get; set; }

        public Organization_hierarchyDS(Int32 iTransId, string sName, string sRemarks, Int32 iNoOfTags, string sDocumentNo)
        {
            this.iTransId = iTransId;
	        this.sName = sName;
	        this.sRemarks = sRemarks;
	        this.iNoOfTags = iNoOfTags;
            this.sDocumentNo = sDocumentNo;
        }

        public Int32 iTransId { get; set; }
        public string sName { get; set; }
        public string sRemarks { get; set; }
        /// <summary>
        /// An independent value, which this class does not tie to the number of detail rows.
        /// </summary>
        public Int32 iNoOfTags { get; set; }
        public Int32 iVersion { get; set; }
        public string sDocumentNo { get; set; }
    }
}
