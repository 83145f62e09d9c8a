using System;
 
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the LoanDiffermentDS Object
  /// </summary>
  public interface ILoanDiffermentRepository:IRepositoryBase<LoanDiffermentDS>, IEntityBase
  {
      int CheckDiffermentExist(int iPayrollLoanDetailsId);

      int CheckFutureDocumentExist(int iDiffermentId);

      /// <summary>
      /// Takes both a loan approval id and an attendance id.
      /// </summary>
      int CheckDiffermentExistForRowWisePayroll(int iLoanApprovalId, int iAttendanceId);
      int CheckPayroll(int iloanDiffId);
  }
}
