/*
 * Declares the loan-deferment detail repository: loading paid instalments, loan details and
 * settled amount as of a date for an approval, and deleting records.
 */
using System;
using System.Collections.Generic;

using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the LoanDifferment_DetailsDS Object
  /// </summary>
  public interface ILoanDifferment_DetailsRepository:IRepositoryBase<LoanDifferment_DetailsDS>, IEntityBase
  {
      List<LoanDiffermentDetails> LoadPaidInstallments(int iLoanApprovalId, ref string strErrMsg);

      LoanApprovalDetails GetLoanDetails(int iLoanApprovalId, long AsOnDate, ref string strErrMsg);

      /// <summary>
      /// AsOnDate fixes the cut-off for the settled amount, and errors come back through ref
      /// strErrMsg.
      /// </summary>
      float GetSettledAmount(int iLoanApprovalId, long AsOnDate, ref string strErrMsg);

      void DeletionRecords(IEntityBase entity);

  }
}
