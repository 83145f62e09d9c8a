/*
 * Declares the leave-adjustment repository: deleting and reading holiday adjustment records by id,
 * listing adjustments for an employee and date range, and deleting auto-increment adjustment
 * records.
 */
using System;
using System.Collections.Generic;
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the LeaveAdjustmentDS Object
  /// </summary>
  public interface ILeaveAdjustmentRepository:IRepositoryBase<LeaveAdjustmentDS>, IEntityBase
  {
      void DeleteHolidayAdjustmentRecord(int iHolidayAdjustmentId=0);
      /// <summary>
      /// All three filters default to 0, so a call with no arguments is allowed.
      /// </summary>
      List<LeaveAdjustmentDS> GetAdjustmentLeaves(int iEmpId = 0, long dFromDate = 0, long dToDate = 0);
      void DeleteAutoIncrementAdjustmentRecord(LeaveAdjustmentDS leaveAdjustmentDS);
      LeaveAdjustmentDS GetHolidayAdjustmentRecord(int iHolidayAdjustmentId = 0);
   }
 }
