using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Focus.Common.DataStructs;

namespace ObdeLix.DS
{
/// <summary>
/// Class for Voucher with regard to ERP
/// </summary>
public class ERPVoucherDS
{
    /// <summary>
    /// Header of an accounting voucher export. The exchange rate is decimal, so no rounding occurs
    /// from binary floating point.
    /// </summary>
    public int iCurrency { get; set; }
    public decimal exchangeRate { get; set; }
    public int iVoucherType { get; set; }
    public string sDocumentNo { get; set; }
    /// <summary>
    /// The dDateTime property stores the DateTime in miliseconds from 1st January 1970  
    /// </summary>
    public int dDateTime { get; set; }
    public int iEnteredBy { get; set; }
    public List<IdNamePair> lstHeaderExtr { get; set; }
    public List<VoucherBodyDS> lstVoucherBodyDS { get; set; }
	/// <summary>
	/// Both lists start empty, so an export with no header extras or body lines still serializes as
	/// empty lists.
	/// </summary>
	public ERPVoucherDS()
	{
        lstHeaderExtr = new List<IdNamePair>();
        lstVoucherBodyDS = new List<VoucherBodyDS>();
	}
}
}
