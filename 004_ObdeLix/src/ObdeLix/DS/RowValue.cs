/*
 * Stores column values by string name in a NameObjectCollectionBase.
 */
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ObdeLix.DS
{
public class RowValue : NameObjectCollectionBase
{
    public RowValue()
    {
    }

    /// <summary>
    /// Reading a name that was never set returns null. Setting an existing name replaces its value.
    /// </summary>
    public object this[string column]
    {
        get { return BaseGet(column); }
        set { BaseSet(column, value); }
    }
}
}
