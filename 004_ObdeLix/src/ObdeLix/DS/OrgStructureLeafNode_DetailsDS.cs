/*
 * Ties an employee to an organisation structure details node as a leaf entry.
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
    public class OrgStructureLeafNode_DetailsDS : EntityBase
    {
        /// <summary>
        /// iOrgStructureID and bIsDeleted are public fields, not properties, so tools that bind
        /// only to properties do not see them. Neither constructor sets them, leaving 0 and false.
        /// </summary>
        public Int32 iOrgStructureID;
        public bool bIsDeleted;
        public OrgStructureLeafNode_DetailsDS()
        {
        }
        public OrgStructureLeafNode_DetailsDS(Int32 iOrgStructureLeafNodeDetailsID, Int32 iOrgStructureDetailsID, Int32 iEmpId)
        {
            this.iOrgStructureLeafNodeDetailsID = iOrgStructureLeafNodeDetailsID;
	        this.iOrgStructureDetailsID = iOrgStructureDetailsID;
	        this.iEmpId = iEmpId;
        }

        public Int32 iOrgStructureLeafNodeDetailsID { get; set; }
        public Int32 iOrgStructureDetailsID { get; set; }
        public Int32 iEmpId { get; set; }
        public Int32 iVersion { get; set; }
    }
}
