using System;
 
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the LeaveEncash_DetailsDS Object
  /// </summary>
  public interface ILeaveEncash_DetailsRepository:IRepositoryBase<LeaveEncash_DetailsDS>, IEntityBase
  {
      float EncashLeaves(int Empid, int TypeId);
      /// <summary>
      /// A row is named by body id, transaction id and leave type together.
      /// </summary>
      void Delete(int iBodyId, int iTransId, int iLeaveType);
  }
}
