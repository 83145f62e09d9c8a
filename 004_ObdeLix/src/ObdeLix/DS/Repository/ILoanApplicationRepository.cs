/*
 * Declares the loan-application repository: checks and lookups by application id, employee type
 * and loan type, revision date, employee date of joining, and existing loans in a date range.
 */
using System;
using System.Collections.Generic;
 
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the LoanApplicationDS Object
  /// </summary>
  public interface ILoanApplicationRepository:IRepositoryBase<LoanApplicationDS>, IEntityBase
  {
      int CheckLoanApplication(int iloanApplicationId);
      List<int> FindLoanApprovalId(int iLoanApplicationId);
      
      List<int> FindLoanApplicationId(int iEmpType,int iLoanType);

      long GetRevisionDate(int iLoanType);

      /// <summary>
      /// Errors come back through the ref strErrMsg, which must be an initialised variable.
      /// </summary>
      IEnumerable<LoanApplicationDS> LoadEmpExistingLoanDetails(int iEmpId, int iLoanType, long dstartDate, long dEndDate, bool bAvailbleFor, ref string strErrMsg);

      long GetEmployeeDOJ(int iEmpId);
   }
}
