/*
 * Describes saved list-view layouts. ListViewColumnDS holds one column's display settings and
 * database mapping, ListViewCriteriaDS holds one filter condition, ListViewDS holds the layout
 * header with its search and calendar-view field keys, and LVModuleTypesDS holds a module with its
 * tables. In the column, criteria and layout classes, fields are identified by a field id paired
 * with a parent field id, and these are kept as public fields rather than properties.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using Focus.DashBoard.DataStructs;
using ObdeLix.Infrastructure;

#endregion

namespace ObdeLix.DS
{
    /// <summary>
    /// ListView dataStructure
    /// </summary>
    [Serializable]
   public class ListViewColumnDS : EntityBase
    {
       public ListViewColumnDS()
       {

       }

       /// <summary>
       /// Sets only the int bIsHidden. The bool IsHidden is a separate property left false, so code
       /// that reads one of them will not see a value written to the other.
       /// </summary>
       public ListViewColumnDS(int iColumnId, int iLayoutId, int iFieldId, int iWidth, int iListViewColumnId, int bIsHidden)
       {
           this.iColumnId = iColumnId;
           this.iLayoutId = iLayoutId;
           this.iFieldId = iFieldId;
           this.iWidth = iWidth;
           this.iListViewColumnId = iListViewColumnId;
           this.bIsHidden = bIsHidden;
       }

       public int bIsHidden { get; set; }
       public int iColumnId { get; set; }
       public int iDataType { get; set; }
       public int iLayoutId { get; set; }
       public string iSign { get; set; }
       public int iDecimalplaces { get; set; }
       public int iWidth { get; set; }
       public int iListViewColumnId { get; set; }
       public int iVersion { get; set; }

       public string  caption{ get; set; }
       public bool IsHidden { get; set; }
       public LayoutDataTypes DataType { get; set; }
       public string DBColumnName { get; set; }
       public string sColumn { get; set; }
       public string sAliasName { get; set; }
       public string sGroupName { get; set; }
       public string byFont { get; set; }
       public double fColumnWidth { get; set; }
       public string DBTableName { get; set; }
       public int iParentId { get; set; }
       public int ColorCode { get; set; }

       /// <summary>
       /// These are public fields, not properties, and together they are the only input to ID
       /// below.
       /// </summary>
       public int iFieldId;
       public int iParentFieldId;
    /// <summary>
    /// Computed on each read: id starts at 0 and Helper.SetFieldAndParentId fills it from iFieldId
    /// and iParentFieldId. The setter ignores its value, so assigning ID, for example from a
    /// binder, changes nothing; set the two fields instead.
    /// </summary>
    public long ID
    {
        get
        {
            long id = 0;
            Helper.SetFieldAndParentId(ref id, iFieldId, iParentFieldId);
            return id;
        }
        set
        { }
    }
    public string sFormula { get; set; }
    public string iAlignment { get; set; }
    public int iSubParentId { get; set; }
    public int iType { get; set; }
    public int iMiscOption { get; set; }
    /// <summary>
    /// ColumnFont holds font data as bytes, while byFont above is a string; the two are
    /// independent.
    /// </summary>
    public byte[] ColumnFont { get; set; }
    public int iDateformattype {get;set;}
    public string sDateSeperator {get;set;}

    }

    /// <summary>
    /// ListView Criteria datastructure
    /// </summary>
    ///
    [Serializable]
    public class ListViewCriteriaDS : EntityBase
    {
        public ListViewCriteriaDS()
        {

        }

        /// <summary>
        /// iParentFieldId is not a parameter, so a criterion built here keeps parent field 0 unless
        /// it is set afterwards.
        /// </summary>
        public ListViewCriteriaDS(int iCriteriaId, int iLayoutId, int iFieldId, int iOperator, int iConjuction, string sValue)
        {
            this.iCriteriaId = iCriteriaId;
            this.iLayoutId = iLayoutId;
            this.iFieldId = iFieldId;
            this.iOperator = iOperator;
            this.iConjuction = iConjuction;
            this.sValue = sValue;
        }
        public int iCriteriaId { get; set; }
        public int iLayoutId { get; set; }
        public int iOperator { get; set; }
        public int iConjuction { get; set; }
        public string sValue { get; set; }
        public int iVersion { get; set; }

        public int iParentFieldId;
        public int iFieldId;

    }

    /// <summary>
    /// ListView datastructure
    /// </summary>
    /// 
    [Serializable]
    public class ListViewDS : EntityBase
    {
        public ListViewDS()
        {

        }
        /// <summary>
        /// Only the four ids are set; bSearchLayout, iSearchLayout, iVersion and the search field
        /// keys stay 0.
        /// </summary>
        public ListViewDS(int iLayoutId, int iSearchType, int iLookinUserId, int iListViewId)
        {
            this.iLayoutId = iLayoutId;
            this.iSearchType = iSearchType;
            this.iLookinUserId = iLookinUserId;
            this.iListViewId = iListViewId;   
        }

        public int iLayoutId { get; set; }
        public int iSearchType { get; set; }
        public int iLookinUserId { get; set; }
        public int iListViewId { get; set; }
        public int bSearchLayout { get; set; }
        public int iSearchLayout { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// Key and Parent key of the TagField and Sort Field
        /// </summary>
        public int iSearchFieldId;
        public int iSearchParentFieldId;
        /// <summary>
        /// The calendar-view pair follows the same field-and-parent layout as the search pair
        /// above.
        /// </summary>
        public int iCalViewSearchFielddId;
        public int iCalViewSearchParentFielddId;
      
    }

    /// <summary>
    /// moduleTables is null until assigned, since the constructor does nothing.
    /// </summary>
    public class LVModuleTypesDS : EntityBase
    {
        public int iTypeId { get; set; }
        public string sModuleName { get; set; }
        public List<LVModuleTablesDS> moduleTables { get; set; }
        public int ParentField{get;set;}
        public int Id1{get;set;}

        public LVModuleTypesDS()
        {

        }
    }
}
