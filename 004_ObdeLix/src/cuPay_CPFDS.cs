/*
 * Holds one employer/employee type row used in CPFDS.lstcuPay_CPFDS. It has status and year-range
 * codes, a template id, and a list of cuPay_CPFDetailsDS detail rows.
 */
using System;
using ObdeLix.Infrastructure;
using System.Collections.Generic;

[Serializable]
public class cuPay_CPFDS : IEntityBase
{
    #region Constructor

    public cuPay_CPFDS()
    {
        // Only the parameterless constructor creates the detail list.
        lstcuPay_CPFDetailsDS = new List<cuPay_CPFDetailsDS>();
    }

    /// <summary>
    /// Copies eight arguments; lstcuPay_CPFDetailsDS stays null, and iVersion and Count stay 0.
    /// </summary>
    public cuPay_CPFDS(int iBodyId, int iEmployerType, int iPRStatus, int iPRStartYear, int iPREndYear, int iEmployeeType, int iTemplateId, int isDelete)
    {
        this.iBodyId = iBodyId;
        this.iEmployerType = iEmployerType;
        this.iPRStatus = iPRStatus;
        this.iPRStartYear = iPRStartYear;
        this.iPREndYear = iPREndYear;
        this.iEmployeeType = iEmployeeType;
        this.iTemplateId = iTemplateId;
        this.isDelete = isDelete;
    }

    #endregion
    
    #region Public Members

    public int iBodyId { get; set; }
    public int iEmployerType { get; set; }
    public int iPRStatus { get; set; }
    public int iPRStartYear { get; set; }
    public int iPREndYear { get; set; }
    public int iEmployeeType { get; set; }
    public int iTemplateId { get; set; }
    /// <summary>
    /// isDelete is an int, not a bool, so callers compare it as a number.
    /// </summary>
    public int isDelete { get; set; }
    public int iVersion { get; set; }
    public int Count { get; set; }

    public List<cuPay_CPFDetailsDS> lstcuPay_CPFDetailsDS { get; set; }
    #endregion
}
