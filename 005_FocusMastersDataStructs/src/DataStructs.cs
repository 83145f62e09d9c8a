using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// Collection of objects of the Masters tree
    /// </summary>
    [Serializable]
    [DataContract]
    public class MasterTreeInfo
    {
        
        /// <summary>
        /// Identifies which group structure this node belongs to. The same MasterId can appear in
        /// several trees with different ParentId and Sequence values.
        /// </summary>
        [DataMember]
        public int TreeId { get; set; }

        /// <summary>
        /// Parent node inside the tree given by TreeId. It does not refer to any other tree.
        /// </summary>
        [DataMember]
        public int ParentId { get; set; }

        /// <summary>
        /// The master this node stands for, which is either a group or a leaf as given by IsGroup.
        /// </summary>
        [DataMember]
        public int MasterId { get; set; }

        /// <summary>
        /// Orders sibling nodes under the same ParentId.
        /// </summary>
        [DataMember]
        public int Sequence { get; set; }

        /// <summary>
        /// LanguageId, DefaultLanguageId and AlternateLanguageId are sent together. Names are
        /// resolved against them, and any one left unset arrives as 0.
        /// </summary>
        [DataMember]
        public int LanguageId { get; set; }

        /// <summary>
        /// The default language is sent separately from LanguageId, so the receiver gets both and
        /// does not have to look the default up.
        /// </summary>
        [DataMember]
        public int DefaultLanguageId { get; set; }

        /// <summary>
        /// An alternate language id left unset arrives as 0.
        /// </summary>
        [DataMember]
        public int AlternateLanguageId { get; set; }

        /// <summary>
        /// Separates group nodes from leaf masters. ParentId normally points at a node whose
        /// IsGroup is true.
        /// </summary>
        [DataMember]
        public bool IsGroup { get; set; }
        /// <summary>
        /// The remaining members carry request context: the master type, the login, the master name
        /// and the module.
        /// </summary>
        [DataMember]
        public int MasterTypeId { get; set; }
        /// <summary>
        /// Login of the user making the request. It travels with every tree operation.
        /// </summary>
        [DataMember]
        public int LoginId { get; set; }
        /// <summary>
        /// MasterName and Module are strings sent alongside MasterTypeId. Null and empty both
        /// arrive as given, because the contract does not normalize them.
        /// </summary>
        [DataMember]
        public string MasterName { get; set; }
        /// <summary>
        /// Module name sent as a string beside MasterName.
        /// </summary>
        [DataMember]
        public string Module { get; set; }

    }

    /// <summary>
    /// Collection of object of masters view
    /// Used for Master_GetHierarchy and Master_GetTransTreeHierarchy
    /// </summary>
    [Serializable]
    [DataContract]
    public class MasterHierarchy
    {
        /// <summary>
        /// An unique Identifier (int) which identifies a type of Account or Product
        /// </summary>
        [DataMember]
        public int MasterTypeId { get; set; }

        /// <summary>
        /// Selected MasterIds
        /// Column Datatype is IntegerList.
        /// </summary>
        [DataMember]
        public string MasterIds { get; set; }

        /// <summary>
        /// An Unique Identifier of the structure of Account Groups/Product Groups or any other types of Groups in Master screen
        /// </summary>
        [DataMember]
        public int TreeId { get; set; }
        /// <summary>
        /// To decide whether to get the full hierarchy or only first level
        /// </summary>
        [DataMember]
        public bool GetAll { get; set; }
        /// <summary>
        /// List of PointerIds like AccountTypeId or ProductTypeId
        /// </summary>
        [DataMember]
        public int[] AccountProductTypeIds { get; set; }
        
        /// <summary>
        /// List of selected MasterIds
        /// </summary>
        [DataMember]
        public int[] iMasterIds { get; set; }

        /// <summary>
        /// ParentId from which the Hierarchy is decided
        /// </summary>
        [DataMember]
        public int iParentId { get; set; }

        /// <summary>
        /// Sent with the hierarchy request. DisplayReportType, which goes with it for report
        /// export, is not a data member, so only this flag reaches the other side.
        /// </summary>
        [DataMember]
        public bool IsReport { get; set; }

        /// <summary>
        /// This flag is serialized separately from IsReport. Nothing in this class makes one imply
        /// the other, so a sender sets each one explicitly.
        /// </summary>
        [DataMember]
        public bool IsCustomerReport { get; set; }

        /// <summary>
        /// An Unique Identifier of a Systems User
        /// </summary>
        [DataMember]
        public int iUserId { get; set; }

        /// <summary>
        /// ReportType for XTreeList export
        /// </summary>
        public ReportType DisplayReportType { get; set; }

        /// <summary>
        /// lstCheckedBuffer has no DataMember attribute, so under DataContract serialization it
        /// never crosses the wire. A receiver always sees it as null, even if the sender filled it.
        /// </summary>
        public List<CheckedBuffer> lstCheckedBuffer { get; set; }

        /// <summary>
        /// Language Id
        /// </summary>
        [DataMember]
        public int iLanguageId { get; set; }

        /// <summary>
        /// Alternate Language Id
        /// </summary>
        [DataMember]
        public int iAltLanguageId { get; set; }
    }

    /// <summary>
    /// Collection of objects which used for Bookmarking purpose.
    /// Used for Master_GetBookmarkStructure and Master_SaveBookmarkState
    /// </summary>
    public class BookmarkBuffer
    {
        /// <summary>
        /// An Unique Identifier of a Master
        /// </summary>
        [DataMember]
        public int MasterId { get; set; }

        /// <summary>
        /// Current page Number
        /// </summary>
        [DataMember]
        public int PageNumber { get; set; }

        /// <summary>
        /// An Unique Identifier of the structure of Account Groups/Product Groups or any other types of Groups in Master screen
        /// </summary>
        [DataMember]
        public int SelectedTreeId { get; set; }

        /// <summary>
        /// An unique Identifier of the structure of Account/Product or any other types of Masters in Master screen
        /// This value is useful for Transaction listing screen while deciding parent
        /// </summary>
        [DataMember]
        public int ParentId { get; set; }

        /// <summary>
        /// If the current selected index is true, then other will false
        /// </summary>
        [DataMember]
        public bool IsCurrentIndex { get; set; }

    }

    /// <summary>
    /// Collection objects which used for List filtering, pagination and driilldown
    /// </summary>
    public class ListDataBuffer
    {
        /// <summary>
        /// Collection of List data. First dimension denotes multiple rows and second dimension denotes fieldvalues according to fieldcustomization
        /// </summary>
        [DataMember]
        public object[][] FieldsData { get; set; }

        /// <summary>
        /// Current page Number
        /// </summary>
        [DataMember]
        public int PageNumber { get; set; }

        /// <summary>
        /// Number of Pages 
        /// </summary>
        [DataMember]
        public int TotalNumberOfPages { get; set; }

        /// <summary>
        /// An Unique Identifier of the structure of Account Groups/Product Groups or any other types of Groups in Master screen
        /// </summary>
        [DataMember]
        public int SelectedTreeId { get; set; }

        /// <summary>
        /// An unique Identifier of the structure of Account/Product or any other types of Master in Master screen
        /// This value is useful for Transaction listing screen while deciding parent
        /// </summary>
        [DataMember]
        public int SelectedTreeNodeId { get; set; }
    }

    /// <summary>
    /// Collection of objects used for validating and Saving&Editing master records
    /// </summary>
    [Serializable]
    [DataContract]
    public class MasterSetTypeProperty 
    {
        /// <summary>
        /// The error text travels back in the same object that carried the save request. A caller
        /// should check it before trusting the flag values that come with it. The property name is
        /// spelled exactly as shown, and it is also the DataContract member name on the wire.
        /// </summary>
        [DataMember]
        public string ErrorMessege { get; set; }

        /// <summary>
        /// Name of the master that the flags below apply to.
        /// </summary>
        [DataMember]
        public string MasterName { get; set; }

        /// <summary>
        /// Rows the user picked in the Master screen, each one carrying its own IsGroup flag. An
        /// empty or null array means nothing is selected for the operation.
        /// </summary>
        [DataMember]
        public SelectedRows[] SelectedRows { get; set; }

        /// <summary>
        /// Together with TreeId, this names the master type and the group structure that the save
        /// targets.
        /// </summary>
        [DataMember]
        public int MasterTypeId { get; set; }

        /// <summary>
        /// The group structure that the saved record is placed in.
        /// </summary>
        [DataMember]
        public int TreeId { get; set; }

        /// <summary>
        /// This is a bool despite its name, so it can hold only two save modes.
        /// </summary>
        [DataMember]
        public bool SaveType { get; set; }
        /// <summary>
        /// Reports whether transactions already exist for the record. A receiver can use it to
        /// decide which properties may still change, so it should be set before the object is sent.
        /// </summary>
        [DataMember]
        public bool bTransExist { get; set; }
        /// <summary>
        /// Plain int id of the account or product type. It is kept apart from MasterTypeId, which
        /// identifies the kind of master.
        /// </summary>
        [DataMember]
        public int ActOrProdType { get; set; }
        /// <summary>
        /// Plain int on the wire. Its meaning depends on the receiver, and 0 is what arrives when
        /// it is unset.
        /// </summary>
        [DataMember]
        public int ValuationMethod { get; set; }
        /// <summary>
        /// This is an int here but the PropStatus enum in MasterTypeProperties, so copying between
        /// them needs a cast.
        /// </summary>
        [DataMember]
        public int Status { get; set; }
        /// <summary>
        /// The initializer gives 1 only to instances built with new in the same process. It does
        /// not survive a DataContract round trip.
        /// </summary>
        short m_ReservationType = 1;
        /// <summary>
        /// ReservationType has no DataMember attribute, so DataContractSerializer never sends it,
        /// and on the receiving side it does not hold the 1 set at line 243. That serializer
        /// creates objects without running field initializers or constructors, so after
        /// deserialization the backing field is 0.
        /// </summary>
        public short ReservationType
        {
            get { return m_ReservationType; }
            set { m_ReservationType = value; }
        }
        /// <summary>
        /// The flags from here on are short values on the wire, while ProductProperty and
        /// AccountProperty carry the same-named settings as bool. Copying between them needs an
        /// explicit conversion, for example treating non-zero as true.
        /// </summary>
        [DataMember]
        public short DoNotRestrictSelectionEvenIfRightsNotAllotted { get; set; }
        [DataMember]
        public int DisplayCreditTotal { get; set; }
        [DataMember]
        public short ShowAcctSummary { get; set; }
        [DataMember]
        public short ClubTranOfAcctsWithSameName { get; set; }
        [DataMember]
        public short HideItemsUnderGrpFromDispInFinalRpts { get; set; }
        [DataMember]
        public short ClubTranOfAllAcctsUnderGrpWhenDispInLedger { get; set; }
        [DataMember]
        public short Consolidationoftransactions { get; set; }
        [DataMember]
        public short DontMaintainStockbyBatch { get; set; }
        [DataMember]
        public short InputBreakupofQuantitiesForEachCategories { get; set; }
        [DataMember]
        public short DontMaintainStocksByRMA { get; set; }
        [DataMember]
        public short DonotPrintBill { get; set; }
        [DataMember]
        public short NotAllowedforHomeDelivery { get; set; }
        [DataMember]
        public short StarProduct { get; set; }
        [DataMember]
        public short DonotUpdateStock { get; set; }
        [DataMember]
        public short IgnoreExpiryforthisItem { get; set; }
        [DataMember]
        public short IgnoreMfgDateforthisItem { get; set; }
        /// <summary>
        /// NegativeTolerance and PostiveTolerance are read together with ToleranceType. The byte
        /// type selects how the two decimals are applied. The misspelled name is the wire member
        /// name and must be kept for compatibility.
        /// </summary>
        [DataMember]
        public decimal NegativeTolerance { get; set; }
        [DataMember]
        public decimal PostiveTolerance { get; set; }
        [DataMember]
        public byte ToleranceType { get; set; }
        [DataMember]
        public short AllowOtherCompaniesToViewRecord { get; set; }
        [DataMember]
        public short DoNotShowInDepreciation { get; set; }
        /// <summary>
        /// This is an int, not a DateTime, so any date stored here is an encoded integer. Zero is
        /// what a sender gets when it leaves the property unset.
        /// </summary>
        [DataMember]
        public int DisposalDate { get; set; }
        [DataMember]
        public short SuspendCreditLimit { get; set; }
        [DataMember]
        public short GenerateLedgerByCurrency { get; set; }
        [DataMember]
        public short DisplayUnRealizeGainLossInLedger { get; set; }
        [DataMember]
        public short SendSmsEmailWhereverAcDebitedCredited { get; set; }
        [DataMember]
        public short ReserveByBatch { get; set; }
        [DataMember]
        public short ReserveByBin { get; set; }
        [DataMember]
        public short ReserveByRMA { get; set; }
        [DataMember]
        public short DoNotInputBin { get; set; }
        [DataMember]
        public short DoNotAllowSalesReturnOrExchange { get; set; }
        [DataMember]
        public short InventoryAllocation { get; set; }
        /// <summary>
        /// IgnoreFractionInQty and CheckforWeightfromWeighingScale have no DataMember attribute, so
        /// DataContractSerializer never sends them. Values set here stay in the sending process
        /// unless they are copied into a contract that sends them, such as ProductProperty, where
        /// both are bool data members.
        /// </summary>
        public short IgnoreFractionInQty { get; set; }
        public short CheckforWeightfromWeighingScale { get; set; }

    }

    /// <summary>
    /// Collection of objects used for Ledger screen
    /// </summary>
    [Serializable]
    [DataContract]
    public class MasterTypeProperties
    {
        /// <summary>
        /// An Unique Identifier of a Master
        /// </summary>
        [DataMember]
        public int MasterId { get; set; }

        /// <summary>
        /// An name of a Master
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// An Code of a Master
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// An Alias of a Master
        /// </summary>
        [DataMember]
        public string Alias { get; set; }

        /// <summary>
        /// Status of a Master
        /// </summary>
        [DataMember]
        public PropStatus Status { get; set; }

        /// <summary>
        /// If a master is group, then its true, otherwise its false
        /// </summary>
        [DataMember]
        public bool IsGroup { get; set; }
    }

    /// <summary>
    /// Collection of objects which used in Ledger screen
    /// </summary>
    [Serializable]
    [DataContract]
    public class OtherMasterProperty : MasterTypeProperties
    {
        /// <summary>
        /// These are short here but bool in ProductProperty and AccountProperty. Each derived
        /// contract keeps its own member types, so code that reads the base type cannot see these
        /// flags.
        /// </summary>
        [DataMember]
        public short DoNotRestrictSelectionEvenIfRightsNotAllotted { get; set; }

        /// <summary>
        /// Both flags are short, matching MasterSetTypeProperty, so values can be copied across
        /// without conversion.
        /// </summary>
        [DataMember]
        public short AllowOtherCompaniesToViewRecord { get; set; }
    }

    /// <summary>
    /// Collection of objects which used in Ledger screen
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductProperty : MasterTypeProperties
    {
        /// <summary>
        /// The same-named members in MasterSetTypeProperty are short, so values copied from there
        /// need a non-zero-to-true conversion.
        /// </summary>
        [DataMember]
        public bool DontMaintainStockbyBatch { get; set; }

        [DataMember]
        public bool InputBreakupofQuantitiesForEachCategories { get; set; }

        [DataMember]
        public bool DontMaintainStocksByRMA { get; set; }

        [DataMember]
        public bool DonotPrintBill { get; set; }

        [DataMember]
        public bool NotAllowedforHomeDelivery { get; set; }

        [DataMember]
        public bool StarProduct { get; set; }

        [DataMember]
        public bool DonotUpdateStock { get; set; }

        [DataMember]
        public bool IgnoreExpiryforthisItem { get; set; }

        [DataMember]
        public bool IgnoreMfgDateforthisItem { get; set; }

        /// <summary>
        /// This is a byte here, while MasterSetTypeProperty uses a short for the same name, and
        /// that member is not serialized there.
        /// </summary>
        [DataMember]
        public byte ReservationType { get; set; }

        /// <summary>
        /// Batch, Bin and RMA sit next to the negative flags DontMaintainStockbyBatch and
        /// DontMaintainStocksByRMA above. Both sets are sent, so a sender must keep them
        /// consistent.
        /// </summary>
        [DataMember]
        public bool Batch { get; set; }

        [DataMember]
        public bool Bin { get; set; }

        [DataMember]
        public bool RMA { get; set; }

        /// <summary>
        /// These are bool here but short in OtherMasterProperty, even though the two classes share
        /// a base type.
        /// </summary>
        [DataMember]
        public bool DoNotRestrictSelectionEvenIfRightsNotAllotted { get; set; }

        [DataMember]
        public bool AllowOtherCompaniesToViewRecord { get; set; }

        [DataMember]
        public bool DoNotInputBin { get; set; }

        /// <summary>
        /// Stays short even though the flags around it are bool, so it can hold more than two
        /// states.
        /// </summary>
        [DataMember]
        public short InventoryAllocation { get; set; }

        /// <summary>
        /// This member is serialized here, unlike the same-named member in MasterSetTypeProperty.
        /// </summary>
        [DataMember]
        public bool IgnoreFractionInQty { get; set; }

        [DataMember]
        public bool CheckforWeightfromWeighingScale { get; set; }

        /// <summary>
        /// Read together with ToleranceType, as in MasterSetTypeProperty. The misspelled name is
        /// the wire name.
        /// </summary>
        [DataMember]
        public decimal NegativeTolerance { get; set; }

        [DataMember]
        public decimal PostiveTolerance { get; set; }

        [DataMember]
        public byte ToleranceType { get; set; }

        [DataMember]
        public bool DoNotAllowSalesReturnOrExchange { get; set; }

    }

    /// <summary>
    /// Collection of objects which used in Ledger screen
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountProperty : MasterTypeProperties
    {
        /// <summary>
        /// This is a byte here but an int in MasterSetTypeProperty, so values beyond 255 do not fit
        /// when copying across.
        /// </summary>
        [DataMember]
        public byte DisplayCreditTotal { get; set; }

        /// <summary>
        /// This bool sits next to the short Consolidationoftransactions below. Both go on the wire,
        /// and neither contract derives one from the other.
        /// </summary>
        [DataMember]
        public bool ConsolidateMultipleEntriesInTranWhenDispInLedger { get; set; }

        /// <summary>
        /// A short here while the other account flags are bool, so it can hold more than two
        /// states.
        /// </summary>
        [DataMember]
        public short Consolidationoftransactions { get; set; }

        [DataMember]
        public bool SuspendCreditLimit { get; set; }

        [DataMember]
        public bool DisplayUnRealizeGainLossInLedger { get; set; }

        [DataMember]
        public bool DoNotRestrictSelectionEvenIfRightsNotAllotted { get; set; }

        [DataMember]
        public bool AllowOtherCompaniesToViewRecord { get; set; }

        [DataMember]
        public bool SendSmsEmailWhereverAcDebitedCredited { get; set; }

        /// <summary>
        /// This corresponds to GenerateLedgerByCurrency in MasterSetTypeProperty under a different
        /// name, so mapping code must pair the two by hand.
        /// </summary>
        [DataMember]
        public bool DisplayLedgerByCurrency { get; set; }

        [DataMember]
        public bool ShowAcctSummary { get; set; }

        [DataMember]
        public bool ClubTranOfAcctsWithSameName { get; set; }

        [DataMember]
        public bool HideItemsUnderGrpFromDispInFinalRpts { get; set; }

        [DataMember]
        public bool ClubTranOfAllAcctsUnderGrpWhenDispInLedger { get; set; }
    }

    /// <summary>
    /// Collection of structure of selected rows that are selected in Master screen
    /// </summary>
    [Serializable] 
    [DataContract]
    public class SelectedRows
    {
        /// <summary>
        /// If its true, then its group otherwise its not a group
        /// </summary>
        [DataMember]
        public bool IsGroup { get; set; }

        /// <summary>
        /// An Unique Identifier of a Master
        /// </summary>
        [DataMember]
        public int MasterId { get; set; }
    }

    /// <summary>
    /// Collection of objects which hold the values of master screen
    /// </summary>
    [Serializable]
    [DataContract]
    public class MasterData
    {
        /// <summary>
        /// Target table for the save. Default and TableType below choose between default and
        /// company records and between shared and non-shared tables, for the same TableName.
        /// </summary>
        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// If its true, then Default records are created/updated, otherwise Company updation are the results
        /// </summary>
        [DataMember]
        public bool Default { get; set; }

        /// <summary>
        /// If its true, then Shared Table is effected, otherwise its not a Shared Table
        /// </summary>
        [DataMember]
        public bool TableType { get; set; }

        /// <summary>
        /// Properties of fields that are available in the screen and affects tables
        /// </summary>
        [DataMember]
        public FieldProperties[] FieldProperties { get; set; }

        /// <summary>
        /// Collection of values of each fields available in the screen
        /// </summary>
        [DataMember]
        public Data[] FormData { get; set; }
    }

    /// <summary>
    /// Collection of opening bill by bill values 
    /// </summary>
    [Serializable]
    [DataContract]
    public class Data
    {
        /// <summary>
        /// Collection of field values. First dimension contains no. of rows and second dimension contains the values of each fields
        /// </summary>
        [DataMember]
        public object[][] ObjData { get; set; }
    }

    /// <summary>
    /// Collection of objects to filter, paginate or drilldown of a List
    /// </summary> 
    [Serializable]
    [DataContract]
    public class GetListData
    {
        /// <summary>
        /// No. of records that are displayed in one page
        /// </summary>
        [DataMember]
        public int NoOfRows { get; set; }

        /// <summary>
        /// Field Customizations of each fields of the List
        /// </summary>
        [DataMember]
        public FieldCustomize[] FieldCustomize { get; set; }

        /// <summary>
        /// Name of the Master
        /// </summary>
        [DataMember]
        public string MasterName { get; set; }

        /// <summary>
        /// Name of the Module
        /// </summary>
        [DataMember]
        public string Module { get; set; }

        /// <summary>
        /// An Unique Identifier of the structure of Account Groups/Product Groups or any other types of Groups in Master screen
        /// </summary>
        [DataMember]
        public int TreeId { get; set; }

        /// <summary>
        /// An unique Identifier of the structure of Account/Product or any other types of Masters in Master screen
        /// </summary>
        [DataMember]
        public int ParentId { get; set; }

        /// <summary>
        /// An Unique Number for each View
        /// </summary>
        [DataMember]
        public int ViewId { get; set; }

        /// <summary>
        /// An unique Identifier (int) that denotes the table types
        /// </summary>
        [DataMember]
        public int MasterTypeId { get; set; }

        /// <summary>
        /// Cuurent Page Number
        /// </summary>
        [DataMember]
        public int PageNumber { get; set; }

        /// <summary>
        /// LAst row customization Id.
        /// </summary>
        [DataMember]
        public int LastRowSequenceId { get; set; }

        /// <summary>
        /// An Unique Identifier for Language
        /// </summary>
        [DataMember]
        public int LanguageId { get; set; }

        /// <summary>
        /// An unique Identifier for Alternate Language
        /// </summary>
        [DataMember]
        public int AltLanguageId { get; set; }

        /// <summary>
        /// If the records are searched, then SeachByText is true, otherwise it id false
        /// </summary>
        [DataMember]
        public bool SearchByText { get; set; }

        /// <summary>
        /// FieldNames by which the search text is occurred.
        /// </summary>
        [DataMember]
        public string[] SearchByFieldNames { get; set; }

        /// <summary>
        /// Text which is searched from the List.
        /// </summary>
        [DataMember]
        public string SearchText { get; set; }

        /// <summary>
        /// Enum value that denotes what the search condition is : Starts with, Ends with or Contains
        /// </summary>
        [DataMember]
        public int FilterCondition { get; set; }

        /// <summary>
        /// If its true, then records are searched by Advance Search, otherwise its not a search
        /// </summary>
        [DataMember]
        public bool IsAdvanceSearch { get; set; }

        /// <summary>
        /// An Unique Identifier of a Systems User
        /// </summary>
        [DataMember]
        public int iUserId { get; set; }

        /// <summary>
        /// Tree Customizations of tree
        /// </summary>
        [DataMember]
        public TreeCustomization[] TreeCustomization { get; set; }

        /// <summary>
        /// No of Pages where the records are displayed.
        /// </summary>
        [DataMember]
        public int NumberOfPages { get; set; }

        /// <summary>
        /// If its true, then there is atleast one group is created in the struture, 
        /// otherwise atleast group is not crated in the structure
        /// </summary>
        [DataMember]
        public bool IsGroupCreated { get; set; }

        /// <summary>
        /// If its true, then its in authorization otherwise its modification or advancesearch.
        /// </summary>
        [DataMember]
        public bool IsAuthorization { get; set; }

        /// <summary>
        /// List of Account/Product Type Ids
        /// </summary>
        [DataMember]
        public int[] AccountProductTypeIds { get; set; }

        /// <summary>
        /// IsReport is serialized, but DisplayReportType below has no DataMember attribute. A
        /// receiver learns that a report is wanted but always gets the enum's default value for the
        /// type.
        /// </summary>
        [DataMember]
        public bool IsReport { get; set; }
        /// <summary>
        /// Report type for XTreeList
        /// </summary>
        public ReportType DisplayReportType { get; set; }

        /// <summary>
        /// When false, the request says nothing about closed records. Callers that need them must
        /// set this explicitly, because a bool data member that is not set arrives as false.
        /// </summary>
        [DataMember]
        public bool IsClosedRecords { get; set; }

        /// <summary>
        /// Marks the first list request for a screen. It travels with PageNumber and
        /// LastRowSequenceId, so a page-load request can be told apart from later paging requests
        /// that carry the same numbers.
        /// </summary>
        [DataMember]
        public bool IsPageLoad { get; set; }

        /// <summary>
        /// Sent as a plain int next to IsAuthorization. Its meaning depends on the receiver, and a
        /// request that omits it arrives with 0.
        /// </summary>
        [DataMember]
        public int AuthType { get; set; }

    }

    /// <summary>
    /// Collection of List details
    /// </summary>
    [Serializable]
    [DataContract]
    public class MasterListData
    {
        /// <summary>
        /// Collection of fieldcustomization
        /// </summary>
        [DataMember]
        public FieldCustomize[] FieldCustomize { get; set; }

        /// <summary>
        /// Collection of field values. First dimension contains no. of rows and second dimension contains the values of each fields
        /// </summary>
        [DataMember]
        public object[][] FieldsData { get; set; }

        /// <summary>
        /// If there are any errors occurred, then error message is retured in this field.
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// No. of pages where the records are displayed
        /// </summary>
        [DataMember]
        public int NumberOfPages { get; set; }

        /// <summary>
        /// Rowcount is not a list of records, it just display the total records in a specified ViewId
        /// </summary>
        public int RowCount { get; set; }

        /// <summary>
        /// Collection of Group Details.
        /// if its the first request (i.e. iSequenceAT = 1) then all groups are returned in parent order, 
        /// otherwise it returns last level of groups of corresponding records in defined order
        /// </summary>
        [DataMember]
        public MasterTreeData[] MasterTreeData { get; set; }
    }

    /// <summary>
    /// Collection of groups that are created of each Master
    /// </summary>
    [Serializable]
    [DataContract]
    public class MasterTreeData
    {
        /// <summary>
        /// If its true, then its a group, otherwise its a master
        /// </summary>
        [DataMember]
        public bool IsGroup { get; set; }

        /// <summary>
        /// An Unique Identifier of a Master
        /// </summary>
        [DataMember]
        public int MasterId { get; set; }

        /// <summary>
        /// Alias of a Master
        /// </summary>
        [DataMember]
        public string Alias { get; set; }

        /// <summary>
        /// Name of a Master
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Code of a Master
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// Caption of Group
        /// </summary>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// An unique Identifier of the structure of Account/Product or any other types of Masters in Master screen
        /// </summary>
        [DataMember]
        public int ParentId { get; set; }

        /// <summary>
        /// An integer which defines the sequence of each element that is filled in the List.
        /// </summary>
        [DataMember]
        public int Sequence { get; set; }

        /// <summary>
        /// Id of Account or Product Type
        /// </summary>
        [DataMember]
        public int AccountOrProductType { get; set; }

        /// <summary>
        /// Status of Record
        /// </summary>
        [DataMember]
        public int Status { get; set; }

        /// <summary>
        /// Whether this group to be restricted even if permission not alloted.
        /// </summary>
        [DataMember]
        public bool DoNotRestrictSelection { get; set; }

        /// <summary>
        /// Sent for every tree row. A value left unset arrives as false.
        /// </summary>
        [DataMember]
        public bool IsAttribute { get; set; }

        /// <summary>
        /// An int id sent with each tree row. Rows that do not set it arrive with 0.
        /// </summary>
        [DataMember]
        public int ProductMake { get; set; }
    }

    /// <summary>
    /// Collection of dataset that are used to display the respective screen
    /// </summary>
    [Serializable]
    [DataContract]
    public class MasterScreenStructure
    {
        /// <summary>
        /// If Allow Duplicate Names option is set, then its true, otherwise its false
        /// </summary>
        [DataMember]
        public bool AllowDuplicateNames { get; set; }

        /// <summary>
        /// If search by option is set, then its true, otherwise its false
        /// </summary>
        [DataMember]
        public bool SearchBy { get; set; }

        /// <summary>
        /// Caption of a screen
        /// </summary>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// Master Name of a Master
        /// </summary>
        [DataMember]
        public string MasterName { get; set; }

        /// <summary>
        /// Module of a Master
        /// </summary>
        [DataMember]
        public string Module { get; set; }

        /// <summary>
        /// An unique Identifier (int) which id of type of Account or Product
        /// </summary>
        [DataMember]
        public int MasterTypeId { get; set; }

        /// <summary>
        /// Collection of the customization of the Tree
        /// </summary>
        [DataMember]
        public TreeCustomization[] TreeCustomization { get; set; }

        /// <summary>
        /// Collection of unique identifier of the structure of every master
        /// </summary>
        [DataMember]
        public TreeView[] TreeView { get; set; }

        /// <summary>
        /// Name of the structure
        /// </summary>
        [DataMember]
        public Tree[] Tree { get; set; }

        /// <summary>
        /// Collection of Data which are used to display the List
        /// </summary>
        [DataMember]
        public MasterListData MasterListData { get; set; }

        /// <summary>
        /// Collection of details of Fields that dislayed in the screen
        /// </summary>
        [DataMember]
        public FieldsDtls[] FieldsDtls { get; set; }

        /// <summary>
        /// If there are any errors occurred, then the error message is returned in this field
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Collection of fields that are available in Master screen
        /// </summary>
        [DataMember]
        public Master Master { get; set; }


        /// <summary>
        /// Screen option that travels with the structure next to AllowDuplicateNames and SearchBy.
        /// It is false when the server leaves it unset.
        /// </summary>
        [DataMember]
        public bool CreateAlias { get; set; }
        /// <summary>
        /// Details of report
        /// </summary>
        [DataMember]
        public MasterReports[] MasterReports { get; set; }

        /// <summary>
        /// Master screen view id for the user
        /// </summary>
        [DataMember]
        public int MasterViewId { get; set; }
    }

    /// <summary>
    /// Data Structure for Tree Customization
    /// </summary>
    [Serializable]
    [DataContract]
    public class TreeCustomization
    {
        /// <summary>
        /// An Unique Identifier of a Master column.
        /// </summary>
        [DataMember]
        public int iFieldId { get; set; }

        /// <summary>
        /// FieldName of a Master column.
        /// </summary>
        [DataMember]
        public string FieldName { get; set; }

        /// <summary>
        /// HeaderText of a Master column.
        /// </summary>
        [DataMember]
        public string HeaderText { get; set; }

        /// <summary>
        /// Width of a Master column.
        /// </summary>
        [DataMember]
        public double Width { get; set; }

        /// <summary>
        /// Column Index of a Master column.
        /// </summary>
        [DataMember]
        public int ColumnIndex { get; set; }

        /// <summary>
        /// Allignment (Left, Center, Right) of a Master column.
        /// </summary>
        [DataMember]
        public int Allignment { get; set; }

        /// <summary>
        /// DataType (bool, int, string, amount, rate, etc) of a Master column.
        /// </summary>
        [DataMember]
        public int DataType { get; set; }

        /// <summary>
        /// If a Master column is checked, then its true, otherwise its false.
        /// </summary>
        [DataMember]
        public bool IsChecked { get; set; }
    }

    /// <summary>
    /// Data Structure for the creation of Tree
    /// </summary>
    [Serializable]
    [DataContract]
    public class TreeView
    {
        /// <summary>
        /// An Unique Identifier of the structure of Account Groups/Product Groups or any other types of Groups in Master screen
        /// </summary>
        [DataMember]
        public int TreeId { get; set; }

        /// <summary>
        /// Name of the structure of Account Groups/Product Groups or any other types of Groups in Master screen
        /// </summary>
        [DataMember]
        public string TreeName { get; set; }

        /// <summary>
        /// Free-text condition attached to a tree view. Null and empty are sent as given, because
        /// nothing here checks or parses the text.
        /// </summary>
        [DataMember]
        public string Condition { get; set; }
    }

    /// <summary>
    /// Auto tree save should saves the auto tree on the fly
    /// </summary>
    [Serializable]
    [DataContract]
    public class AutoTreeSave
    {
        /// <summary>
        /// An unique Identifier (int) which id of type of Account or Product
        /// </summary>
        [DataMember]
        public int MasterTypeId { get; set; }

        /// <summary>
        /// An unique Identifier of the structure of Account/Product or any other types of Masters in Master screen
        /// </summary>
        [DataMember]
        public int MasterId { get; set; }

        /// <summary>
        /// Collection of tree details
        /// </summary>
        [DataMember]
        public Tree Tree { get; set; }
    }

    /// <summary>
    /// Data structure for tree
    /// </summary>
    [Serializable]
    [DataContract]
    public class Tree
    {
        /// <summary>
        /// An unique Identifier (int) which id of type of Account or Product
        /// </summary>
        [DataMember]
        public int MasterTypeId { get; set; }

        /// <summary>
        /// CopyFromTreeId 
        /// If user wants a new tree to be created from other tree structure, then the new structure is copied from the existing structure
        /// </summary>
        [DataMember]
        public int CopyFromTreeId { get; set; }

        /// <summary>
        /// An unique Identifier of the structure of Account Groups/Product Groups or any other types of Groups in Master screen
        /// </summary>
        [DataMember]
        public int TreeId { get; set; }

        /// <summary>
        /// Name of the structure of Account Groups/Product Groups or any other types of Groups in Master screen
        /// </summary>
        [DataMember]
        public string TreeName { get; set; }

        /// <summary>
        /// If its a Auto tree, then its true, otherwise its false
        /// </summary>
        [DataMember]
        public bool IsAuto { get; set; }

        /// <summary>
        /// IncludeGroups, AutoGroup and AlwaysAtZeroLevel are independent bool members sent
        /// together with IsAuto. Nothing here ties them together, so a receiver sees every
        /// combination a sender sets.
        /// </summary>
        [DataMember]
        public bool IncludeGroups { get; set; }

        /// <summary>
        /// A separate flag from IsAuto, so both must be set when a tree is meant to be fully
        /// automatic.
        /// </summary>
        [DataMember]
        public bool AutoGroup { get; set; }

        /// <summary>
        /// Like the other tree flags, this arrives as false when the sender leaves it unset.
        /// </summary>
        [DataMember]
        public bool AlwaysAtZeroLevel { get; set; }

        /// <summary>
        /// If its true, then every level in the view will be sorted by natural alphabetical order
        /// </summary>
        [DataMember]
        public bool IsSorted { get; set; }

        /// <summary>
        /// Collection of fields that each level of the structure in tree
        /// </summary>
        [DataMember]
        public TreeFields[] TreeFields { get; set; }
    }

    /// <summary>
    /// Data structure of Fields availbale in the view for the specified level
    /// </summary>
    [Serializable]
    [DataContract]
    public class TreeFields
    {
        /// <summary>
        /// An unique Identifier of the structure of Account Groups/Product Groups or any other types of Groups in Master screen
        /// </summary>
        [DataMember]
        public int TreeId { get; set; }

        /// <summary>
        /// An integer which defines the sequence of each element that is filled in the List.
        /// </summary>
        [DataMember]
        public int Sequence { get; set; }

        /// <summary>
        /// An Unique Identifier of a Master column.
        /// </summary>
        [DataMember]
        public int FieldId { get; set; }
    }

    /// <summary>
    /// Collection of dataset that are used to create Master tree
    /// </summary>
    [Serializable]
    [DataContract]
    public class MasterTreeCustomization
    {
        /// <summary>
        /// Collection of details of Field customization object
        /// </summary>
        [DataMember]
        public TreeCustomization[] TreeCustomization { get; set; }

        /// <summary>
        /// An unique Identifier (int) which id of type of Account or Product
        /// </summary>
        [DataMember]
        public int MasterTypeId { get; set; }

        /// <summary>
        /// Picks the report variant of the tree customization. It is the only member here besides
        /// the customization array and MasterTypeId.
        /// </summary>
        [DataMember]
        public bool IsReport { get; set; }
    }

    /// <summary>
    /// Data structure for Auto Tree 
    /// </summary>
    [Serializable]
    [DataContract]
    public class AutoTree
    {
        /// <summary>
        /// An  unique Identifier of the FieldCustomization tree.
        /// </summary>
        [DataMember]
        public int DataTypeId { get; set; }

        /// <summary>
        /// An unique Identifier (int) which id of type of Account or Product
        /// </summary>
        [DataMember]
        public int MasterTypeId { get; set; }

        /// <summary>
        /// Name of the Table
        /// </summary>
        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// Name of the Field
        /// </summary>
        [DataMember]
        public string FieldName { get; set; }

        /// <summary>
        /// If its true, then its linked with other Master Data, otherwise it its not linked with other table data
        /// </summary>
        [DataMember]
        public int LinkMasterId { get; set; }

        /// <summary>
        /// Name of the table, which has the list of values.
        /// </summary>
        [DataMember]
        public string ExternalTableName { get; set; }

        /// <summary>
        /// Name of the value member.
        /// </summary>
        [DataMember]
        public string ExternalValueMember { get; set; }

        /// <summary>
        /// Name of the display member.
        /// </summary>
        [DataMember]
        public string ExternalDisplayMember { get; set; }
    }

    /// <summary>
    /// Data structure for Auto Tree Values
    /// </summary>
    [Serializable]
    [DataContract]
    public class AutoTreeValues
    {
        /// <summary>
        /// It denotes the type of data . Ex: bool, int, string, amount, rate, etc.
        /// </summary>
        [DataMember]
        public int DataTypeId { get; set; }

        /// <summary>
        /// An Unique Identifier of a Master
        /// </summary>
        [DataMember]
        public int MasterId { get; set; }

        /// <summary>
        /// Name of a Master
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Code of a Master
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// An array of auto tree language wise structure or multiple languages.
        /// </summary>
        [DataMember]
        public AutoTreeLanguageWise[] AutoTreeLanguageWise { get; set; }
    }
}
