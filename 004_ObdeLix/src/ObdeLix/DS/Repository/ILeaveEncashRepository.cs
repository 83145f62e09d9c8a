using System;
 
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the LeaveEncashDS Object
  /// </summary>
  public interface ILeaveEncashRepository:IRepositoryBase<LeaveEncashDS>, IEntityBase
  {
      /// <summary>
      /// iTransId and dDate default to 0.
      /// </summary>
      int AlreadyLeavesEncashData(int iEmpId,int PaymentMonth, int iTransId =0,long dDate=0);

      /// <summary>
      /// Returns a date as a long value.
      /// </summary>
      long GetLastLeaveEncashDate(int iEmpId = 0, long dDate = 0, int iLeaveType = 0);
   }
}
