/*
 * Serializable link record that joins a leave approval to a payroll leave detail row by their ids,
 * with its own body id and version.
 */
using System;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
  [Serializable]
  public class PayrollLeaveApproval_DetailsDS : EntityBase
  {
    #region Constructors
    public PayrollLeaveApproval_DetailsDS() { }
    /// <summary>
    /// Stores the three ids as given; iVersion stays 0.
    /// </summary>
    public PayrollLeaveApproval_DetailsDS(int iBodyId, int iLeaveApprovalID, int iPayrollLeaveDetailsID)
    {
      this.iBodyId = iBodyId;
      this.iLeaveApprovalID = iLeaveApprovalID;
      this.iPayrollLeaveDetailsID = iPayrollLeaveDetailsID;
    }
    #endregion
    #region Public Properties
    public int iBodyId { get; set; }
    public int iLeaveApprovalID { get; set; }
    public int iPayrollLeaveDetailsID { get; set; }
    public int iVersion { get; set; }
    #endregion
  }
}
