/*
 * Holds one attachment row of a message board post by file name and extension, keyed by iBodyId
 * and iMeesageBoardId. It also carries an employee id, a name and a checked marker.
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
    public class MessageBoard_DetailsDS : IEntityBase
    {
        public MessageBoard_DetailsDS()
        {
        }
        public MessageBoard_DetailsDS(Int32 iBodyId, Int32 iMeesageBoardId, string sFileName, string sfileExtention)
        {
            this.iBodyId = iBodyId;
	        this.iMeesageBoardId = iMeesageBoardId;
	        this.sFileName = sFileName;
	        this.sfileExtention = sfileExtention;
        }

        public Int32 iBodyId { get; set; }
        public Int32 iMeesageBoardId { get; set; }
        public string sFileName { get; set; }
        public string sfileExtention { get; set; }
        public Int32 iVersion { get; set; }
        public Int32 iTransId { get; set; }
        public Int32 iEmpId { get; set; }
        public string sEmployeeName { get; set; }
        /// <summary>
        /// An int rather than bool. The constructor does not set it, so it starts at 0.
        /// </summary>
        public int IsChecked { get; set; }
    }
}
