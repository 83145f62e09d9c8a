namespace Focus.RD.DataStructs
{
    using System;
  
    /// <summary>
    /// Specifies the grouping of data statistics.
    /// </summary>
    [Serializable]
    public enum DataStatGroupBy
    {
      /// <summary>
      /// Values are stored and exchanged as integers, so renumbering a member changes the grouping
      /// of saved statistics.
      /// </summary>
      Default = 0,
      GroupByDepartment = 1,
      GroupByWarehouse = 2,
      DepartmentGroupByVoucher = 3,
      WarehouseGroupByVoucher = 4,
      GroupByTags = 5,
      TagsGroupByVoucher = 6
    }
}
