/*
 * Holders for list and calendar views. ListViewCustomizationDS gathers a layout, view, columns,
 * criteria, sort, security and calendar columns as public fields that stay null until AllocMem
 * fills them. MainViewCriteria carries paging, sorting, search and date-range inputs.
 * ListViewDataDS and CalendarViewDataDS carry data as a two-dimensional string array alongside
 * column lists.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class ListViewCustomizationDS
    {
        public LayoutDS layout;
        public ListViewDS listView;
        public List<ListViewColumnDS> Columns;
        public List<ListViewCriteriaDS> Criteria;
        public List<ListViewSortDS> sort;
        public ListViewSecurityDS Security;
        public List<CalendarViewColumnsDS> CalendarColumns;
        /// <summary>
        /// Replaces every field with a new empty instance, so calling it on a filled object
        /// discards what it held. Call it before filling, not after.
        /// </summary>
        public void AllocMem()
        {
            layout = new LayoutDS();
            listView = new ListViewDS();
            Columns = new List<ListViewColumnDS>();
            Criteria = new List<ListViewCriteriaDS>();
            sort = new List<ListViewSortDS>();
            Security = new ListViewSecurityDS();
            CalendarColumns = new List<CalendarViewColumnsDS>();
        }
    }

    public class ListViewSearchLayoutDS
    {
        public int iFieldId { get; set; }
        public int iLayoutId { get; set; }
        public int iSequence { get; set; }
        public int iType { get; set; }
        public int iDatatype { get; set; }
        public int iParentFieldId { get; set; }
        public int iSubParentFieldId { get; set; }
        public int bSearchBy { get; set; }
        public int iModuleId { get; set; }
    }

    /// <summary>
    /// RecordCount is a separate field and is not derived from strData.
    /// </summary>
    public class ListViewDataDS
    {
        public string[,] strData;
        public int RecordCount;
        public List<ListViewColumnDS> columns;
        public MainViewCriteria mainViewCriteria { get; set; }
        public int iModuleId { get; set; }
        public string sModuleName { get; set; }
    }

    /// <summary>
    /// CellInfo nests further CalendarViewDataDS objects of this same type. Nothing in the class
    /// allocates it or any other reference it holds.
    /// </summary>
    public class CalendarViewDataDS
    {
        public string[,] strData;
        public List<ListViewColumnDS> columns;
        public int UniqueField;
        public long DateFieldID;
        public long SearchFieldID;
        public int UniqueColorCode;
        public string Description;
        public bool ViewAll;
        public long DefualtDate;
        public List<CalendarViewDataDS> CellInfo;
        public int Status;
    }

    public class CalendarViewColorCodeDS
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ColorCode { get; set; }
    }

    public class ListViewInformationDS
    {
        public string ScreenName;
        public int iUniqueFieldId;
        public long iSearchFieldId;
    }

    public class MainViewCriteria
    {
        public int iPageNumber { get; set; }
        public int iPageLimit { get; set; }
        public int iSortFieldId { get; set; }
        public int iSortFieldParentId { get; set; }
        public int ScreenId;
        public int iSelectFieldId;
        public int iSelectParentId;
        public string SQLCondition { get; set; }
        public string SelectedFieldFilter;
        public SortOrderEnum SortOrder { get; set; }
        public string SearchValue { get; set; }
        public bool bIsPendingDocs { get; set; }
        public bool bIsSubordinates { get; set; }
        public bool IsSelectAll { get; set; }
        public int iMasterGroupId { get; set; }
        /// <summary>
        /// StDate and EndDate are public long fields, not properties, like ScreenId and the other
        /// plain fields around them.
        /// </summary>
        public long StDate;
        public long EndDate;
        public int iRecordCount { get; set; }

        public List<ListViewColumnDS> lstListViewColumnDS { get; set; }

        public List<ListViewCriteriaDS> SearchCriteriaList;

        public string spQuery { get; set; }
        public object PrevCriteria { get; set; }
        public int IsAdvFilter { get; set; }
        public int IsReport { get; set; }
        /// <summary>
        /// Allocates both lists empty and sets PrevCriteria to a bare object, so none of the three
        /// is null on a new instance. Every number starts at zero, and SortOrder starts at the
        /// enum's zero value.
        /// </summary>
        public MainViewCriteria()
        {
            SearchCriteriaList = new List<ListViewCriteriaDS>();
            lstListViewColumnDS = new List<ListViewColumnDS>();
            PrevCriteria = new object();
        }
    }
}
