/*
 * Links one employee to a message board transaction by iBodyId, iTransId and iEmpId. The
 * constructor does not set the name, the code or the int IsChecked marker.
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
    public class MessageBoard_EmployeeDetailsDS : IEntityBase
    {
        public MessageBoard_EmployeeDetailsDS()
        {
        }

        public MessageBoard_EmployeeDetailsDS(Int32 iBodyId, Int32 iTransId, Int32 iEmpId)
        {
            this.iBodyId = iBodyId;
            this.iTransId = iTransId;
            this.iEmpId = iEmpId;
        }

        public Int32 iBodyId { get; set; }
        public Int32 iTransId { get; set; }
        public Int32 iEmpId { get; set; }
        public Int32 iVersion { get; set; }
        public string sEmployeeName { get; set; }
        /// <summary>
        /// Starts at 0, and as an int it can hold values other than 0 and 1.
        /// </summary>
        public int IsChecked { get; set; }
        public string sEmployeeCode { get; set; }
    }
}
