/*
 * Plain serializable classes that carry voucher settings between layers: voucher tree entries,
 * external module hooks, filter criteria, link definitions, view data and per-field definitions.
 * Every class has both [Serializable] and [DataContract], so it can go through field-based
 * serialization or through DataContract serialization of its [DataMember] properties. VWViewData
 * holds an array of VWVoucherFields, and each VWVoucherFields holds arrays of ExternalModules,
 * Rules, FilterCriteria and VWVoucherSeries, so a whole view is serialized as one nested graph.
 * ExternalModules can also be built from an ExternalModulesRec, decoding its null-padded name
 * buffers and its packed flag word.
 */
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using Focus.Common.DataStructs;
using Focus.Masters.DataStructs;

namespace Focus.TranSettings.DataStructs
{
    #region VWVoucherTree
    //*****************************************************************************'
    // Name          :VWVoucherTree
    // Description   :This Structure is used to handle New Voucher Creation.
    // ************************************------------------*****************
    [System.Serializable, DataContract]
    public class VWVoucherTree
    {
        /// <summary>
        /// This class has no constructor, so its string members start as null and its numeric and
        /// bool members as zero and false until a caller sets them.
        /// </summary>
        [DataMember]
        public int VoucherType { get; set; }
        [DataMember]
        public short VoucherOrder { get; set; }
        [DataMember]
        public string VoucherName { get; set; }
        [DataMember]
        public string VoucherAbbr { get; set; }
        [DataMember]
        public bool IsParent { get; set; }
        [DataMember]
        public bool IsInventory { get; set; }
        [DataMember]
        public int Tag { get; set; }
        [DataMember]
        public string BaseVoucher { get; set; }
        [DataMember]
        public int ReserveStock { get; set; }
        [DataMember]
        public bool IsPostVAT { get; set; }
    }
    #endregion

    #region ExternalModules
    [System.Serializable, DataContract]
    public class ExternalModules
    {
        /// <summary>
        /// The parameterless constructor is used when an entry is built by hand rather than decoded
        /// from a record.
        /// </summary>
        public ExternalModules()
        {
            // The chained assignment sets all seven strings to string.Empty, so callers can
            // concatenate or compare them without a null check. ParametersVariables and MenuName
            // are not in the chain and stay null.
            ModuleName = ClassName = FunctionName = ButtonCaption = sEvent= sModule= sAvailableIn = string.Empty;
            // OnEvent starts at -1, a value the flag decoding below can never produce because it
            // only yields 0 to 7. That lets an unset entry be told apart from a decoded one.
            OnEvent = -1;
        }
        /// <summary>
        /// This constructor decodes a record and does not chain to the parameterless one. As a
        /// result, sEvent, sModule, sAvailableIn, ParametersVariables and MenuName stay null here,
        /// and MenuGroupId, MenuId, ExecuteOnServer and ToBeDeleted keep their zero or false
        /// defaults.
        /// </summary>
        public ExternalModules(Common.DataStructs.ExternalModulesRec obj)
        {
            string strModuleName = string.Empty;
            string strClassName = string.Empty;
            string strFunctionName = string.Empty;
            int intTemp = 0;
            // The name buffer is read as ASCII bytes. TrimEnd then drops the trailing null
            // padding. For example, the bytes "Abc\0x\0\0" become "Abc\0x" at this point.
            strModuleName = Encoding.ASCII.GetString(obj.sModuleName).TrimEnd('\0');
            // A null can still sit inside the text after trimming. Locating the first one and
            // cutting there keeps only the leading name, so "Abc\0x" is reduced to "Abc" (IndexOf
            // returns 3 and Remove(3) drops the rest).
            intTemp = strModuleName.IndexOf('\0');
            if ((intTemp >= 0)) { strModuleName = strModuleName.Remove(intTemp); }

            // The class name gets the same two-step treatment as the module name: ASCII decode,
            // trim the trailing nulls, then cut at the first inner null.
            strClassName = Encoding.ASCII.GetString(obj.sClassName).TrimEnd('\0');
            intTemp = strClassName.IndexOf('\0');
            if ((intTemp >= 0)) { strClassName = strClassName.Remove(intTemp); }

            // The function name is decoded the same way, so bytes left over after an inner null
            // never reach FunctionName.
            strFunctionName = Encoding.ASCII.GetString(obj.sFunctionName).TrimEnd('\0');
            intTemp = strFunctionName.IndexOf('\0');
            if ((intTemp >= 0)) { strFunctionName = strFunctionName.Remove(intTemp); }

            // The button caption buffer is already a char array, so it is turned into a string
            // directly without ASCII decoding. It is trimmed and cut at the first null like the
            // other buffers.
            string strButton = new string(obj.sButton).TrimEnd('\0');
            intTemp = strButton.IndexOf('\0');
            if ((intTemp >= 0)) { strButton = strButton.Remove(intTemp); }

            ButtonCaption = strButton;
            ModuleName = strModuleName;
            ClassName = strClassName;
            FunctionName = strFunctionName;
            // The record is converted to CExternalModulesRecFlags to read its packed iFlag word,
            // and each setting is taken from a fixed bit range. Bits 0-2 give OnEvent (0 to 7).
            // Bits 3-4 give ModuleType (0 to 3). Bits 5-7 give CallingOrder (0 to 7). Bits 12-13
            // give AvailableIn (0 to 3). Bits 8-11 are not read. For example, iFlag 0x20AB (binary
            // 0010 0000 1010 1011) decodes to OnEvent 3, ModuleType 1, CallingOrder 5 and
            // AvailableIn 2.
            OnEvent = ((CExternalModulesRecFlags)obj).iFlag & 7;
            // Shifting right by 3 and masking with 3 keeps only bits 3 and 4. A module type above
            // 3 therefore cannot come from a record.
            ModuleType = (((CExternalModulesRecFlags)obj).iFlag >> 3) & 3;
            // Shifting right by 5 and masking with 7 keeps bits 5 to 7, so CallingOrder from a
            // record is always in the range 0 to 7.
            CallingOrder = (((CExternalModulesRecFlags)obj).iFlag >> 5) & 7;
            // Shifting right by 12 and masking with 3 skips bits 8 to 11 entirely and keeps bits
            // 12 and 13.
            AvailableIn = (((CExternalModulesRecFlags)obj).iFlag >> 12) & 3;
        }
        [DataMember]
        public int MenuGroupId { get; set; }
        /// <summary>
        /// The value is 0 to 7 when decoded from a record, or -1 after the parameterless
        /// constructor.
        /// </summary>
        [DataMember]
        public int OnEvent { get; set; }//int16 ByVal
        [DataMember]
        public string ButtonCaption { get; set; }
        /// <summary>
        /// The value is 0 to 3 when decoded from a record; the parameterless constructor leaves it
        /// at 0.
        /// </summary>
        [DataMember]
        public int ModuleType { get; set; }//int16 ByVal
        [DataMember]
        public string ModuleName { get; set; }
        [DataMember]
        public string ClassName { get; set; }
        [DataMember]
        public string FunctionName { get; set; }
        /// <summary>
        /// The value is 0 to 7 when decoded from a record; the parameterless constructor leaves it
        /// at 0.
        /// </summary>
        [DataMember]
        public int CallingOrder { get; set; }//int16 ByVal
        [DataMember]
        public string ParametersVariables { get; set; }
        /// <summary>
        /// The value is 0 to 3 when decoded from a record, taken from bits 12-13 of the flag word.
        /// </summary>
        [DataMember]
        public int AvailableIn { get; set; }//int16 ByVal
        /// <summary>
        /// The text properties sEvent, sModule and sAvailableIn are never derived from the numeric
        /// flags in this class. Whoever fills the entry must set them, and after record decoding
        /// they are null.
        /// </summary>
        [DataMember]
        public string sEvent { get; set; }
        [DataMember]
        public string sModule { get; set; }
        [DataMember]
        public string sAvailableIn { get; set; }
        [DataMember]
        public string MenuName { get; set; }
        [DataMember]
        public int MenuId { get; set; }
        [DataMember]
        public bool ExecuteOnServer { get; set; }
        [DataMember]
        public bool ToBeDeleted { get; set; }
    }
    #endregion

    #region FilterCriteria
    [System.Serializable, DataContract]
    public class FilterCriteria
    {
        /// <summary>
        /// Plain property bag with no constructor. The string members are null until they are
        /// assigned.
        /// </summary>
        [DataMember]
        public int FilterOnColumnValue {get;set;}
        [DataMember]
        public int OldFilterOnColumnValue {get;set;}
        [DataMember]
        public string FilterOnColumn {get;set;}
        [DataMember]
        public string Operator {get;set;}
        [DataMember]
        public int OperatorID {get;set;}
        /// <summary>
        /// CompareWith is a byte, so it can only hold values from 0 to 255.
        /// </summary>
        [DataMember]
        public byte CompareWith {get;set;} //int16 ByVal
        [DataMember]
        public int FilterFieldID {get;set;}
        [DataMember]
        public int OldFilterFieldID {get;set;}
        [DataMember]
        public string FilterField {get;set;}
        [DataMember]
        public string LinkField {get;set;}
        [DataMember]
        public int Conjunction {get;set;}//int16 ByVal
    }
    #endregion

    #region LinkDefinition
    // ************************************************
    // CREATED FOR   : NPT for inventory operations etc.,
    //**************---------------------------*********
    [System.Serializable, DataContract]
     public class LinkDefinition
    {
        /// <summary>
        /// Plain property bag for one link. Mappings is null until it is assigned, so code that
        /// reads it must check for null before looping.
        /// </summary>
        [DataMember]
        public int LinkId { get; set; }
        /// <summary>
        /// Mappings is an array reference; assigning the same array to two definitions makes them
        /// share its elements.
        /// </summary>
        [DataMember]
        public IdNamePair[] Mappings  { get; set; }
        [DataMember]
        public int LoadPendingDoc  { get; set; }//int16 
        [DataMember]
        public int LoadField  { get; set; }//int16 
        [DataMember]
        public bool RaiseLinkDoc  { get; set; }
        [DataMember]
        public bool LinkCannotExceedBaseValue  { get; set; }
        [DataMember]
        public bool UseLinkForLoading  { get; set; }
        [DataMember]
        public bool LoadBaseDocDtlsAtLinking  { get; set; }
        [DataMember]
        public bool IsLinkOptional  { get; set; }
        [DataMember]
        public bool IsDontSelectPartial  { get; set; }
        [DataMember]
        public bool IsCheckStock  { get; set; }
        [DataMember]
        public bool IsAllowBackDatedLinking  { get; set; }
        //For net consolidation
        [DataMember]
        public bool bConsolidateOnDoc  { get; set; }
        [DataMember]
        public bool bAddToBase  { get; set; }
    }
    #endregion

    #region VWViewData
    //*****************************************************************************'
    // Name          : Type VWViewData
    // Description   : This structure is used to hold the information about
    //                 user created voucher and handle
    //***********************************-----------------*******************
    [System.Serializable, DataContract]
    public class VWViewData
    {
        /// <summary>
        /// Groups the view-level switches with the field definitions that make up a view.
        /// Serializing one instance carries the whole nested field graph.
        /// </summary>
        [DataMember]
        public bool AuthorizeOnly {get;set;}
        [DataMember]
        public bool BodyReadOnly {get;set;}
        [DataMember]
        public bool HideNet { get; set; }
        /// <summary>
        /// Fields is null until set. Each element carries its own arrays of modules, rules, filters
        /// and series.
        /// </summary>
        [DataMember]
        public VWVoucherFields[] Fields { get; set; }
    }
    #endregion

    #region VWVoucherFields
    //*****************************************************************************'
    // Name          : Type VWVoucherFields
    // Description   : This structure is used to hold the information about
    //                 user created voucher fields
    //************************************------------------------*************
    [System.Serializable, DataContract]
    public class VWVoucherFields
    {
        /// <summary>
        /// Gives a new field definition its starting values. Only some members are set here:
        /// sFieldName, sEntryValidation, sValidationMessage, the external table strings,
        /// sFilterCondition, sMandatoryFields, the sAddToNet-style text members, the account
        /// variables, the column type strings, sData, the descriptive type strings and all four
        /// arrays stay null.
        /// </summary>
        public VWVoucherFields()
        {
            sCaption = sDefaultValue = sRestrictFormula = sRestrictMessage = sToolTip = sBannerText =
                    sRegularExpression = sErrorMessage = sVariableName = sFormula = sPreload = sGroupName = sAlias = string.Empty;
            // Both bounds start at 0, so a new field has a minimum equal to its maximum until a
            // caller sets a range.
            dMinimumValue = dMaximumValue = 0;
            // biFont starts as an empty array rather than null, so its Length can be read without
            // a null check on a fresh field.
            biFont = new byte[0];
            bCreateMap = false;
            sFont = sBackColor = Formula = string.Empty;
            // These four ids start at -1 rather than 0, so a freshly built field can be told apart
            // from one that refers to an id of 0.
            iMasterLink = iColMap = iMasterTypeId = FormulaBehaviour = -1;
            // A new field gets a default column width of 120 and a field type of 0.
            iVoucherFieldType = 0; iColumnWidth = 120; bHideNetFromSummary = false;
            iAltLanguageId = 0; bClearDate = false;
        }
        //Copy constructor
        public VWVoucherFields(VWVoucherFields objData)
        {
            // The copy constructor copies objData property by property and does not run the
            // parameterless constructor, so every value comes from objData. A null objData throws
            // on this first read. The copy is shallow: strings are immutable, but the arrays,
            // InfoDateTimeFormat and Tag end up shared with the source. Any new property must be
            // added here as well, or copies will silently drop it.
            bBody = objData.bBody;
            sFieldName = objData.sFieldName;
            iDataTypeId = objData.iDataTypeId;
            iMaxSize = objData.iMaxSize;
            sDefaultValue = objData.sDefaultValue;
            iDisplayControlType = objData.iDisplayControlType;
            iMasterLink = objData.iMasterLink;
            iCalenderType = objData.iCalenderType;
            sGroupName = objData.sGroupName;
            sEntryValidation = objData.sEntryValidation;
            sValidationMessage = objData.sValidationMessage;
            bClearDate = objData.bClearDate;
            sExternalTableName = objData.sExternalTableName;
            sExternalValueMember = objData.sExternalValueMember;
            sExternalDisplayMember = objData.sExternalDisplayMember;
            sFilterCondition = objData.sFilterCondition;
            sMandatoryFields = objData.sMandatoryFields;
            iCharacterCasing = objData.iCharacterCasing;
            iTextAlign = objData.iTextAlign;
            iViewFieldId = objData.iViewFieldId;
            iFieldId = objData.iFieldId;
            iVoucherType = objData.iVoucherType;
            iColMap = objData.iColMap;
            sFormula = objData.sFormula;
            sPreload = objData.sPreload;
            sRestrictFormula = objData.sRestrictFormula;
            iRoundOff = objData.iRoundOff;
            fRoundOffTo = objData.fRoundOffTo;
            sRestrictMessage = objData.sRestrictMessage;
            iAddToNet = objData.iAddToNet;
            iAddToStock = objData.iAddToStock;
            iApportion = objData.iApportion;
            bPostToAccount = objData.bPostToAccount;
            bAllowDebitAccount = objData.bAllowDebitAccount;
            bAllowCreditAccount = objData.bAllowCreditAccount;
            iDebitAccount = objData.iDebitAccount;
            iCreditAccount = objData.iCreditAccount;
            iDebitAccountType = objData.iDebitAccountType;
            iCreditAccountType = objData.iCreditAccountType;
            bCreateMap = objData.bCreateMap;
            sAddToNet = objData.sAddToNet;
            sAddToStock = objData.sAddToStock;
            sApportion = objData.sApportion;
            sDebitAccount = objData.sDebitAccount;
            sCreditAccount = objData.sCreditAccount;
            sRoundOffs = objData.sRoundOffs;
            
                sCaption = objData.sCaption;
                iNoDecimal = objData.iNoDecimal;
                bDefault = objData.bDefault;
                dMinimumValue = objData.dMinimumValue;
                dMaximumValue = objData.dMaximumValue;
                sToolTip = objData.sToolTip;
                sBannerText = objData.sBannerText;
                sRegularExpression = objData.sRegularExpression;
                sErrorMessage = objData.sErrorMessage;
                sVariableName = objData.sVariableName;
                iFieldOrder = objData.iFieldOrder;
                bHidden = objData.bHidden;
                bReadOnly = objData.bReadOnly;
                bMandatory = objData.bMandatory;
                bInformationField = objData.bInformationField;
                bSpellCheck = objData.bSpellCheck;
                bAuditTrial = objData.bAuditTrial;
                bNotAvailableForReports = objData.bNotAvailableForReports;
                bMergeField = objData.bMergeField;
                bMassUpdate = objData.bMassUpdate;
                bCannotBeExported = objData.bCannotBeExported;
                bCannotBeImported = objData.bCannotBeImported;
                iBehaviour = objData.iBehaviour;
                bWordWrap = objData.bWordWrap;
                iScrollBar = objData.iScrollBar;
                iColSpan = objData.iColSpan;
                iRowSpan = objData.iRowSpan;
                // Only the array reference is copied. Changing a byte in the copy's biFont also
                // changes the source's.
                biFont = objData.biFont;
                iBackColor = objData.iBackColor;
                bExternalModuleAttached = objData.bExternalModuleAttached;
                bRuleAttached = objData.bRuleAttached;
                iIntervalValue = objData.iIntervalValue;
                sColumnFromType = objData.sColumnFromType;
                sColumnToType = objData.sColumnToType;
                sData = objData.sData;

                sDataType = objData.sDataType;
                sDisplayCtrlType = objData.sDisplayCtrlType;
                sCalenderType = objData.sCalenderType;
                sBehaviour = objData.sBehaviour;
                sFont = objData.sFont;
                sBackColor = objData.sBackColor;
                sCharacterCasing = objData.sCharacterCasing;
                sTextAlign = objData.sTextAlign;
                sScrollbar = objData.sScrollbar;
                bDirectConversion = objData.bDirectConversion;
                // The same DateTimeFormatInfo instance is shared, so changes made through one
                // field show up in the other.
                InfoDateTimeFormat = objData.InfoDateTimeFormat;
                iPrevDataTypeId = objData.iPrevDataTypeId;
                IncrementalSeries = objData.IncrementalSeries;
                // These array references are shared with objData. Editing an element of the copy,
                // for example an ExternalModules entry, changes the source too. To get an
                // independent copy, replace the array itself.
                ArrExternalModules = objData.ArrExternalModules;
                ArrRules = objData.ArrRules;
                ArrFilterCriteria = objData.ArrFilterCriteria;
                iFieldBehaviour = objData.iFieldBehaviour;
                iVoucherFieldType = objData.iVoucherFieldType;
                iMasterTypeId = objData.iMasterTypeId;
                iPosition = objData.iPosition;
                FormulaBehaviour = objData.FormulaBehaviour;
                Formula = objData.Formula;
                // Tag is copied by reference, so both fields point to the same object.
                Tag = objData.Tag;
                iSrNo = objData.iSrNo;
                iColumnWidth = objData.iColumnWidth;
                bHideNetFromSummary = objData.bHideNetFromSummary;
                bMandatoryView = objData.bMandatoryView;
                sAlias = objData.sAlias;
                iAltLanguageId = objData.iAltLanguageId;
                bDisplayInBaseCurrency = objData.bDisplayInBaseCurrency;
                bValueInBaseCurrency = objData.bValueInBaseCurrency;
                iUnique = objData.iUnique;
                iUniqueId = objData.iUniqueId;
                sCrAccVariable = objData.sCrAccVariable;
                sDrAccVariable = objData.sDrAccVariable;
                AccTypes = objData.AccTypes;
        }

        [DataMember]
        public bool bBody {get;set;}
        [DataMember]
        public string sFieldName {get;set;}
        /// <summary>
        /// The type id is a byte, so it holds 0 to 255. Values wider than that must be narrowed
        /// before they are stored.
        /// </summary>
        [DataMember]
        public byte iDataTypeId {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public int iMaxSize {get;set;}
        [DataMember]
        public string sDefaultValue {get;set;}
        [DataMember]
        public byte iDisplayControlType {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public int iMasterLink {get;set;}
        [DataMember]
        public byte iCalenderType {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public string sGroupName {get;set;}
        [DataMember]
        public string sEntryValidation {get;set;}
        [DataMember]
        public string sValidationMessage {get;set;}
        [DataMember]
        public bool bClearDate {get;set;}
        [DataMember]
        public string sExternalTableName {get;set;}
        [DataMember]
        public string sExternalValueMember {get;set;}
        [DataMember]
        public string sExternalDisplayMember {get;set;}
        [DataMember]
        public string sFilterCondition {get;set;}
        [DataMember]
        public string sMandatoryFields {get;set;}
        [DataMember]
        public byte iCharacterCasing {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public byte iTextAlign {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public int iViewFieldId {get;set;}
        [DataMember]
        public int iFieldId {get;set;}
        [DataMember]
        public int iVoucherType {get;set;}
        [DataMember]
        public int iColMap {get;set;}
        [DataMember]
        public string sFormula {get;set;}
        [DataMember]
        public string sPreload {get;set;}
        [DataMember]
        public string sRestrictFormula {get;set;}
        [DataMember]
        public byte iRoundOff {get;set;} //int16 ByVal'V4 this was updated
        /// <summary>
        /// The rounding step is a decimal while the bounds below are doubles, so comparing it with
        /// them needs an explicit conversion.
        /// </summary>
        [DataMember]
        public decimal fRoundOffTo {get;set;} //float ByVal'V4 this was updated
        [DataMember]
        public string sRestrictMessage {get;set;}
        [DataMember]
        public byte iAddToNet {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public byte iAddToStock {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public int iApportion {get;set;}
        [DataMember]
        public int iUniqueId {get;set;}
        [DataMember]
        public bool bPostToAccount {get;set;}
        [DataMember]
        public bool bAllowDebitAccount {get;set;}
        [DataMember]
        public bool bAllowCreditAccount {get;set;}
        [DataMember]
        public int iDebitAccount {get;set;}
        [DataMember]
        public int iCreditAccount { get; set; }
        [DataMember]
        public string sDrAccVariable { get; set; }
        [DataMember]
        public string sCrAccVariable { get; set; }
        [DataMember]
        public byte iDebitAccountType {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public byte iCreditAccountType {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public bool bCreateMap {get;set;}

        [DataMember]
        public string sAddToNet {get;set;}
        [DataMember]
        public string sAddToStock {get;set;}
        [DataMember]
        public string sApportion {get;set;}
        [DataMember]
        public string sDebitAccount {get;set;}
        [DataMember]
        public string sCreditAccount {get;set;}
        [DataMember]
        public string sRoundOffs {get;set;}
        [DataMember]
        public string sCaption {get;set;}
        [DataMember]
        public byte iNoDecimal {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public bool bDefault {get;set;}
        /// <summary>
        /// The bounds are doubles, so values such as 0.1 are stored approximately, not exactly.
        /// </summary>
        [DataMember]
        public double dMinimumValue {get;set;}
        [DataMember]
        public double dMaximumValue {get;set;}
        [DataMember]
        public string sToolTip {get;set;}
        [DataMember]
        public string sBannerText {get;set;}
        [DataMember]
        public string sRegularExpression {get;set;}
        [DataMember]
        public string sErrorMessage {get;set;}
        [DataMember]
        public string sVariableName {get;set;}
        [DataMember]
        public short iFieldOrder {get;set;}//int16 ByVal'V4 this was updated
        [DataMember]
        public bool bHidden {get;set;}
        [DataMember]
        public bool bReadOnly {get;set;}
        [DataMember]
        public bool bMandatory {get;set;}
        [DataMember]
        public bool bInformationField {get;set;}
        [DataMember]
        public bool bSpellCheck {get;set;}
        [DataMember]
        public bool bAuditTrial {get;set;}
        [DataMember]
        public bool bNotAvailableForReports {get;set;}
        [DataMember]
        public bool bMergeField {get;set;}
        [DataMember]
        public bool bMassUpdate {get;set;}
        [DataMember]
        public bool bCannotBeExported {get;set;}
        [DataMember]
        public bool bCannotBeImported {get;set;}
        [DataMember]
        public byte iBehaviour {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public bool bWordWrap {get;set;}
        [DataMember]
        public byte iScrollBar {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public byte iColSpan {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public byte iRowSpan {get;set;} //int16 ByVal'V4 this was updated
        /// <summary>
        /// biFont is a raw byte array that is copied by reference in the copy constructor. Its
        /// layout is decided by whoever fills it.
        /// </summary>
        [DataMember]
        public byte[] biFont {get;set;} 

        [DataMember]
        public int iBackColor {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public bool bExternalModuleAttached {get;set;}
        [DataMember]
        public bool  bRuleAttached {get;set;}
        [DataMember]
        public int  iIntervalValue {get;set;} //int16 ByVal'V4 this was updated

        [DataMember]
        public string sColumnFromType {get;set;}
        [DataMember]
        public string sColumnToType {get;set;}
        [DataMember]
        public string sData {get;set;}
        [DataMember]
        public string  sDataType {get;set;}
        [DataMember]
        public string  sDisplayCtrlType {get;set;}
        [DataMember]
        public string  sCalenderType {get;set;}
        [DataMember]
        public string  sBehaviour {get;set;}
        [DataMember]
        public string  sFont {get;set;}
        [DataMember]
        public string  sBackColor {get;set;}
        [DataMember]
        public string sCharacterCasing {get;set;}
        [DataMember]
        public string  sTextAlign {get;set;}
        [DataMember]
        public string  sScrollbar {get;set;}
        [DataMember]
        public bool  bDirectConversion {get;set;}
        /// <summary>
        /// A DateTimeFormatInfo carried as a data member; it is shared between copies rather than
        /// cloned.
        /// </summary>
        [DataMember]
        public DateTimeFormatInfo InfoDateTimeFormat {get;set;}
        [DataMember]
        public byte  iPrevDataTypeId {get;set;} //int16 ByVal'V4 this was updated

        /// <summary>
        /// This array, like the three that follow, is null after the parameterless constructor and
        /// shared after the copy constructor.
        /// </summary>
        [DataMember]
        public VWVoucherSeries[] IncrementalSeries { get; set; }
        [DataMember]
        public ExternalModules[] ArrExternalModules { get; set; }
        [DataMember]
        public Rules[] ArrRules { get; set; }
        [DataMember]
        public FilterCriteria[] ArrFilterCriteria { get; set; }
        [DataMember]
        public byte  iFieldBehaviour {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public byte  iVoucherFieldType {get;set;} //int16 ByVal'V4 this was updated
        [DataMember]
        public int iMasterTypeId {get;set;}
        [DataMember]
        public byte iPosition {get;set;}  //int16 ByVal'V4 this was updated
        [DataMember]
        public int  FormulaBehaviour {get;set;}

        [DataMember]
        public string Formula {get;set;}
        /// <summary>
        /// Tag is typed as object. Under DataContract serialization, its runtime type must be known
        /// to the serializer or serialization fails.
        /// </summary>
        [DataMember]
        public object Tag {get;set;}
        [DataMember]
        public bool bValueInBaseCurrency { get; set; }
        [DataMember]
        public bool bDisplayInBaseCurrency { get; set; }
        [DataMember]
        public int iSrNo { get; set; }
        [DataMember]
        public bool bMandatoryView { get; set; }
        [DataMember]
        public int iColumnWidth { get; set; }
        [DataMember]
        public bool bHideNetFromSummary { get; set; }

        /// <summary>
        /// iUnique is a byte, separate from the int iUniqueId declared above. Both are copied by
        /// the copy constructor.
        /// </summary>
        [DataMember]
        public byte iUnique { get; set; }//V4 this was updated

        [DataMember]
        public string sAlias { get; set; }
        [DataMember]
        public int iAltLanguageId { get; set; }
        [DataMember]
        public long AccTypes { get; set; }
    }
    #endregion

    #region TranMasterInfo
    // ************************************************************
    // Description : This structure is used to define Ledger information.
    //***********************************-------------------********************
    [System.Serializable, DataContract]
    public class TranMasterInfo
    {
        /// <summary>
        /// Plain property bag with no constructor. Filter stays null until it is assigned.
        /// </summary>
        [DataMember]
        public bool IsBodyField { get; set; }//Boolean
        [DataMember]
        public int DataType { get; set; } //long
        [DataMember]
        public int MasterType { get; set; } //long
        [DataMember]
        public string Filter { get; set; }// String
    }
    #endregion

    #region VoucherFieldInfo
    // OBJECT        : VoucherFieldInfo
    // DESCRIPTION   : This object will be used to store the details of voucher fileds which is required for linking transctions 
    //***************----------------------------*******************
    [System.Serializable, DataContract]
    public class VoucherFieldInfo
    {
        /// <summary>
        /// Plain property bag with no constructor. Its two strings start as null and its ids as 0,
        /// not -1, unless a caller sets them.
        /// </summary>
        [DataMember]
        public bool IsHeaderField { get; set; }	//Boolean	|	True/False if field is a header/body field
        [DataMember]
        public int DataType { get; set; }	//Long	|	Datatype of the fields
        [DataMember]
        public int MasterLinkId { get; set; }	//	Long	|	VoucherId of Master, when Data type is MasterType	|	-1 if no Master link	
        [DataMember]
        public string DefaultValue { get; set; }	//	String	|	A default value to this field	
        [DataMember]
        public string FieldName { get; set; }	//String	|	Name of the Field	
        [DataMember]
        public int VoucherType { get; set; }	//Long | VoucherId of the within which this details are found
    }
    #endregion
}
