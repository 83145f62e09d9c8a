/*
 * Holds one page of report output: the lines in lstLineData along with a total row count, a page
 * number and an end flag. Nothing checks that these three values agree with the list.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Focus.RD.DataStructs;

namespace ObdeLix.DS
{
    public class GenReportDS
    {
        public int iTotalRows { get; set; } 
        public int iPage { get; set; }
        public  bool bEOF { get; set; }
        public List<LineData> lstLineData { get; set; }
        /// <summary>
        /// Starts with an empty list, so callers can add lines without a null check.
        /// </summary>
        public GenReportDS()
        {
            lstLineData = new List<LineData>();
        }

    }
}
