/*
 * Holds one voucher body line: a credit flag, currency and exchange rate, three account ids, a tag
 * id, an amount, and two IdNamePair lists.
 */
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
/// Class for Voucher Body with regard to ERP
/// </summary>
public class VoucherBodyDS
{
    public bool bIsCredit { get; set; }
    public int iCurrencyId { get; set; }
    public decimal dExchangeRate { get; set; }
    /// <summary>
    /// iAccountId, iDrAccountId and iCrAccountId are set separately; nothing ties them to each
    /// other or to bIsCredit.
    /// </summary>
    public int iAccountId { get; set; }
    public int iDrAccountId { get; set; }
    public int iCrAccountId { get; set; }
    public List<IdNamePair> lstTags { get; set; }
    public int iFATagId { get; set; } 
    /// <summary>
    /// Despite the f prefix, the amount is a decimal, like dExchangeRate.
    /// </summary>
    public decimal fAmount { get; set; }
    public List<IdNamePair> lstBodyExtr { get; set; }
    /// <summary>
    /// Both lists start empty, so callers can add to them right away.
    /// </summary>
    public VoucherBodyDS()
    {
        lstTags = new List<IdNamePair>();
        lstBodyExtr = new List<IdNamePair>();
    }
}
}
