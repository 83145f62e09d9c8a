/*
 * Declares the data operations used by import. Lookups turn numeric field and column ids into
 * names, and bulk methods return whole dictionaries of fields, master values, employees and pay
 * periods keyed by id, so callers can resolve many imported rows in memory. Leave usage and
 * encashment totals come back keyed by pairs of ids. Swipe data is staged and handed back as a
 * DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
 
using ObdeLix.Infrastructure;
 
 
namespace  ObdeLix.DS.Repository 
{
  /// <summary>
  /// Repository Class - Provides all database operations for the ImportDS Object
  /// </summary>
 
  public interface IImportRepository:IRepositoryBase<ImportDS>, IEntityBase
  {
      string GetColumnName(int ColumnName);

      string GetFieldName(int ColumnName);

      int GetTransId(int SelectiionCycleId);

      string GetFieldColumnName(int FieldId);

      /// <summary>
      /// GetFieldsData has two overloads: this one has no arguments and gives a tuple per field id,
      /// while the int overload below gives one string per field id for a single module.
      /// </summary>
      Dictionary<int, Tuple<int, string, string>> GetFieldsData();

      Dictionary<int, Dictionary<string, int>> GetMasterData(List<string> MasterFields);
      Dictionary<int, Dictionary<string, int>> DefaultMasterData(List<string> MasterFields);

      void DeleteTemplateDetails(int TemplateId);

      Dictionary<int, string> GetFieldsData(int iModuleId);

      Dictionary<int, Dictionary<string, int>> DefaultMasterDataForExtraField(List<string> MasterFields);

      Dictionary<string, Tuple<int, int, int, long>> GetEmployeeData();

      Dictionary<int, Tuple<int, int>> GetPayFrequencyPeriods();

      Dictionary<Tuple<int, int>, float> LeaveUsedNow(string Ids, long dFromDate);

      Dictionary<Tuple<int, int>, float> LeaveEncashed(string Ids, long dFromDate);

      List<Leave_DetailsDS> GetLeaves();

       DataTable SaveTempSwipeData(DataTable data, string sUniqueField,string sExcludeCharInCode);

       string GetUniqueFieldIds();
        
  }
}
