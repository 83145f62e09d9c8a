/*
 * Declares the data carriers for report work: RepRecord describes one report run (ids, filters,
 * columns, query, paging, dates, sorting, graph and comparison options), ReportMatrix returns rows
 * of cells with column metadata and a status, and the remaining classes hold analysis buffers,
 * account, product and asset tree nodes, and balance data. Most types carry both [Serializable]
 * and [DataContract], so binary serialization copies every field while DataContractSerializer
 * copies only [DataMember] properties; several classes mark no member at all, so a data-contract
 * copy of them carries no values. No type validates anything: constructors only copy arguments
 * into fields, and every other value is set by callers.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;

using Focus.Common.DataStructs;
using Focus.TranSettings.DataStructs;
#endregion

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Describes one report run. Every property except OffSetRows is a [DataMember], so a
    /// DataContractSerializer copy drops OffSetRows while a binary copy keeps it. Reference-typed
    /// properties (arrays, strings, nested objects) start as null rather than empty, so readers
    /// must handle null for any of them that was never set.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class RepRecord
    {
        /// <summary>
        /// Report ID need for store default value
        /// </summary>
        [DataMember()]
        public uint ReportId { get; set; }
        /// <summary>
        /// Unsigned like ReportId, so negative ids cannot be stored; an unset value reads as 0.
        /// </summary>
        [DataMember()]
        public uint SubReportId { get; set; }
        /// <summary>
        /// Report User ID need for store default value
        /// </summary>
        [DataMember()]
        public Int32 UserId { get; set; }
        [DataMember()]
        public Int32 LayoutId { get; set; }
        [DataMember()]
        public Int32 LanguageId { get; set; }
        /// <summary>
        /// Inputs and Outputs are separate IdValuePair arrays; nothing here keeps them aligned or
        /// non-empty.
        /// </summary>
        [DataMember()]
        public IdValuePair[] Inputs { get; set; }
        [DataMember()]
        public IdValuePair[] Outputs { get; set; }
        /// <summary>
        /// Held as a plain Int32 rather than DateTime, the same form used by EndingDate,
        /// ComparePeriod.StartDate/EndDate and ProvisionalEntryHeader.Date, so any encoding used
        /// must stay the same across all of them.
        /// </summary>
        [DataMember()]
        public Int32 StartingDate { get; set; }
        [DataMember()]
        public Int32 EndingDate { get; set; }
        [DataMember()]
        public ComboData[] Masters { get; set; }
        [DataMember()]
        public int Code { get; set; }
        [DataMember()]
        public String CodeName { get; set; }
        /// <summary>
        /// RowsPerPage and CurrentPage are independent values; OffSetRows is a separate property
        /// and nothing in this class computes it from these two.
        /// </summary>
        [DataMember()]
        public Int32 RowsPerPage { get; set; }
        [DataMember()]
        public Int32 CurrentPage { get; set; }
        [DataMember()]
        public Boolean IsStartOfReport { get; set; }
        [DataMember()]
        public String UniqueId { get; set; }
        [DataMember()]
        public String SessionId { get; set; }
        [DataMember()]
        public Module Module { get; set; }
        /// <summary>
        /// Filter details
        /// used for object customize
        /// user for default value customize
        /// </summary>
        [DataMember()]
        public _Filter[] FilterSource { get; set; }
        /// <summary>
        /// Column names and type
        /// used for object customize
        /// user for default value customize
        /// </summary>
        [DataMember()]
        public IdNamePair[] Columns { get; set; }
        /// <summary>
        /// Same element type as ReportMatrix.ExtraColumns, so the FieldData shape is shared between
        /// the request and the result.
        /// </summary>
        [DataMember()]
        public FieldData[] ExtraColumns { get; set; }

        /// <summary>
        /// Select all the column in the report like select *
        /// </summary>
        [DataMember()]
        public Boolean IsSelectAll { get; set; }
        /// <summary>
        /// Actual report Query or proc
        /// </summary>
        [DataMember()]
        public StandardQuery ReportQuery { get; set; }
        /// <summary>
        /// Certain report require external call
        /// This will be filled if it is external report
        /// used for object customize
        /// </summary>
        [DataMember()]
        public _Reports ReportCustomize { get; set; }
        /// <summary>
        /// Data from Table or from External Source
        /// </summary>
        [DataMember()]
        public DataSourceType SourceType { get; set; }
        [DataMember()]
        public GraphOptions GraphOption { get; set; }
        /// <summary>
        /// A single sort column, while CustomSorts below holds an array of them; this class does
        /// not decide which one applies when both are set.
        /// </summary>
        [DataMember()]
        public _ColumnOrder ColumnSort { get; set; }

        [DataMember()]
        public _ColumnOrder[] CustomSorts { get; set; }
        [DataMember()]
        public DateOptions DateOption { get; set; }
        [DataMember()]
        public Boolean IsSummary { get; set; }
        [DataMember()]
        public Boolean CallExternal { get; set; }
        [DataMember()]
        public Boolean FillingSamePage { get; set; }
        [DataMember()]
        public Boolean FetchAllData { get; set; }
        [DataMember()]
        public Boolean CallingFromLite { get; set; }

        //No need for external call
        public Int32 OffSetRows { get; set; }
        /// <summary>
        /// Separate from IsSummary; the class allows both flags true at once.
        /// </summary>
        [DataMember()]
        public Boolean IsGroup { get; set; }
        [DataMember()]
        public String DateFormat { get; set; }
        [DataMember()]
        public ReportOutput ReportOutputType { get; set; }
        /// <summary>
        /// Null unless a comparison range is wanted; ComparePeriod itself carries the dates and
        /// period flags.
        /// </summary>
        [DataMember()]
        public ComparePeriod CompareData { get; set; }
    }

    /// <summary>
    /// Second date range for comparison, with three flags naming kinds of earlier period; the class
    /// does not make the flags exclusive, so more than one may be true.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class ComparePeriod
    {
        [DataMember()]
        public int StartDate { get; set; }
        [DataMember()]
        public int EndDate { get; set; }
        [DataMember()]
        public bool IsPreviousPeriod { get; set; }
        [DataMember()]
        public bool IsPreviousYear { get; set; }

        [DataMember()]
        public bool IsPreviousYTD { get; set; }
    }

    /// <summary>
    /// Graph settings: KeyColumn is an Int32 column number and ValuesColumn lists the value fields
    /// as id/name pairs.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class GraphOptions
    {
        [DataMember()]
        public GraphType GraphType { get; set; }
        /// <summary>
        /// Number = 2, 3...
        /// </summary>

        [DataMember()]
        public Int32 KeyColumn { get; set; }
        /// <summary>
        /// Filed Number and Names
        /// </summary>
        [DataMember()]
        public IdNamePair[] ValuesColumn { get; set; }
    }
    /// <summary>
    /// Query is a single string with no separate parameter list, so any parameters travel inside
    /// the text itself.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class StandardQuery
    {
        /// <summary>
        /// Complete Select Query, Proc With parameter, Or External proc name
        /// </summary>
        [DataMember()]
        public String Query { get; set; }
        /// <summary>
        /// Primary used to update columns width
        /// </summary>
        [DataMember()]
        public String PrimaryColumn { get; set; }
    }

    /// <summary>
    /// Result of a report run. [XmlInclude] lets XmlSerializer recognise ReportRowHeader objects
    /// where this type is expected. UniqueId has no [DataMember], so a DataContractSerializer copy
    /// loses it while binary and XML serialization keep it.
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(ReportRowHeader))]
    [DataContract()]
    public class ReportMatrix
    {
        /// <summary>
        /// Each LineData is one row; its cells are typed object, so the value type of a cell is
        /// only known at runtime and may differ between rows.
        /// </summary>
        [DataMember()]
        public LineData[] ColumnData { get; set; }
        [DataMember()]
        public IdNamePair[] Columns { get; set; }
        [DataMember()]
        public FieldData[] ExtraColumns { get; set; }

        /// <summary>
        /// Balance figures as id/value pairs, separate from the row cells.
        /// </summary>
        [DataMember()]
        public IdValuePair[] BalanceValues { get; set; }
        
        /// <summary>
        /// EndOfFile and TotalRow are set by the producer; nothing here derives one from the other
        /// or from the length of ColumnData.
        /// </summary>
        [DataMember()]
        public Boolean EndOfFile { get; set; }
        public String UniqueId { get; set; }
        [DataMember()]
        public Int32 TotalRow { get; set; }
        /// <summary>
        /// Error is a flag and Message a free string; no code ties them together, so a message may
        /// be present with Error false.
        /// </summary>
        [DataMember()]
        public Boolean Error { get; set; }
        [DataMember()]
        public String Message { get; set; }
    }

    /// <summary>
    /// One row of report output as an untyped cell array.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class LineData
    {
        [DataMember()]
        public Object[] CellData { get; set; }
    }

    /// <summary>
    /// Describes one column as field id, name, optional group, data type and hidden flag. It has no
    /// serialization attributes. Seven constructors cover argument combinations; the VTFIELDID
    /// overloads cast the enum to its numeric value before storing it.
    /// </summary>
    public class ReportColumn
    {
        MasterDataType objDataType;
        String strColumnName;
        String strGroupName;

        int iFieldId;
        /// <summary>
        /// Backing field for the Hidden property despite its property-like name.
        /// </summary>
        bool IsHidden;
        /// <summary>
        /// Data type starts as MasterDataType.None and the group name stays null. Example: new
        /// ReportColumn(5, "Qty") gives FieldId 5, DataType None, Hidden false, GroupName null.
        /// </summary>
        public ReportColumn(int iId, String sColumnName)
        {
            iFieldId = iId;
            objDataType = MasterDataType.None;
            IsHidden = false;
            strColumnName = sColumnName;
        }

        /// <summary>
        /// The enum is stored as its numeric value, so FieldId reads back as an int; oDataType
        /// falls back to None when omitted. An int first argument binds to the int overloads
        /// instead, not to this one.
        /// </summary>
        public ReportColumn(VTFIELDID iId, String sColumnName, MasterDataType oDataType = MasterDataType.None)
        {
            iFieldId = (int)iId;
            objDataType = oDataType;
            IsHidden = false;
            strColumnName = sColumnName;
        }

        public ReportColumn(int iId, String sColumnName, MasterDataType oDataType)
        {
            iFieldId = iId;
            objDataType = oDataType;
            IsHidden = false;
            strColumnName = sColumnName;
        }
        
        /// <summary>
        /// The only int-id overload that lets the caller set Hidden directly.
        /// </summary>
        public ReportColumn(int iId, String sColumnName, MasterDataType oDataType,bool bHidden)
        {
            iFieldId = iId;
            objDataType = oDataType;
            IsHidden = bHidden;
            strColumnName = sColumnName;
        }

        /// <summary>
        /// Takes the group name before the data type, unlike the VTFIELDID overload below; Hidden
        /// is not assigned, so it keeps the field default false.
        /// </summary>
        public ReportColumn(int iId, String sColumnName, String sGroupName, MasterDataType oDataType = MasterDataType.None)
        {
            iFieldId = iId;
            objDataType = oDataType;
            strGroupName = sGroupName;
            strColumnName = sColumnName;
        }
        
        /// <summary>
        /// Group name comes after the data type here; both arguments are required.
        /// </summary>
        public ReportColumn(VTFIELDID iId, String sColumnName, MasterDataType oDataType, String sGroupName)
        {
            iFieldId = (int)iId;
            objDataType = oDataType;
            IsHidden = false;
            strColumnName = sColumnName;
            strGroupName = sGroupName;
        }

        /// <summary>
        /// Hidden ends as the value of bHidden.
        /// </summary>
        public ReportColumn(VTFIELDID iId, String sColumnName, MasterDataType oDataType, String sGroupName,bool bHidden)
        {
            iFieldId = (int)iId;
            objDataType = oDataType;
            IsHidden = false;
            strColumnName = sColumnName;
            strGroupName = sGroupName;
            IsHidden = bHidden;
        }
        #region Public

        /// <summary>
        /// All five properties are plain get/set wrappers, so any field can be changed after
        /// construction without checks.
        /// </summary>
        public int FieldId
        {
            get { return iFieldId; }
            set { iFieldId = value; }
        }

        public String Name
        {
            get { return strColumnName; }
            set { strColumnName = value; }
        }

        public String GroupName
        {
            get { return strGroupName; }
            set { strGroupName = value; }
        }

        public MasterDataType DataType
        {
            get { return objDataType; }
            set { objDataType = value; }
        }

        public bool Hidden
        {
            get { return IsHidden; }
            set { IsHidden = value; }
        }
        #endregion

    }

    /// <summary>
    /// Describes one report field with its caption, ids, position (FieldOrder), width and place
    /// under ParentId/SubParentId. Every property is a [DataMember], so all values survive
    /// DataContractSerializer.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class FieldData
    {
        [DataMember()]
        public String FieldCaption { get; set; }
        [DataMember()]
        public Int32 TypeId { get; set; }
        [DataMember()]
        public Int32 ColumnId { get; set; }
        [DataMember()]
        public Int32 FieldOrder { get; set; }

        [DataMember()]
        public Int32 FieldId { get; set; }

        [DataMember()]
        public String FieldName { get; set; }
        [DataMember()]
        public String ColumnAlias { get; set; }
        [DataMember()]
        public Int32 SubParentId { get; set; }
        [DataMember()]
        public Int32 ParentId { get; set; }
        [DataMember()]
        public MasterDataType DataType { get; set; }
        [DataMember()]
        public Int32 Miscellaneous { get; set; }
        [DataMember()]
        public Int32 ColumnWidth { get; set; }
    }

    /// <summary>
    /// No member is a DataMember, so only binary serialization keeps these values.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class QuotationColumn
    {
        /// <summary>
        /// FieldId, DataType, ColumnName, GroupName and IsHidden cover the same facts as
        /// ReportColumn but as auto-properties, with extra width, layout and type settings.
        /// </summary>
        public Int32 FieldId { get; set; }
        public MasterDataType DataType { get; set; }
        public String ColumnName { get; set; }
        public String GroupName { get; set; }
        public Boolean IsHidden { get; set; }
        public Int32 ColumnWidth { get; set; }
        public Boolean PrintUnderPreviousColumn { get; set; }
        public Boolean ScrollTextToNextLine { get; set; }
        public Int32 SubParentId { get; set; }
        public QuotationColumnType ColumnType { get; set; }
    }
    /// <summary>
    /// Settings and lines for provisional entries. Opening and closing stock each have an on/off
    /// flag and a debit/credit account pair with names, and ProvisionalBody carries the amount
    /// lines. Error is a string; the class has no separate success flag.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class ProvisionalEntryHeader
    {
        [DataMember()]
        public Int32 ReportId { get; set; }

        [DataMember()]
        public Boolean IsDisableProvisionalEntry { get; set; }
        [DataMember()]
        public Boolean IsIncludeDepriciation { get; set; }
        [DataMember()]
        public Int32 Date { get; set; }
        [DataMember()]
        public Boolean IsOpeningStockValue { get; set; }
        /// <summary>
        /// Each account id is paired with a name property; no code keeps the id and the name
        /// consistent.
        /// </summary>
        [DataMember()]
        public Int32 OpeningDebitAccount { get; set; }
        [DataMember()]
        public String OpeningDebitAccountName { get; set; }

        [DataMember()]
        public Int32 OpeningCreditAccount { get; set; }

        [DataMember()]
        public String OpeningCreditAccountName { get; set; }

        [DataMember()]
        public Boolean IsClosingStockValue { get; set; }

        [DataMember()]
        public Int32 ClosingDebitAccount { get; set; }

        [DataMember()]
        public String ClosingDebitAccountName { get; set; }

        [DataMember()]
        public Int32 ClosingCreditAccount { get; set; }

        [DataMember()]
        public String ClosingCreditAccountName { get; set; }

        [DataMember()]
        public Boolean IsUnrealizedGainOrLoss { get; set; }

        [DataMember()]
        public Boolean IsUnrealizedForexGainOrLoss { get; set; }

        [DataMember()]
        public Boolean IsRealizedForexGainOrLoss { get; set; }

        [DataMember()]
        public Int32 UnrealizedAccount { get; set; }

        [DataMember()]
        public String UnrealizedAccountName { get; set; }

        /// <summary>
        /// Null until filled; the header settings above are separate from these lines.
        /// </summary>
        [DataMember()]
        public ProvisionalEntryBody[] ProvisionalBody { get; set; }

        [DataMember()]
        public String Error { get; set; }
    }

    /// <summary>
    /// One provisional entry line: account, account name, an FATag value and a decimal amount; no
    /// sign convention is enforced here.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class ProvisionalEntryBody
    {
        [DataMember()]
        public Int32 Account { get; set; }

        [DataMember()]
        public String AccountName { get; set; }

        [DataMember()]
        public Int32 FATag { get; set; }

        [DataMember()]
        public Decimal Amount { get; set; }
    }
    #region Analyze

    /// <summary>
    /// Analysis buffers keyed by the string passed to the constructor. There is no parameterless
    /// constructor, so XmlSerializer cannot create it, while binary serialization copies the
    /// private fields directly. None of its members is a [DataMember].
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class ReportAnalyzeData
    {
        Object[] arrValues;
        /// <summary>
        /// Rectangular, so every row has the same length; SortIndexes below is jagged and allows
        /// rows of different lengths.
        /// </summary>
        int[,] arrIndexes;
        int[][] arrSortIndexes;
        /// <summary>
        /// Nested lists that can grow after creation, unlike the fixed-size arrays above.
        /// </summary>
        List<List<int>> arrSortValueIndexes;
        int[] arrOrderBy;

        String objKey;

        public String KeyValue
        {
            get { return objKey; }
            set { objKey = value; }
        }
        public int[] OrderByColumns
        {
            get { return arrOrderBy; }
            set { arrOrderBy = value; }
        }
        public Object[] Values
        {
            get { return arrValues; }
            set { arrValues = value; }
        }
        public int[,] IndexOf
        {
            get { return arrIndexes; }
            set { arrIndexes = value; }
        }
        public int[][] SortIndexes
        {
            get { return arrSortIndexes; }
            set { arrSortIndexes = value; }
        }
        public List<List<int>> SortValueIndexes
        {
            get { return arrSortValueIndexes; }
            set { arrSortValueIndexes = value; }
        }
        /// <summary>
        /// Only the key is set; every array and list stays null until assigned through its
        /// property.
        /// </summary>
        public ReportAnalyzeData(String oKey)
        {
            objKey = oKey;
        }
    }

    /// <summary>
    /// No member is a [DataMember]. MeaseureIndexes holds several int indexes, while SourceIndex
    /// holds a single one.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class ColumnMeasureField
    {
        public Int32 SourceIndex { get; set; }
        public int[] MeaseureIndexes { get; set; }
        public Int32 FieldId { get; set; }
        public String MeasureValue { get; set; }
    }

    /// <summary>
    /// One node of an account tree: ParentId and Level place it and IsGroup marks a grouping node.
    /// Each figure appears as a debit/credit pair in three forms, unsuffixed, Tran and Local, and
    /// each form is split into overall, opening, YTD and for-period values. No property is a
    /// [DataMember].
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class FinalAccountTreeData
    {
        public int MasterId { get; set; }

        public int AccountType { get; set; }

        public Boolean HideInFinalReports { get; set; }

        public String AccountName { get; set; }

        public String AccountCode { get; set; }

        public String AccountAlias { get; set; }

        public int ParentId { get; set; }

        public int Level { get; set; }

        public bool IsGroup { get; set; }

        /// <summary>
        /// Debit and credit are kept apart and no net balance is stored; a reader derives it, e.g.
        /// Debit 500 and Credit 200 give a net 300 on the debit side.
        /// </summary>
        public decimal Debit { get; set; }

        public decimal Credit { get; set; }

        public decimal DebitOpBal { get; set; }

        public decimal CreditOpBal { get; set; }

        public decimal DebitYTD { get; set; }

        public decimal CreditYTD { get; set; }

        public decimal DebitForPeriod { get; set; }

        public decimal CreditForPeriod { get; set; }

        public decimal DebitTran { get; set; }

        public decimal CreditTran { get; set; }

        public decimal DebitOpBalTran { get; set; }

        public decimal CreditOpBalTran { get; set; }

        public decimal DebitYTDTran { get; set; }

        public decimal CreditYTDTran { get; set; }

        public decimal DebitForPeriodTran { get; set; }

        public decimal CreditForPeriodTran { get; set; }

        public decimal DebitLocal { get; set; }

        public decimal CreditLocal { get; set; }

        public decimal DebitOpBalLocal { get; set; }

        public decimal CreditOpBalLocal { get; set; }

        public decimal DebitYTDLocal { get; set; }

        public decimal CreditYTDLocal { get; set; }

        public decimal DebitForPeriodLocal { get; set; }

        public decimal CreditForPeriodLocal { get; set; }

        /// <summary>
        /// Null when no prior-year figures were loaded.
        /// </summary>
        public LastYearAccountData LastYearData { get; set; }

        /// <summary>
        /// Budget figures are stored values; BudgetBalance is not computed here from BudgetDefine,
        /// BudgetSpend or the committed amounts.
        /// </summary>
        public decimal Budget { get; set; }

        public decimal BudgetDefine { get; set; }

        public decimal BudgetSpend { get; set; }

        public decimal BudgetCommitted { get; set; }

        public decimal BudgetPreCommitted { get; set; }

        public decimal BudgetBalance { get; set; }

        /// <summary>
        /// The class does not fix the array length, so code that indexes by month must check it
        /// first.
        /// </summary>
        public decimal[] MonthwiseBudgets { get; set; }

        /// <summary>
        /// Per-tag figures for this node, each carrying its own AccountingData.
        /// </summary>
        public TagWiseData[] TagValues { get; set; }

        public object[] ExtraValues { get; set; }
    }

    /// <summary>
    /// Prior-year debit/credit pairs in Base, Tran and Local forms. No property is a [DataMember].
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class LastYearAccountData
    {
        public decimal LastYearDebitBase { get; set; }

        public decimal LastYearCreditBase { get; set; }

        public decimal LastYearDebitTran { get; set; }

        public decimal LastYearCreditTran { get; set; }

        public decimal LastYearDebitLocal { get; set; }

        public decimal LastYearCreditLocal { get; set; }
    }
    /// <summary>
    /// Carries only [Serializable]. ChildTags lists further tag ids under TagId, and Data holds
    /// that tag's figures.
    /// </summary>
    [Serializable()]
    public class TagWiseData
    {
        public int TagId { get; set; }

        public int AccountId { get; set; }

        public int[] ChildTags { get; set; }

        public AccountingData Data { get; set; }
    }

    /// <summary>
    /// The same eight debit/credit figures as the unsuffixed group in FinalAccountTreeData, in a
    /// reusable form.
    /// </summary>
    [Serializable()]
    public class AccountingData
    {
        public decimal Debit { get; set; }

        public decimal Credit { get; set; }

        public decimal DebitOpBal { get; set; }

        public decimal CreditOpBal { get; set; }

        public decimal DebitYTD { get; set; }

        public decimal CreditYTD { get; set; }

        public decimal DebitForPeriod { get; set; }

        public decimal CreditForPeriod { get; set; }
    }

    /// <summary>
    /// Identifies one analysis by key, session id and report id and holds its ordering, grouping,
    /// measure settings and the resulting ReportMatrix. It carries only [Serializable], with no
    /// data-contract attributes.
    /// </summary>
    [Serializable()]
    public class AnalyzeData
    {
        String objKey;
        String objSession;
        int iReportId;

        public int ReportId
        {
            get { return iReportId; }
            set { iReportId = value; }
        }

        public String KeyValue
        {
            get { return objKey; }
            set { objKey = value; }
        }

        public String SessionId
        {
            get { return objSession; }
            set { objSession = value; }
        }

        public int[] SortedIndex { get; set; }

        public IdValuePair[] OrderBy { get; set; }

        public DualIdPair[] ColumnMeasures { get; set; }

        public int[] DontShowTotalColumnMeasures { get; set; }

        /// <summary>
        /// A separate flag; nothing in this class sets it when Data is assigned.
        /// </summary>
        public Boolean IsDataReady { get; set; }

        public IdValuePair[] ColumnGrouping { get; set; }

        public IdNamePair[] ExtraMasterColumns { get; set; }

        public IdNamePair[] DataColumns { get; set; }

        public ReportMatrix Data { get; set; }
        /// <summary>
        /// Leaves every member at its default: null strings and arrays, ReportId 0, IsDataReady
        /// false.
        /// </summary>
        public AnalyzeData() { }
        /// <summary>
        /// The uint report id is cast to int; in an unchecked context a value above int.MaxValue
        /// wraps, e.g. 4294967295 becomes -1.
        /// </summary>
        public AnalyzeData(String oKey, String oSession, uint _ReportId)
        {
            objKey = oKey;
            objSession = oSession;
            iReportId = (int)_ReportId;
        }

    }

    /// <summary>
    /// Plain holder with no serialization attributes; Data and Values are independent arrays and
    /// nothing keeps their lengths equal.
    /// </summary>
    public class RowData
    {
        int row;
        String[] data;
        decimal[] arrValue;
        public int RowIndex
        {
            get { return row; }
            set { row = value; }
        }
        public String[] Data
        {
            get { return data; }
            set { data = value; }
        }
        public decimal[] Values
        {
            get { return arrValue; }
            set { arrValue = value; }
        }
    }

    /// <summary>
    /// ABC classification row for one master; Quantity and Value are stored figures, not computed
    /// here.
    /// </summary>
    [Serializable()]
    public class ProductABCTreeData
    {
        public int MasterId { get; set; }

        public String MasterName { get; set; }

        public byte ABCType { get; set; }

        public decimal Quantity { get; set; }

        public decimal Value { get; set; }

        public IdValuePair[] ExtraFieldData { get; set; }
    }


    /// <summary>
    /// One product tree node placed by ParentId and Level. UnitPrice is stored, not derived from
    /// StockValue and Quantity.
    /// </summary>
    [Serializable()]
    public class ProductTreeData
    {
        public int Id { get; set; }

        public String Name { get; set; }

        public String Code { get; set; }

        public String Alias { get; set; }

        public int ParentId { get; set; }

        public int Level { get; set; }

        public bool IsGroup { get; set; }

        public decimal Quantity { get; set; }

        public decimal AltQuantity { get; set; }

        public decimal StockValue { get; set; }

        public decimal UnitPrice { get; set; }

        public object[] ExtraValues { get; set; }
    }
    /// <summary>
    /// One fixed-asset tree node with depreciation figures. Status (string) and iStatus (int) are
    /// both stored and nothing here keeps them in step.
    /// </summary>
    [Serializable()]
    public class FixedAsseetTreeData
    {
        public int Id { get; set; }

        public String Name { get; set; }

        public String Code { get; set; }

        public String Alias { get; set; }

        public int ParentId { get; set; }

        public int Level { get; set; }

        public bool IsGroup { get; set; }

        public string Particular { get; set; }

        public string Method { get; set; }
        
        public decimal DepreciationRate { get; set; }

        public decimal OriginalValue { get; set; }

        public decimal DepreciationBF { get; set; }

        public decimal OpeningAssetValue { get; set; }

        public decimal Addition { get; set; }

        public decimal Deletion { get; set; }

        public decimal NetAsset { get; set; }

        public decimal Depreciation { get; set; }

        public decimal ClosingValue { get; set; }

        public decimal DisposalValue { get; set; }
        
        public decimal DisposalGainLoss { get; set; }

        public decimal AssetGroup { get; set; }

        public string Status { get; set; }

        public int iStatus { get; set; }

        /// <summary>
        /// DepreciationWithoutAddReduce and DepreciationAddReduce are stored alongside
        /// Depreciation; no code here adds them together.
        /// </summary>
        public decimal DepreciationWithoutAddReduce { get; set; }

        public decimal DepreciationAddReduce { get; set; }

        public int AddedYears { get; set; }

        public int AddedMonths { get; set; }

        public object[] ExtraValues { get; set; }
    }

    /// <summary>
    /// Opening, PDC and unauthorised balances for one id, each in Base, Local and Tran forms.
    /// </summary>
    [Serializable()]
    public class OpeningBalanceData
    {

        public int Id { get; set; }

        public decimal OpeningBalanceBase { get; set; }

        public decimal OpeningBalanceLocal { get; set; }

        public decimal OpeningBalanceTran { get; set; }

        public decimal PDCBalanceBase { get; set; }

        public decimal PDCBalanceLocal { get; set; }

        public decimal PDCBalanceTran { get; set; }

        public decimal UnauthorizeBalanceBase { get; set; }

        public decimal UnauthorizeBalanceLocal { get; set; }

        public decimal UnauthorizeBalanceTran { get; set; }
    }

    /// <summary>
    /// Five decimal arrays hold balance kinds; the class fixes no array length, so each must be
    /// checked before indexing.
    /// </summary>
    [Serializable()]
    public class LedgerBalanceData
    {
        /// <summary>
        /// Index - 0: Ledger Balance
        /// </summary>
        public decimal[] OpeningBalance { get; set; }
        /// <summary>
        /// Index - 1: PDC Balance
        /// </summary>
        public decimal[] PDCBalance { get; set; }
        /// <summary>
        /// Index - 2: Unauthorized
        /// </summary>
        public decimal[] UnauthorisedBalance { get; set; }
        /// <summary>
        /// Index - 3: Unadjusted
        /// </summary>
        public decimal[] UnadjustedBalance { get; set; }
        /// <summary>
        /// Index - 4: Fx
        /// </summary>
        public decimal[] ForexBalance { get; set; }

        /// <summary>
        /// Display and mode settings kept with the balances: a credit-total option, two ledger
        /// flags and the account type.
        /// </summary>
        public AccountTotal DisplayCreditTotal { get; set; }

        public bool IsDisplayUnRealizeGainLossInLedger { get; set; }

        public bool IsGenerateLedgerByCurrency { get; set; }

        public AccountTypes AccountType { get; set; }
    }

    /// <summary>
    /// Stock position for one product in one warehouse. Value is stored, not computed from Quantity
    /// and Rate; 10 units at rate 2.5 give 25 only if the caller sets Value to 25.
    /// </summary>
    [Serializable()]
    public class StockValue
    {
        public int ProductId { get; set; }

        public int WarehouseId { get; set; }

        public decimal Quantity { get; set; }

        public decimal AlternateQuantity { get; set; }

        public decimal Rate { get; set; }

        public decimal Value { get; set; }
    }

    /// <summary>
    /// Buffered inputs for a report: the query text, ledger balances keyed by an int id, stock
    /// balances and balance values.
    /// </summary>
    [Serializable()]
    public class ReportBufferData
    {
        public String Query { get; set; }

        public Dictionary<int, LedgerBalanceData> LedgerBalance { get; set; }

        public List<StockValue> StockBalance { get; set; }

        public IdValuePair[] BalanceValue { get; set; }
    }
    #endregion

    /// <summary>
    /// Input for looking up field information in a language and an alternate language. MasterIds is
    /// a string, not an int array, so any list of ids must be packed into one text value.
    /// </summary>
    [Serializable()]
    public class FieldInfoInput
    {
        public int FieldId { get; set; }

        public int SubParentId { get; set; }
        
        public int LanguageId { get; set; }

        public int AltLanguageId { get; set; }

        public String MasterIds { get; set; }
    }
}
