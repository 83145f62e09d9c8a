/*
 * Holds one tag row of an organisation hierarchy, linked by iTransId and iBodyId, with a level id
 * and an employee-tag marker.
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
    public class Organization_hierarchy_DetailsDS : IEntityBase
    {
        public Organization_hierarchy_DetailsDS()
        {
        }
        /// <summary>
        /// The first two arguments are both Int32, iTransId then iBodyId, so swapping them
        /// compiles. iTagId is a string and bEmployeeTag an Int32.
        /// </summary>
        public Organization_hierarchy_DetailsDS(Int32 iTransId, Int32 iBodyId, string iTagId, Int32 bEmployeeTag, Int32 iLevelId)
        {
            this.iTagId = iTagId;
            this.iTransId = iTransId;
            this.iBodyId = iBodyId;
            this.bEmployeeTag = bEmployeeTag;
            this.iLevelId = iLevelId;
        }

        public Int32 bEmployeeTag { get; set; }
        public Int32 iLevelId { get; set; }
        public Int32 iTransId { get; set; }
        public Int32 iBodyId { get; set; }
        public string iTagId { get; set; }
        public Int32 iVersion { get; set; }
    }
}
