using System;
 
using  ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the LoanDS Object
  /// </summary>
  public interface ILoanRepository:IRepositoryBase<LoanDS>, IEntityBase
  {
      /// <summary>
      /// The table name is passed as a string.
      /// </summary>
      PayrollComponentTemplateDS LoadAllRevisions(int iTemplateId, string strMainTbl, int iPayComponent, ref string strErrMsg);

       /// <summary>
       /// The table name is passed as a string.
       /// </summary>
       bool CheckExistedData(long dRevisionDate, int iTemplateId, int iDetailsId, int iComponentId, string sTableName);
   }
}
