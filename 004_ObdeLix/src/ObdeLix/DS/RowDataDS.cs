/*
 * Pairs a row number with its list of ValueNamePair entries.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

namespace ObdeLix.DS
{
public class RowDataDS
{
    public int Row { get; set; }
    public List<ValueNamePair> lstValueNamePair { get; set; }
    
    /// <summary>
    /// Starts with an empty list, so entries can be added to a new row without a null check.
    /// </summary>
    public RowDataDS()
	{
		lstValueNamePair = new List<ValueNamePair>();
	}
}
}
