using System;

namespace ObdeLix.DS
{
/// <summary>
/// Data for an approval pop-up covering one module.
/// </summary>
public class ApprovalPopUpDS
{
    public int iModuleId { get; set; }
    public string sDescription { get; set; }

    /// <summary>
    /// Type, 
    /// If Type is 1 then the pop up is DASH
    /// and if 0 the the pop up is Focus pop up
    /// </summary>
    public int iType { get; set; }
    /// <summary>
    /// A comma-separated list of transaction ids.
    /// </summary>
    public string csvTransIds { get; set; }
}
}
