using System;
 
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the LoanSettlementDS Object
  /// </summary>
  public interface ILoanSettlementRepository:IRepositoryBase<LoanSettlementDS>, IEntityBase
  {
      int CheckFutureDocumentExist(int iSettlementId);

      /// <summary>
      /// Takes an employee id and a date as a long.
      /// </summary>
      int CheckPayroll(int iEmpId, long dDate);
  }
}
