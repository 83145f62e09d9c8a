/*
 * Declares import helpers. They cover module groups, groups, page view fields, layouts and master
 * values through response messages, and mapping rows for a selection cycle and flag. Column and
 * field name lookups by id, leave details for import, temporary swipe data saving and unique field
 * ids complete the set.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;
    using System.Data;

    public interface IImportService : IServiceBase
    {
        IResponseMessage GetModuleGroups(IRequestMessage requestMessage);

        IResponseMessage GetGroups(IRequestMessage requestMessage);

        IResponseMessage GetPageViewFields(IRequestMessage requestMessage);

        IResponseMessage GetLayoutId(int layoutId);

        IResponseMessage GetMasterValues();

        List<ImportMapping_DetailsDS> GetMappingData(int SelectionCycle, int flag);
               
        string GetColumnName(int ColumnName);
              
        string GetFieldName(int ColumnName);
      
        int FindTransId(int SelectiionCycleId);
   
        string GetFieldColumnName(int FieldId);

        List<Leave_DetailsDS> GetLeaveDetailsForImport();
        
        /// <summary>
        /// Takes a DataTable plus a unique field and characters to exclude from codes, and returns
        /// a DataTable.
        /// </summary>
        DataTable SaveTempSwipeData(DataTable datatable, string sUniqueField, string sExcludeCharInCode);
            
        string GetUniqueFieldIds();
    }
}
