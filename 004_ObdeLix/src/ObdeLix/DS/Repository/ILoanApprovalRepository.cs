/*
 * Declares the loan-approval data operations. It loads existing loans and checks approvals,
 * deferments, settlements and payroll by approval id. It also saves loan details by reference type
 * and builds FAPosting_DetailsDS lists for payroll and settlement posting over a date range.
 */
using System;
using System.Collections.Generic;
 
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the LoanApprovalDS Object
  /// </summary>
  public interface ILoanApprovalRepository:IRepositoryBase<LoanApprovalDS>, IEntityBase
  {
      IEnumerable<LoanApprovalDS> LoadEmpExistingLoanDetails(int iEmpId, int iLoanType, long dstartDate, long dEndDate,bool bAvailableFor,int iTransId, ref string strErrMsg);

      int CheckAllowMultipleLoans(int iTemplateId, ref string strErrMsg);

      /// <summary>
      /// Takes the entity as IEntityBase plus a reference type and reports problems through the ref
      /// strErrMsg.
      /// </summary>
      void SaveLoanDetails(IEntityBase entity,int iReferenceType, ref string strErrMsg);

      int CheckLoanApproval(int iloanApprovalId);

      int CheckLoanDifferement(int iloanApprovalId);

      int CheckLoanSettlement(int iloanApprovalId);
      int CheckPayroll(int iloanApprovalId);

      List<FAPosting_DetailsDS> LoanApprovalPayrollEntryType(long dFromDate ,long dToDate , int iEmpId = 0, int iRecordId = 0, int iPayPeriodId = 0, int iPayBatch = 0, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);
      List<FAPosting_DetailsDS> LoanSettlementPayrollEntry(long dFromDate,long dToDate, int iEmpId = 0, int iRecordId = 0, int iPayPeriodId = 0, int iPayBatch = 0, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);

      List<FAPosting_DetailsDS> GetSettlementRecords(long dFromDate, long dToDate, PostingType postingType, int iRecordId = 0, int iPayPeriodId = 0, int iPayBatch = 0, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null);

      /// <summary>
      /// Unlike the other posting loaders, postingType is optional here and defaults to
      /// PostingType.PAYROLL. Record, period and batch ids default to 0 and the rule-condition list
      /// to null.
      /// </summary>
      List<FAPosting_DetailsDS> LoadEmpsForPayrollEntry(long dFromDate, long dToDate, int iRecordId = 0, int iPayPeriodId = 0, int iPayBatch = 0, List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null, PostingType postingType = PostingType.PAYROLL);
  }
}
