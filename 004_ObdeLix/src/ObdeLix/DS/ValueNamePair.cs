using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

namespace ObdeLix.DS
{
/// <summary>
/// This class is used to store value-name pair, 
/// range for where conditions and In query
/// </summary>
public class ValueNamePair
{
    /// <summary>
    /// The list is created here, so rulesConditionsDetailsDS is never null on a new instance.
    /// </summary>
    public ValueNamePair()
    {
        rulesConditionsDetailsDS = new List<RulesConditionsDetailsDS>();
    }

    public string Value { get; set; }
    public string Value1 { get; set; }
    public string Value2 { get; set; }
    public string Name { get; set; }
    public string Id { get; set; }
    /// <summary>
    /// The iType summary below lists what each value selects. Value, Value1 and Value2 carry the
    /// single value or the two ends of a range.
    /// </summary>
    public int iFlag { get; set; }
    
    /// <summary>
    /// iType 1-Adhoc column  2- Main criteria(input control) 3-Dynamic field.;4-Where column. 5-Inner Where column.6-Msg/Condition-Message text
    /// 7-Msg/Exeecute Inner Statement text. 8-Approval in mail subject(Mail Format) 9- Approval email body(msg) Format
    /// 10-Column caption in sql 11-default where condition 12-Column width in sql 13-condition text in sql.
    /// 14-Column value in sql 15-Column alignment in sql 16-Is summirized column in sql 17-Is not deleted 18-IdVale 19-Nametext1
    /// </summary>
    public int iType { get; set; }
    public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }
}
}
