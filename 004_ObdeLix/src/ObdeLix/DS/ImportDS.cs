/*
 * Holds the full settings of one data import. These cover the source (a file name and format, or a
 * DSN, table, SQL object or URL with a date range), the import, update and new actions with the
 * insert-or-update and overwrite choices, and how values are read (encoding, date and time
 * formats, currency and separators). Its three detail lists hold the chosen sheets, the field
 * mappings and the fields used for duplicate checks. Like those detail records, it implements
 * IEntityBase instead of deriving from EntityBase.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class ImportDS : IEntityBase
    {
        public ImportDS()
        {
        }
          
        /// <summary>
        /// Sets every setting passed in but none of the three detail lists, which stay null under
        /// both constructors; iLayoutId, sDsnUserName, sDsnPassword and iVersion are also left
        /// unset.
        /// </summary>
        public ImportDS(int iTransId, int iModuleId, int iMappingId, string sSaveMappingAs, int iFileFormat, int iImportAction, string sFileName, int iAssignTo, int iUpdateAction, int iNewAction, int iCharacterEncode, int iDateFormat, int iTimeFormat, int iCurrency, string iCurrSignDigit, int iHundredsSep, int iDecimalSymbol, long iCreatedDate, int iSelectionCycleId, short bIsHeaderColumn, int iUpadetOrInsert, string sDsnName, int iTableId, int iSqlDataObjectType, string sSqlDataObjectName, string sUrlName, string sFromDate, string sToDate, int iIsOverrite, string sExcludeCharInCode, string sUniqueFieldNameForSync, int iIsImportMonthlyInput)
        {
            this.iTransId = iTransId;
            this.iModuleId = iModuleId;
            this.iMappingId = iMappingId;
            this.sSaveMappingAs = sSaveMappingAs;
            this.iFileFormat = iFileFormat;
            this.iImportAction = iImportAction;
            this.sFileName = sFileName;
            this.iAssignTo = iAssignTo;
            this.iUpdateAction = iUpdateAction;
            this.iNewAction = iNewAction;
            this.iCharacterEncode = iCharacterEncode;
            this.iDateFormat = iDateFormat;
            this.iTimeFormat = iTimeFormat;
            this.iCurrency = iCurrency;
            this.iCurrSignDigit = iCurrSignDigit;
            this.iHundredsSep = iHundredsSep;
            this.iDecimalSymbol = iDecimalSymbol;
            this.iCreatedDate = iCreatedDate;
            this.iSelectionCycleId = iSelectionCycleId;
            this.bIsHeaderColumn = bIsHeaderColumn;
            this.iUpadetOrInsert = iUpadetOrInsert;
            this.sDsnName = sDsnName;
            this.iTableId = iTableId;
            this.iSqlDataObjectType = iSqlDataObjectType;
            this.sSqlDataObjectName = sSqlDataObjectName;
            this.sUrlName = sUrlName;
            this.sFromDate = sFromDate;
            this.sToDate = sToDate;
            this.iIsOverrite = iIsOverrite;
            this.sExcludeCharInCode = sExcludeCharInCode;
            this.sUniqueFieldNameForSync = sUniqueFieldNameForSync;
            this.iIsImportMonthlyInput = iIsImportMonthlyInput;
        }

        public int iTransId { get; set; }
        public int iModuleId { get; set; }
        public int iMappingId { get; set; }
        public string sSaveMappingAs { get; set; }
        public int iFileFormat { get; set; }
        public int iImportAction { get; set; }
        public string sFileName { get; set; }
        public int iAssignTo { get; set; }
        public int iUpdateAction { get; set; }
        public int iNewAction { get; set; }
        public int iCharacterEncode { get; set; }
        public int iDateFormat { get; set; }
        public int iTimeFormat { get; set; }
        public int iCurrency { get; set; }
        /// <summary>
        /// iCurrSignDigit is a string, unlike the int format settings around it, so callers convert
        /// it themselves.
        /// </summary>
        public string iCurrSignDigit { get; set; }
        public int iHundredsSep { get; set; }
        public int iDecimalSymbol { get; set; }
        /// <summary>
        /// The creation date is a long, like the other stored dates in these files.
        /// </summary>
        public long iCreatedDate { get; set; }
        public int iLayoutId { get; set; }
        public int iSelectionCycleId { get; set; }
        /// <summary>
        /// bIsHeaderColumn is a short, not a bool, so the flag is whatever number the caller
        /// stores.
        /// </summary>
        public short bIsHeaderColumn { get; set; }
        public int iUpadetOrInsert { get; set; }
        public string sDsnName { get; set; }
        public string sDsnUserName { get; set; }
        public string sDsnPassword { get; set; }
        public int iTableId { get; set; }
        public int iSqlDataObjectType { get; set; }
        public string sSqlDataObjectName { get; set; }
        public string sUrlName { get; set; }
        /// <summary>
        /// The date range is kept as two strings, and nothing here parses or checks them.
        /// </summary>
        public string sFromDate { get; set; }
        public string sToDate { get; set; }
        public int iVersion { get; set; }
        public int iIsOverrite { get; set; }
        /// <summary>
        /// Rows in each of these lists carry an iImportId next to their own iBodyId.
        /// </summary>
        public List<ImportFileSelection_DetailsDS> importFileSelection_DetailsDS { get; set; }
        public List<ImportMapping_DetailsDS> importMapping_DetailsDS { get; set; }
        public List<ImportDuplicateSelection_DetailsDS> importDuplicateSelection_DetailsDS { get; set; }

        public string sExcludeCharInCode { get; set; }
        public string sUniqueFieldNameForSync { get; set; }
        public int iIsImportMonthlyInput { get; set; }
    }
}
