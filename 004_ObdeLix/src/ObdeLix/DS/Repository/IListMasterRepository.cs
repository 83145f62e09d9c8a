 
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the ListMasterDS Object
  /// </summary>
  public interface IListMasterRepository:IRepositoryBase<ListMasterDS>, IEntityBase
  {
      /// <summary>
      /// Returns its result as a string.
      /// </summary>
      string CheckAndDelete(IEntityBase entity);

      string IsExistsorNot(IEntityBase entity);
  }
}
