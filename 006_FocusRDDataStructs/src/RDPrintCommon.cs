/*
 * Builds the data a report print designer works with. It classifies report ids into account,
 * customer, vendor, transaction, hierarchy and stock hierarchy kinds, and it inspects saved
 * layouts for a total-page field and for ageing and transaction fields. It also assembles groups
 * of TemplateFields (company, report, page, miscellaneous, ageing and voucher fields) and the
 * editable property list for each designer control type. GetReportInputFields calls
 * IsCustomerTypeReport to decide whether to append an ageing group, and every field builder
 * creates its entries through GetFieldValue. The group and field names written here, such as "Page
 * fields" and "Total page", are the same strings that IsTotalPageField, IsTotalPageFieldAdded and
 * IsAgeingFieldsInLayout search for. GetVoucherFields stores the masters list in the Masters
 * property, so that state carries over between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;
using Focus.TranSettings.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Class to have common methods for report print tool and
    /// report print application.
    /// </summary>
    public class RDPrintCommon
    {
        /// <summary>
        /// Selects which fixed option list GetComboValues returns. Boolean has no case there and
        /// yields null, so GetFieldProperties builds its true/false list inline instead.
        /// </summary>
        private enum ComboSourceType
        {
            Boolean = 0,
            FontWeight = 1,
            FontStyle = 2,
            FontEffect = 3,
            Alignment = 4
        }

        #region Properties

        /// <summary>
        /// Gets or sets masters.
        /// </summary>
        public IdNamePair[] Masters { get; set; }

        #endregion Properties

        /// <summary>
        /// Determines whether the report is an account, customer or vendor type report
        /// and gets the heading of its group.
        /// </summary>
        /// <param name="iReportId">Report id of focus report</param>
        /// <param name="strGroupHeading">Group heading of the report</param>
        /// <returns>boolean</returns>
        public bool IsCustomerTypeReport(uint iReportId, ref string strGroupHeading)
        {
            // Stays false unless a case below matches. strGroupHeading is written only on the
            // paths that return true, so on a false result the caller's string comes back
            // unchanged.
            var blnReturn = false;

            // Any uint is accepted by the cast, including values with no named member. Such values
            // match no case and give false.
            switch ((FocusReport)iReportId)
            {
                case FocusReport.Ledger:
                case FocusReport.SubLedger:
                case FocusReport.CashBook:
                case FocusReport.BankReconciliationStatement:
                case FocusReport.LedgerDetail:
                    // "Account details", "Customer details" and "Vendor details" become group
                    // names in GetReportInputFields. IsAgeingFieldsInLayout also skips these words
                    // as text prefixes when it collects transaction fields.
                    strGroupHeading = "Account details";
                    blnReturn = true;
                    break;

                case FocusReport.CustomerListingofOutstandingBills:
                case FocusReport.CustomerStatements:
                case FocusReport.CustomerDueDateAnalysis:
                case FocusReport.CustomerAgeingSummaryBillwise:
                case FocusReport.CustomerAgeingDetailsBillwise:
                case FocusReport.CustomerDetailAgeingByDueDate:
                case FocusReport.CustomerSummaryAgeingByDueDate:
                case FocusReport.CustomerOverdueAnalysis:
                case FocusReport.CustomerOverdueSummary:
                    strGroupHeading = "Customer details";
                    blnReturn = true;
                    break;
                case FocusReport.VendorListingofOutstandingBills:
                case FocusReport.VendorStatements:
                case FocusReport.VendorDueDateAnalysis:
                case FocusReport.VendorAgeingSummaryBillwise:
                case FocusReport.VendorAgeingDetailsBillwise:
                case FocusReport.VendorDetailAgeingByDueDate:
                case FocusReport.VendorSummaryAgeingByDueDate:
                case FocusReport.VendorOverdueAnalysis:
                case FocusReport.VendorOverdueSummary:
                    strGroupHeading = "Vendor details";
                    blnReturn = true;
                    break;
                // These ids are listed but only break, so they give false and leave the heading
                // untouched, exactly like unlisted ids. For example, StockLedger returns false
                // here even though IsTransactionTypeReport returns true for it.
                case FocusReport.MasterReport:
                case FocusReport.CustomerBillwiseSummary:
                case FocusReport.BinsReports:
                case FocusReport.DocumentProcessing:
                case FocusReport.StockLedger:
                case FocusReport.OpeningStockRegister:
                case FocusReport.PurchasesOrdersRegister:
                case FocusReport.SalesOrdersRegister:
                case FocusReport.PurchaseQuotationRegister:
                case FocusReport.SalesQuotationRegister:
                case FocusReport.StockStatement:
                case FocusReport.RecieveAndPayable:
                    break;
            }

            return blnReturn;
        }

        /// <summary>
        /// Gets is transaction type report or not.
        /// </summary>
        /// <param name="iReportId">Report id</param>
        /// <returns>boolean</returns>
        public bool IsTransactionTypeReport(uint iReportId)
        {
            // True only for the ids listed below. Every other id, including unknown values, gives
            // false.
            var blnReturn = false;

            // This list overlaps IsCustomerTypeReport but is not a superset of it.
            // CustomerAgeingSummaryBillwise, CustomerSummaryAgeingByDueDate,
            // CustomerOverdueSummary and their vendor counterparts are customer or vendor types
            // but are absent here. SalesRegister and DayBook appear here but not there.
            switch ((FocusReport)iReportId)
            {
                case FocusReport.Ledger:
                case FocusReport.SubLedger:
                case FocusReport.SalesRegister:
                case FocusReport.SalesReturnRegister:
                case FocusReport.PurchaseRegister:
                case FocusReport.PurchaseReturnRegister:
                case FocusReport.CashBook:
                case FocusReport.BankBook:
                case FocusReport.PettyCashBook:
                case FocusReport.DayBook:
                case FocusReport.OpeningBalanceRegister:
                case FocusReport.EntryJournal:
                case FocusReport.PDCRecieptsRegisters:
                case FocusReport.PDCPaymentsRegisters:
                case FocusReport.TrialBalance:
                case FocusReport.ProfitAndLoss:
                case FocusReport.TradingAccount:
                case FocusReport.TradingAndProfitAndLoss:
                case FocusReport.BalanceSheet:
                case FocusReport.BankReconciliationStatement:
                case FocusReport.VendorListingofOutstandingBills:
                case FocusReport.VendorStatements:
                case FocusReport.VendorDueDateAnalysis:
                case FocusReport.VendorAgeingDetailsBillwise:
                case FocusReport.VendorDetailAgeingByDueDate:
                case FocusReport.VendorOverdueAnalysis:
                case FocusReport.StockLedger:
                case FocusReport.FinalAccountSchedules:
                case FocusReport.FundsFlow:
                case FocusReport.CashFlow:
                case FocusReport.CashFlowAnalysis:
                case FocusReport.ReceipRegister:
                case FocusReport.PaymentRegister:
                case FocusReport.CustomerListingofOutstandingBills:
                case FocusReport.CustomerStatements:
                case FocusReport.CustomerDueDateAnalysis:
                case FocusReport.CustomerAgeingDetailsBillwise:
                case FocusReport.CustomerDetailAgeingByDueDate:
                case FocusReport.CustomerOverdueAnalysis:
                case FocusReport.LedgerDetail:
                    blnReturn = true;
                    break;
            }

            return blnReturn;
        }

        /// <summary>
        /// Determines whether total page field.
        /// </summary>
        /// <param name="arrHeaderGroup">Header group array</param>
        /// <returns>
        ///   <c>true</c> if total page; otherwise, <c>false</c>.
        /// </returns>
        public bool IsTotalPageField(HeaderGroup[] arrHeaderGroup)
        {
            var iCounterI = 0;
            var iCounterJ = 0;

            // A null array gives false. An empty array also gives false, because the loop below
            // never runs.
            if (arrHeaderGroup == null)
            {
                return false;
            }

            for (iCounterI = 0; iCounterI < arrHeaderGroup.Length; iCounterI++)
            {
                // The group name is lowercased before comparing, so the "Page fields" group that
                // GetReportInputFields builds matches. Groups with a null or empty name, or with a
                // null Fields array, are skipped.
                if (!string.IsNullOrEmpty(arrHeaderGroup[iCounterI].GroupName) &&
                    arrHeaderGroup[iCounterI].GroupName.ToLower() == "page fields" &&
                    arrHeaderGroup[iCounterI].Fields != null)
                {
                    for (iCounterJ = 0; iCounterJ < arrHeaderGroup[iCounterI].Fields.Length; iCounterJ++)
                    {
                        // Field names are compared case-insensitively in the same way.
                        // GetPageFields always adds a "Total page" field, so any group list from
                        // GetReportInputFields makes this method return true.
                        if (!string.IsNullOrEmpty(arrHeaderGroup[iCounterI].Fields[iCounterJ].Name) &&
                            arrHeaderGroup[iCounterI].Fields[iCounterJ].Name.ToLower() == "total page")
                        {
                            // Returns on the first match. Later groups and fields are not
                            // examined.
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Is Total page field added
        /// </summary>
        /// <param name="objLayout">Object of LayoutInformation</param>
        /// <returns>Total page added or not</returns>
        public bool IsTotalPageFieldAdded(LayoutInformation objLayout)
        {
            // A null layout, a null Pages array or zero pages all give false without scanning
            // anything.
            if (objLayout == null || objLayout.Pages == null || objLayout.Pages.Length == 0)
            {
                return false;
            }

            // Every page is scanned here, unlike IsAgeingFieldsInLayout, which looks only at the
            // first page. Pages whose PageHeader is null are skipped.
            for (var iCounterI = 0; iCounterI < objLayout.Pages.Length; iCounterI++)
            {
                if (objLayout.Pages[iCounterI].PageHeader != null)
                {
                    for (var iCounterJ = 0; iCounterJ < objLayout.Pages[iCounterI].PageHeader.Length; iCounterJ++)
                    {
                        // Text is lowercased directly, so each header control is expected to carry
                        // non-null Text. "miscellaneous.total page" also ends with "total page",
                        // so in practice any text ending that way matches, for example "Page
                        // fields.Total page".
                        if (objLayout.Pages[iCounterI].PageHeader[iCounterJ].Text.ToLower() == "miscellaneous.total page" ||
                            objLayout.Pages[iCounterI].PageHeader[iCounterJ].Text.ToLower().EndsWith("total page"))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Add fields which has to be cleared when Ageing is chaanged.
        /// And make them default.
        /// </summary>
        /// <param name="objLayoutInformation">Layout info</param>
        /// <param name="arrFields">Ref Int collection</param>
        /// <param name="arrFormula">Ref string collection</param>
        /// <param name="arrTransactionFields">Transaction fields</param>
        /// <returns>boolean</returns>
        public bool IsAgeingFieldsInLayout(LayoutInformation objLayoutInformation, ref List<int> arrFields, ref List<string> arrFormula, ref List<FieldData> arrTransactionFields)
        {
            // blnArrFldAdded records whether any first-page header control has one of the ids
            // tested below. blnFound is per control and marks a Textblock already taken into
            // arrFields.
            var blnArrFldAdded = false;
            var blnFound = false;
            // Only Pages[0].PageHeader is examined. With no layout, no pages or no header, the
            // method returns false and leaves all three lists untouched.
            if (objLayoutInformation != null
                && objLayoutInformation.Pages != null
                && objLayoutInformation.Pages.Length != 0
                && objLayoutInformation.Pages[0].PageHeader != null)
            {
                for (int ii = 0; ii < objLayoutInformation.Pages[0].PageHeader.Length; ii++)
                {
                    // Reset for each control, so a Textblock collected into arrFields is not also
                    // added to arrTransactionFields further down.
                    blnFound = false;
                    // The negated chain of inequalities reads as: FieldId is one of 25, 26, 27,
                    // 28, 30, 31, 32, 33, 34, 35, 111 or 127, or is at least 5000. FieldId 31 or
                    // 5000 sets the flag; FieldId 4 does not. Ids 36 and 40, which GetAgeingFields
                    // also produces, are not in this set.
                    if (!(objLayoutInformation.Pages[0].PageHeader[ii].FieldId != 26 && objLayoutInformation.Pages[0].PageHeader[ii].FieldId != 28 && objLayoutInformation.Pages[0].PageHeader[ii].FieldId != 25 && objLayoutInformation.Pages[0].PageHeader[ii].FieldId != 27 && objLayoutInformation.Pages[0].PageHeader[ii].FieldId != 30 && objLayoutInformation.Pages[0].PageHeader[ii].FieldId != 31 && objLayoutInformation.Pages[0].PageHeader[ii].FieldId != 32 && objLayoutInformation.Pages[0].PageHeader[ii].FieldId != 33 && objLayoutInformation.Pages[0].PageHeader[ii].FieldId != 34 && objLayoutInformation.Pages[0].PageHeader[ii].FieldId != 35 && objLayoutInformation.Pages[0].PageHeader[ii].FieldId != 127 && objLayoutInformation.Pages[0].PageHeader[ii].FieldId != 111) || objLayoutInformation.Pages[0].PageHeader[ii].FieldId >= 5000)
                    {
                        // Once set, the flag stays true for the rest of the scan. It is not
                        // cleared by later controls.
                        blnArrFldAdded = true;
                    }

                    // Collects Textblocks with SubParentId 1 whose id is above 5000, or is exactly
                    // 127. The test is strictly greater, so id 5000 sets the flag above but is not
                    // added to arrFields.
                    if (objLayoutInformation.Pages[0].PageHeader[ii].Type == ControlType.Textblock && objLayoutInformation.Pages[0].PageHeader[ii].SubParentId == 1 && (objLayoutInformation.Pages[0].PageHeader[ii].FieldId > 5000 || objLayoutInformation.Pages[0].PageHeader[ii].FieldId == 127))
                    {
                        arrFields.Add(objLayoutInformation.Pages[0].PageHeader[ii].FieldId);
                        blnFound = true;
                    }

                    // Formula controls with id 111 (the id AddFormulaField gives) contribute their
                    // text with CRLF pairs removed. For example, "(2+\r\n3)" is stored as "(2+3)".
                    if (objLayoutInformation.Pages[0].PageHeader[ii].Type == ControlType.Formula && objLayoutInformation.Pages[0].PageHeader[ii].FieldId == 111)
                    {
                        arrFormula.Add(objLayoutInformation.Pages[0].PageHeader[ii].Text.Replace("\r\n", string.Empty));
                    }

                    // The remaining Textblocks with a positive id are candidates for transaction
                    // fields. Ids 0 and below are ignored.
                    if (objLayoutInformation.Pages[0].PageHeader[ii].Type == ControlType.Textblock && objLayoutInformation.Pages[0].PageHeader[ii].FieldId > 0 && !blnFound)
                    {
                        // Text is expected in "Group.Field" form. Text without a dot splits into
                        // one part and is dropped by the length check that follows.
                        var arrData = objLayoutInformation.Pages[0].PageHeader[ii].Text.Split(new[] { '.' });
                        // Keeps only text whose first part is not one of the fixed group names
                        // built in this class. "Transactions.Amount" is kept, while "Page
                        // fields.Total page" is skipped. The comparison is case-sensitive.
                        if (arrData.Length >= 2 && arrData[0] != "Company fields" && arrData[0] != "Report fields" && arrData[0] != "Page fields" && arrData[0] != "Miscellaneous" && arrData[0] != "Account details" && arrData[0] != "Customer details" && arrData[0] != "Vendor details")
                        {
                            // Copies the id, SubParentId, StaticTextProperties.DataType and the
                            // full dotted text. StaticTextProperties must be present on these
                            // controls.
                            var info = new FieldData();
                            info.FieldId = objLayoutInformation.Pages[0].PageHeader[ii].FieldId;
                            info.SubParentId = objLayoutInformation.Pages[0].PageHeader[ii].SubParentId;
                            info.DataType = objLayoutInformation.Pages[0].PageHeader[ii].StaticTextProperties.DataType;
                            info.FieldName = objLayoutInformation.Pages[0].PageHeader[ii].Text;
                            arrTransactionFields.Add(info);
                        }
                    }
                }
            }

            // The three lists are only appended to and never cleared here, so entries from an
            // earlier call stay in them unless the caller clears them first.
            return blnArrFldAdded;
        }

        /// <summary>
        /// Determines whether hierarchy type report.
        /// </summary>
        /// <param name="iReportId">Report id</param>
        /// <returns>
        ///   <c>true</c> if hierarchy type report; otherwise, <c>false</c>.
        /// </returns>
        public bool IsHierarchyTypeReport(uint iReportId)
        {
            // Returns true only for these financial statement ids. StockValuation is handled
            // separately by IsStockHierarchyTypeReport, which depends on report inputs and layout
            // columns.
            switch ((FocusReport)iReportId)
            {
                case FocusReport.TrialBalance:
                case FocusReport.ProfitAndLoss:
                case FocusReport.TradingAccount:
                case FocusReport.TradingAndProfitAndLoss:
                case FocusReport.BalanceSheet:
                case FocusReport.FundsFlow:
                case FocusReport.CashFlow:
                case FocusReport.CashFlowAnalysis:
                case FocusReport.ReceivableAndPaybleBalance:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Special case for normal stock valuation report -
        /// In Show stock value = 0 with MRP mode and inner box -
        /// This is not a hierarchy type report.
        /// </summary>
        /// <param name="iReportId">Report id</param>
        /// <param name="arrInputs">List of id name pair - Inputs</param>
        /// <param name="oData">Report record object</param>
        /// <returns>boolean</returns>
        public bool IsStockHierarchyTypeReport(uint iReportId, IdValuePair[] arrInputs = null, _Reports oData = null)
        {
            // Only StockValuation can give true. Every other id falls out of the switch with
            // false.
            var isStockHierarchyTypeReport = false;

            switch ((FocusReport)iReportId)
            {
                case FocusReport.StockValuation:
                    // Requires inputs. With the default null arrInputs the result is false.
                    // Otherwise it is true when FConvert.GetInputValue for input id 2 gives a
                    // value above zero.
                    isStockHierarchyTypeReport = arrInputs != null && FConvert.GetInputValue(arrInputs, 2) > 0;
                    // The result is cleared again if any layout column has FieldId -2, or has 131
                    // or 132 in bits 16 to 23. For example, FieldId 0x00830005 masks to 0x830000,
                    // shifts to 0x83 (131) and so returns false.
                    if (isStockHierarchyTypeReport && oData != null && oData.Layout != null && oData.Layout.Columns != null && oData.Layout.Columns.Where(p => (p.FieldId == -2 || (((p.FieldId & 0xFF0000) >> 16) == 131) || (((p.FieldId & 0xFF0000) >> 16) == 132))).Count() > 0)
                    {
                        isStockHierarchyTypeReport = false;
                    }

                    break;
            }

            return isStockHierarchyTypeReport;
        }

        /// <summary>
        /// Get header group for input fields.
        /// </summary>
        /// <param name="oRec">Report Rec</param>
        /// <param name="oInputData">Print Input object</param>
        /// <param name="arrAgeingSlabs">List of ageing slab</param>
        /// <returns>List of header group</returns>
        public List<HeaderGroup> GetReportInputFields(RepRecord oRec, ReportPrintInput oInputData, string[] arrAgeingSlabs)
        {
            // The groups are added in a fixed order: Company fields, Report fields, Page fields,
            // Miscellaneous, and then one optional account, customer or vendor group. oInputData
            // is used without a null check and must be supplied.
            List<HeaderGroup> arrFieldGroup = null;
            HeaderGroup objFieldsData = null;
            string strGroupHeading = null;
            arrFieldGroup = new List<HeaderGroup>();

            // Group data for all companies
            objFieldsData = new HeaderGroup();
            // Company fields supplied in the input take precedence. Only a null or empty
            // CompanyFields list falls back to GetCompanyFields, which reads the current session
            // data.
            objFieldsData.GroupName = "Company fields";
            if (oInputData.CompanyFields != null && oInputData.CompanyFields.Count > 0)
            {
                objFieldsData.Fields = oInputData.CompanyFields.ToArray();
            }
            else
            {
                objFieldsData.Fields = GetCompanyFields(oInputData.CompanyImage);
            }

            arrFieldGroup.Add(objFieldsData);

            // Group data for Report Fields
            objFieldsData = new HeaderGroup();
            objFieldsData.GroupName = "Report fields";
            // oRec may be null here. GetReportFields then formats empty dates and gives an empty
            // period text.
            objFieldsData.Fields = GetReportFields(oRec, oInputData);
            arrFieldGroup.Add(objFieldsData);

            // Group data for Page Fields
            objFieldsData = new HeaderGroup();
            objFieldsData.GroupName = "Page fields";
            objFieldsData.Fields = GetPageFields(oInputData);
            arrFieldGroup.Add(objFieldsData);

            // Group data for Misc Fields
            objFieldsData = new HeaderGroup();
            objFieldsData.GroupName = "Miscellaneous";
            objFieldsData.Fields = GetMiscellaneousFields(oInputData);
            arrFieldGroup.Add(objFieldsData);

            // The ageing group is added only when a record exists and its report id is account,
            // customer or vendor type. The heading set by IsCustomerTypeReport becomes the group
            // name.
            if (oRec != null && IsCustomerTypeReport(oRec.ReportId, ref strGroupHeading))
            {
                objFieldsData = new HeaderGroup();
                objFieldsData.GroupName = strGroupHeading;

                // The formula field (id 111) is appended after the ageing fields, so it is always
                // the last entry in this group.
                var fields = GetAgeingFields(arrAgeingSlabs).ToList();
                fields.Add(AddFormulaField());
                objFieldsData.Fields = fields.ToArray();
                arrFieldGroup.Add(objFieldsData);
            }

            return arrFieldGroup;
        }

        /// <summary>
        /// Gets all hierarchy fields.
        /// </summary>
        /// <param name="arrDefualtFields">Id name pair array</param>
        /// <param name="iVoucherType">Voucher type</param>
        /// <returns>List of header group</returns>
        public List<HeaderGroup> GetVoucherFields(IdNamePair[] arrDefualtFields, int iVoucherType)
        {
            string strMasterType = null;
            HeaderGroup objFieldsGroupData = null;
            TemplateFields objField = null;
            TranMasterInfo objInfoTag = null;
            List<HeaderGroup> arrFieldGroup = null;
            List<TemplateFields> arrTransData = null;
            arrFieldGroup = new List<HeaderGroup>();

            // Masks the voucher type with VTTYPE.ALLVTTYPES converted to ushort and then narrows
            // the result to short. Only this masked value is compared in the "Account2" rename
            // below.
            short vtGroup = (short)(iVoucherType & (Convert.ToUInt16(VTTYPE.ALLVTTYPES)));

            // Exactly one group is returned, named "Transactions" with MasterId 1, and it holds
            // every voucher field.
            objFieldsGroupData = new HeaderGroup();
            objFieldsGroupData.MasterId = 1;
            objFieldsGroupData.GroupName = "Transactions";

            arrTransData = new List<TemplateFields>();

            // Masters is refreshed from the current data only when that list is non-null.
            // Otherwise the property keeps whatever an earlier call or caller assigned.
            if (TranSettings.DataStructs.CurrentData.get().Masters != null)
            {
                Masters = TranSettings.DataStructs.CurrentData.get().Masters;
            }

            // arrDefualtFields must not be null. Each entry's Tag is cast to TranMasterInfo, so a
            // Tag of another type throws InvalidCastException and a null Tag fails when DataType
            // is read.
            for (var iCounter = 0; iCounter < arrDefualtFields.Length; iCounter++)
            {
                objField = new TemplateFields();
                objField.FieldId = arrDefualtFields[iCounter].ID;
                objField.Name = arrDefualtFields[iCounter].Name;

                objInfoTag = (TranMasterInfo)arrDefualtFields[iCounter].Tag;
                objField.DataType = (MasterDataType)objInfoTag.DataType;
                objField.MasterType = objInfoTag.MasterType;
                // Only master-collection fields with MasterType above 1, an id below 5000 and an
                // id other than 24 are renamed and flagged. All other fields keep their given name
                // and raw id.
                if (objField.DataType == MasterDataType.MasterCollection && objField.MasterType > 1 && objField.FieldId < 5000 && objField.FieldId != 24)
                {
                    if (Masters != null)
                    {
                        // strMasterType is declared outside the loop and is not reset. It becomes
                        // null when no master matches, and when Masters is null it keeps the value
                        // from an earlier entry.
                        strMasterType = Masters.Where(p => p.ID == objField.MasterType).Select(p => p.Name).FirstOrDefault();
                    }

                    // The "~InvTag~" placeholder is replaced with the master name; otherwise the
                    // whole name becomes the master name. For example, "~InvTag~ code" with master
                    // "Item" becomes "Item code".
                    if (arrDefualtFields[iCounter].Name.Contains("~InvTag~"))
                    {
                        objField.Name = arrDefualtFields[iCounter].Name.Replace("~InvTag~", strMasterType);
                    }
                    else
                    {
                        objField.Name = strMasterType;
                    }

                    // Sets bit 0x20000000 for body fields and 0x10000000 for header fields. For
                    // example, header field 7 becomes 0x10000007, which is 268435463.
                    objField.FieldId = objField.FieldId | (objInfoTag.IsBodyField ? 0x20000000 : 0x10000000);
                }

                // The test reads the entry's original ID rather than objField.FieldId, so an entry
                // with ID 12 is renamed "Account2" even after the flag bit above has been added.
                if ((vtGroup == 8448 || vtGroup == 4096 || vtGroup == 3840) && arrDefualtFields[iCounter].ID == 12)
                {
                    objField.Name = "Account2";
                }
                // Every voucher field gets a single boxed integer 0 as its value.
                objField.Values = new Object[] { 0 };

                arrTransData.Add(objField);
            }

            objFieldsGroupData.Fields = arrTransData.ToArray();
            arrFieldGroup.Add(objFieldsGroupData);
            return arrFieldGroup;
        }

        /// <summary>
        /// Method to get fields details of company as
        /// array of Template fields.
        /// </summary>
        /// <param name="arrCompanyImage">Array of company image</param>
        /// <returns>Array of template fields</returns>
        private TemplateFields[] GetCompanyFields(byte[] arrCompanyImage)
        {
            // Ids come from a post-increment counter, so the four fields get 0 to 3 in the order
            // they are added.
            var iCounter = 0;
            List<TemplateFields> arrCompanyDetails = null;

            arrCompanyDetails = new List<TemplateFields>();

            // Name, address and user name are read from the current session data at call time. The
            // logo takes the caller's bytes with the Image data type.
            arrCompanyDetails.Add(GetFieldValue(iCounter++, "Company name", MasterDataType.Data, TranSettings.DataStructs.CurrentData.get().CompanyName));
            arrCompanyDetails.Add(GetFieldValue(iCounter++, "Company address", MasterDataType.Data, TranSettings.DataStructs.CurrentData.get().CompanyAddress));
            arrCompanyDetails.Add(GetFieldValue(iCounter++, "Company logo", MasterDataType.Image, arrCompanyImage));
            arrCompanyDetails.Add(GetFieldValue(iCounter++, "User name", MasterDataType.Data, TranSettings.DataStructs.CurrentData.get().UserName));

            return arrCompanyDetails.ToArray();
        }

        /// <summary>
        /// Add formula field such as "(2+3)".
        /// </summary>
        /// <returns>TemplateFields</returns>
        private TemplateFields AddFormulaField()
        {
            TemplateFields objField = null;

            objField = new TemplateFields();
            // Id 111 is also the id that IsAgeingFieldsInLayout collects formula text from and
            // that GetFieldProperties checks before offering the "Formula" property.
            objField.FieldId = 111;
            objField.Name = "Formula";
            objField.DataType = MasterDataType.Formula;
            // One null slot, unlike GetFieldValue, which stores the value it is given.
            objField.Values = new object[1];

            return objField;
        }

        /// <summary>
        /// Method to get Input data of report as
        /// array of Template fields.
        /// </summary>
        /// <param name="oRec">Report data</param>
        /// <param name="oInput">Report print input</param>
        /// <returns>Array of template fields</returns>
        private TemplateFields[] GetReportFields(RepRecord oRec, ReportPrintInput oInput)
        {
            // A post-decrement counter gives fixed fields ids counting down: Report name 0, Filter
            // text -1, Starting date -2, Ending date -3, Report period -4. Parameters added later
            // continue from -5. Input entries use their own ID, so they do not move the counter.
            var iCounter = 0;
            var iCounterI = 0;
            var iCounterJ = 0;
            List<TemplateFields> arrReportFields = null;
            arrReportFields = new List<TemplateFields>();

            Date objDate;

            arrReportFields.Add(GetFieldValue(iCounter--, "Report name", MasterDataType.Data, oInput.ReportName));
            arrReportFields.Add(GetFieldValue(iCounter--, "Filter text", MasterDataType.Data, oInput.FilterText));

            // The Date takes the calendar type from the input and is reused below for the ending
            // date.
            objDate = new Date(oInput.CalType);
            // With no record, date value 0 is formatted, which gives an empty text.
            objDate.Value = oRec == null ? 0 : oRec.StartingDate;
            var strDateFormat = objDate.ToString();

            // With a date format, the stored value is converted through IntToDate and passed to
            // FormatMethod as day, month and year. Without one, Date.ToString is used.
            if (!string.IsNullOrEmpty(oInput.DateFormat))
            {
                var objNewDate = new Date(oInput.CalType).IntToDate(objDate.Value);

                strDateFormat = objDate.FormatMethod(objNewDate.Day, objNewDate.Month, objNewDate.Year, oInput.DateFormat);
            }

            arrReportFields.Add(GetFieldValue(iCounter--, "Starting date", MasterDataType.Data, strDateFormat));
            // The same Date object is reused, so only its Value changes between the starting and
            // ending dates.
            objDate.Value = oRec == null ? 0 : oRec.EndingDate;
            strDateFormat = objDate.ToString();

            if (!string.IsNullOrEmpty(oInput.DateFormat))
            {
                var objNewDate = new Date(oInput.CalType).IntToDate(objDate.Value);

                strDateFormat = objDate.FormatMethod(objNewDate.Day, objNewDate.Month, objNewDate.Year, oInput.DateFormat);
            }

            arrReportFields.Add(GetFieldValue(iCounter--, "Ending date", MasterDataType.Data, strDateFormat));
            arrReportFields.Add(GetFieldValue(iCounter--, "Report period", MasterDataType.Data, GetReportPeriod(oRec, oInput.CalType, oInput.DateFormat)));

            ////Handle invalid Focus Reports
            if (oInput.ReportParameters == null)
            {
                ////Account or Account tree
                if (oRec != null)
                {
                    // Without report parameters, the first master's name and the code name are
                    // added with null field names, and each record input is added under its own
                    // ID. A null oRec adds nothing here.
                    if (oRec.Masters != null && oRec.Masters.Length != 0)
                    {
                        arrReportFields.Add(GetFieldValue(iCounter--, null, MasterDataType.Data, oRec.Masters[0].Name));
                    }

                    if (!string.IsNullOrEmpty(oRec.CodeName))
                    {
                        arrReportFields.Add(GetFieldValue(iCounter--, null, MasterDataType.Data, oRec.CodeName));
                    }

                    if (oRec.Inputs != null)
                    {
                        for (iCounterI = 0; iCounterI < oRec.Inputs.Length; iCounterI++)
                        {
                            arrReportFields.Add(GetFieldValue(oRec.Inputs[iCounterI].ID, null, MasterDataType.Data, oRec.Inputs[iCounterI].Value));
                        }
                    }
                }
            }
            else
            {
                // With parameters, each Master or Normal parameter adds at most one field. Other
                // FieldType values add nothing. oRec is dereferenced in this branch without a null
                // check, so a record is required here.
                for (iCounterI = 0; iCounterI < oInput.ReportParameters.Length; iCounterI++)
                {
                    switch (oInput.ReportParameters[iCounterI].FieldType)
                    {
                        case _FieldType.Master:
                            switch (oInput.ReportParameters[iCounterI].SelectionMode)
                            {
                                // Multiple selection shows only the first master's name, or an
                                // empty string when there are none, so the parameter still appears
                                // in the list.
                                case _SelectionMode.Multiple:
                                    if (oRec.Masters != null && oRec.Masters.Length != 0)
                                    {
                                        arrReportFields.Add(GetFieldValue(iCounter--, oInput.ReportParameters[iCounterI].FieldName, MasterDataType.Data, oRec.Masters[0].Name));
                                    }
                                    else
                                    {
                                        arrReportFields.Add(GetFieldValue(iCounter--, oInput.ReportParameters[iCounterI].FieldName, MasterDataType.Data, string.Empty));
                                    }

                                    break;
                                default:
                                    // Single selection shows the record's code name, or an empty
                                    // string when it has none.
                                    if (!string.IsNullOrEmpty(oRec.CodeName))
                                    {
                                        arrReportFields.Add(GetFieldValue(iCounter--, oInput.ReportParameters[iCounterI].FieldName, MasterDataType.Data, oRec.CodeName));
                                    }
                                    else
                                    {
                                        arrReportFields.Add(GetFieldValue(iCounter--, oInput.ReportParameters[iCounterI].FieldName, MasterDataType.Data, string.Empty));
                                    }

                                    break;
                            }

                            break;
                        case _FieldType.Normal:
                            // ControlId is narrowed to a byte before the enum cast, so only its
                            // low 8 bits decide the case. For example, 0x105 is treated as 5.
                            switch ((ReportInputType)(byte)oInput.ReportParameters[iCounterI].ControlId)
                            {
                                case ReportInputType.Table:
                                    if (!string.IsNullOrEmpty(oRec.CodeName))
                                    {
                                        arrReportFields.Add(GetFieldValue(iCounter--, oInput.ReportParameters[iCounterI].FieldName, MasterDataType.Data, oRec.CodeName));
                                    }
                                    else
                                    {
                                        arrReportFields.Add(GetFieldValue(iCounter--, oInput.ReportParameters[iCounterI].FieldName, MasterDataType.Data, string.Empty));
                                    }

                                    break;
                                default:
                                    // Finds the record input whose ID equals the parameter's
                                    // FieldId. The first match is added and the search stops. If
                                    // nothing matches, this parameter adds no field at all.
                                    if (oRec.Inputs != null)
                                    {
                                        for (iCounterJ = 0; iCounterJ < oRec.Inputs.Length; iCounterJ++)
                                        {
                                            if (oInput.ReportParameters[iCounterI].FieldId != oRec.Inputs[iCounterJ].ID)
                                            {
                                                continue;
                                            }

                                            arrReportFields.Add(GetFieldValue(oInput.ReportParameters[iCounterI].FieldId, oInput.ReportParameters[iCounterI].FieldName, MasterDataType.Data, oRec.Inputs[iCounterJ].Value));
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // With no inputs at all, the parameter still appears, with
                                        // value 0.
                                        arrReportFields.Add(GetFieldValue(oInput.ReportParameters[iCounterI].FieldId, oInput.ReportParameters[iCounterI].FieldName, MasterDataType.Data, 0));
                                    }

                                    break;
                            }

                            break;
                    }
                }
            }

            return arrReportFields.ToArray();
        }

        /// <summary>
        /// Method to get Report period information in [ ] format.
        /// </summary>
        /// <param name="objRec">Report data</param>
        /// <param name="objCalType">Calender type</param>
        /// <param name="sDateFormat">Date format</param>
        /// <returns>String of report period information in [ ] format.</returns>
        private static string GetReportPeriod(RepRecord objRec, CalendarType objCalType, string sDateFormat)
        {
            // A null record gives an empty string, so the "Report period" field still exists but
            // shows nothing.
            var sReportPeriod = string.Empty;
            if (objRec != null)
            {
                // The text starts with a space before the bracket. A full result looks like " [
                // <start> to <end> ]".
                sReportPeriod += " [ ";
                // A starting date of zero or less is replaced by "As on date ", giving " [ As on
                // date <end> ]". The ending date is always appended, even when it is zero.
                if (objRec.StartingDate > 0)
                {
                    var objStartingDate = new Date(objCalType) { Value = objRec.StartingDate };

                    if (!string.IsNullOrEmpty(sDateFormat))
                    {
                        var objStartDateTime = new Date(objCalType).IntToDate(objStartingDate.Value);
                        sReportPeriod += objStartingDate.FormatMethod(objStartDateTime.Day, objStartDateTime.Month, objStartDateTime.Year, sDateFormat) + " to ";
                    }
                    else
                    {
                        // string.Format calls the Date's ToString, so the result matches the
                        // unformatted text used in GetReportFields.
                        sReportPeriod += string.Format("{0} to ", objStartingDate);
                    }
                }
                else
                {
                    sReportPeriod += "As on date ";
                }

                var objEndingDate = new Date(objCalType);
                objEndingDate.Value = objRec.EndingDate;

                if (!string.IsNullOrEmpty(sDateFormat))
                {
                    var objEndDateTime = new Date(objCalType).IntToDate(objEndingDate.Value);
                    sReportPeriod += objEndingDate.FormatMethod(objEndDateTime.Day, objEndDateTime.Month, objEndDateTime.Year, sDateFormat) + " ]";
                }
                else
                {
                    sReportPeriod += string.Format("{0} ]", objEndingDate);
                }
            }

            return sReportPeriod;
        }

        /// <summary>
        /// Method to get fields details of report page as
        /// array of Template fields.
        /// </summary>
        /// <param name="oInput">Report print input</param>
        /// <returns>Array of template fields</returns>
        private TemplateFields[] GetPageFields(ReportPrintInput oInput)
        {
            List<TemplateFields> arrPageDetails = null;

            arrPageDetails = new List<TemplateFields>();

            // Fixed ids 14, 19 and 24 carry placeholder values: page number 1, total page 1 and
            // page type "Original".
            arrPageDetails.Add(GetFieldValue(14, "Page number", MasterDataType.Data, 1));
            arrPageDetails.Add(GetFieldValue(19, "Total page", MasterDataType.Data, 1));
            arrPageDetails.Add(GetFieldValue(24, "Page type", MasterDataType.Data, "Original"));

            // Today's date is taken for the calendar type but is used only when a date format is
            // given. The other branch uses the system clock's short date in the current culture
            // instead.
            var objCurrentDate = new Date(oInput.CalType).GetToday(oInput.CalType);
            var strCurrentDate = objCurrentDate.ToString();
            if (!string.IsNullOrEmpty(oInput.DateFormat))
            {
                DateTime objDateTime = new Date(oInput.CalType).IntToDate(objCurrentDate.Value);
                strCurrentDate = objCurrentDate.FormatMethod(objDateTime.Day, objDateTime.Month, objDateTime.Year, oInput.DateFormat);

                arrPageDetails.Add(GetFieldValue(16, "Print date", MasterDataType.Data, strCurrentDate));
            }
            else
            {
                arrPageDetails.Add(GetFieldValue(16, "Print date", MasterDataType.Data, DateTime.Now.ToShortDateString()));
            }

            // The print time always comes from the system clock in the current culture's short
            // time form, whatever the calendar or date format.
            arrPageDetails.Add(GetFieldValue(17, "Print time", MasterDataType.Data, DateTime.Now.ToShortTimeString()));

            return arrPageDetails.ToArray();
        }

        /// <summary>
        /// Method to get miscellaneous fields
        /// as array of Template fields.
        /// </summary>
        /// <param name="oInput">Report print input</param>
        /// <returns>Array of template fields</returns>
        private TemplateFields[] GetMiscellaneousFields(ReportPrintInput oInput)
        {
            List<TemplateFields> arrMiscDetails = null;

            arrMiscDetails = new List<TemplateFields>();

            // Ids 14, 16 and 17 repeat those used in GetPageFields, so field ids are distinct only
            // within a group and not across groups.
            arrMiscDetails.Add(GetFieldValue(14, "Login name", MasterDataType.Data, oInput.UserName));

            // Same date logic as the page fields: the calendar date is formatted only when a date
            // format is given, otherwise the system short date is used.
            var objCurrentDate = new Date(oInput.CalType).GetToday(oInput.CalType);
            var strCurrentDate = objCurrentDate.ToString();
            if (!string.IsNullOrEmpty(oInput.DateFormat))
            {
                DateTime objDateTime = new Date(oInput.CalType).IntToDate(objCurrentDate.Value);
                strCurrentDate = objCurrentDate.FormatMethod(objDateTime.Day, objDateTime.Month, objDateTime.Year, oInput.DateFormat);

                arrMiscDetails.Add(GetFieldValue(16, "Print date", MasterDataType.Data, strCurrentDate));
            }
            else
            {
                arrMiscDetails.Add(GetFieldValue(16, "Print date", MasterDataType.Data, DateTime.Now.ToShortDateString()));
            }

            arrMiscDetails.Add(GetFieldValue(17, "Print time", MasterDataType.Data, DateTime.Now.ToShortTimeString()));

            return arrMiscDetails.ToArray();
        }

        /// <summary>
        /// Method to get Ageing fields
        /// as array of Template fields.
        /// </summary>
        /// <param name="arrSlabs">Array of ageing slabs</param>
        /// <returns>Array of template fields</returns>
        private TemplateFields[] GetAgeingFields(string[] arrSlabs)
        {
            // Ends up holding the second element of the last slab pair read, which is then used as
            // the label for the final "above" field.
            string sFirstSlabUp = null;
            List<TemplateFields> arrAgeingDetails = null;

            arrAgeingDetails = new List<TemplateFields>();

            // Account is the only field here with a master type (1). All other ageing fields use
            // the default master type 0.
            arrAgeingDetails.Add(GetFieldValue(4, "Account", MasterDataType.MasterCollection, 0, 1));

            // Ids 25 to 27 are data fields with empty values and id 28 is a formula. These are
            // among the ids that IsAgeingFieldsInLayout flags.
            arrAgeingDetails.Add(GetFieldValue(25, "Ageing details", MasterDataType.Data, string.Empty));
            arrAgeingDetails.Add(GetFieldValue(26, "Ageing amounts", MasterDataType.Data, string.Empty));
            arrAgeingDetails.Add(GetFieldValue(27, "Ageing heading", MasterDataType.Data, string.Empty));
            arrAgeingDetails.Add(GetFieldValue(28, "Ageing balance", MasterDataType.Formula, 0));

            if (arrSlabs != null && arrSlabs.Length > 0)
            {
                var iFieldId = 30;
                // The slabs are read in pairs of label and upper label, and ids run from 30 up to
                // 36, so at most seven slabs are added. For {"0-30","30","31-60","60"}, id 30 is
                // "0-30", id 31 is "31-60", and the last field is "> 60". A trailing unpaired
                // element is ignored.
                for (int iCounter = 0; iCounter + 1 < arrSlabs.Length && iFieldId <= 36; iCounter += 2)
                {
                    arrAgeingDetails.Add(GetFieldValue(iFieldId++, arrSlabs[iCounter], MasterDataType.Formula, 0));
                    sFirstSlabUp = arrSlabs[iCounter + 1];
                }
            }
            else
            {
                // The seven default slabs take ids 30 to 36 when no slab array is given or it is
                // empty.
                arrAgeingDetails.Add(GetFieldValue(30, "Ageing slab 1", MasterDataType.Formula, 0));
                arrAgeingDetails.Add(GetFieldValue(31, "Ageing slab 2", MasterDataType.Formula, 0));
                arrAgeingDetails.Add(GetFieldValue(32, "Ageing slab 3", MasterDataType.Formula, 0));
                arrAgeingDetails.Add(GetFieldValue(33, "Ageing slab 4", MasterDataType.Formula, 0));
                arrAgeingDetails.Add(GetFieldValue(34, "Ageing slab 5", MasterDataType.Formula, 0));
                arrAgeingDetails.Add(GetFieldValue(35, "Ageing slab 6", MasterDataType.Formula, 0));
                arrAgeingDetails.Add(GetFieldValue(36, "Ageing slab 7", MasterDataType.Formula, 0));

                // This label forms the final field's name, giving "> Ageing slab7".
                sFirstSlabUp = "Ageing slab7";
            }

            // A one-element slab array skips the loop, so sFirstSlabUp is null and string.Format
            // gives the name "> ".
            arrAgeingDetails.Add(GetFieldValue(40, string.Format("> {0}", sFirstSlabUp), MasterDataType.Formula, 0));

            return arrAgeingDetails.ToArray();
        }

        /// <summary>
        /// Field value for printing.
        /// </summary>
        /// <param name="iFieldId">Field id</param>
        /// <param name="sFieldName">Field name</param>
        /// <param name="oDataType">Data type</param>
        /// <param name="oValue">Object - value</param>
        /// <param name="iMasterType">Master type</param>
        /// <returns>Template fields</returns>
        private TemplateFields GetFieldValue(int iFieldId, string sFieldName, MasterDataType oDataType, object oValue, int iMasterType = 0)
        {
            // Each field builder in this class goes through here. The value is wrapped in a
            // one-element Values array and the master type defaults to 0.
            TemplateFields objFieldData = null;

            objFieldData = new TemplateFields();
            objFieldData.FieldId = iFieldId;
            objFieldData.Name = sFieldName;
            objFieldData.DataType = oDataType;
            objFieldData.MasterType = iMasterType;
            objFieldData.Values = new Object[1] { oValue };

            return objFieldData;
        }

        /// <summary>
        /// Gets field properties.
        /// </summary>
        /// <param name="Type">Type of field</param>
        /// <param name="DataType">Master data type</param>
        /// <param name="FieldId">Field id</param>
        /// <param name="bBodyCanvas">Body canvas is visible in layout or not</param>
        /// <param name="bAttachmnetField">Attachmnet field is visible in layout or not</param>
        /// <param name="bStartPage">Start page field is visible in layout or not</param>
        /// <param name="arrInstalledPrinter">Installed printer</param>
        /// <returns>List of field property class</returns>
        public List<FieldPropertyClass> GetFieldProperties(ControlType Type, MasterDataType DataType, int FieldId = 0, bool bBodyCanvas = false, bool bAttachmnetField = false, bool bStartPage = false, object[] arrInstalledPrinter = null)
        {
            // idnpCombo starts null and is reassigned inside the cases. Each property receives
            // whatever list it holds at that moment, so moving a line across a reassignment
            // changes that property's data source.
            IdNamePair[] idnpCombo = null;
            IdNamePair[] idnpBoolean = null;
            List<FieldPropertyClass> lstFieldProperties = null;
            lstFieldProperties = new List<FieldPropertyClass>();

            // Id 0 maps to "False" and id 1 to "True", the text that Convert.ToString gives for
            // each bool.
            idnpBoolean = new IdNamePair[2];
            idnpBoolean[0] = new IdNamePair(0, Convert.ToString(false));
            idnpBoolean[1] = new IdNamePair(1, Convert.ToString(true));

            FieldPropertyClass fieldData;

            // Control types without a case return an empty list.
            switch (Type)
            {
                // Lines get position, size, colour and thickness, all with no data source because
                // idnpCombo is still null.
                case ControlType.Line:
                    lstFieldProperties.Add(InitPropertyClass("lblLeft", "Position", ColumnType.Int, "Left", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblTop", "Position", ColumnType.Int, "Top", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblWidth", "Size", ColumnType.Int, "Width", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblHeight", "Size", ColumnType.Int, "Height", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Line Color", "Color", ColumnType.Color, "BorderColor", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Border Thickness", "Size", ColumnType.Int, "BorderThickness", idnpCombo));
                    break;

                case ControlType.Image:
                    lstFieldProperties.Add(InitPropertyClass("lblLeft", "Position", ColumnType.Int, "Left", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblTop", "Position", ColumnType.Int, "Top", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblWidth", "Size", ColumnType.Int, "Width", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblHeight", "Size", ColumnType.Int, "Height", idnpCombo));
                    // Image is the only case whose boolean property uses idnpBoolean.
                    lstFieldProperties.Add(InitPropertyClass("Image as background", "Misc", ColumnType.Bool, "IsImageBackground", idnpBoolean));
                    break;

                case ControlType.Rectangle:
                case ControlType.Ellipse:
                    lstFieldProperties.Add(InitPropertyClass("lblLeft", "Position", ColumnType.Int, "Left", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblTop", "Position", ColumnType.Int, "Top", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblWidth", "Size", ColumnType.Int, "Width", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblHeight", "Size", ColumnType.Int, "Height", idnpCombo));
                    // Rectangle and Ellipse share the same properties: fill and border colours in
                    // the "Header" group plus a border thickness.
                    lstFieldProperties.Add(InitPropertyClass("Fill Color", "Header", ColumnType.Color, "BackColor", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Border Color", "Header", ColumnType.Color, "BorderColor", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Border Thickness", "Size", ColumnType.Int, "BorderThickness", idnpCombo));
                    break;

                case ControlType.BodyCanvas:
                    // When true, the grid as a whole is being edited. When false, a single body
                    // column is being edited, and the branch below builds per-column properties.
                    if (bBodyCanvas)
                    {
                        // The grid line options come from the GridLineType members returned by
                        // EnumUtils.GetEnumMembers, copied into IdNamePair entries.
                        idnpCombo = EnumUtils.GetEnumMembers(GridLineType.Blank, true).Select(p => new IdNamePair(p.ID, p.Name)).ToArray();

                        lstFieldProperties.Add(InitPropertyClass("Skip a line between row", "Grid", ColumnType.Bool, "IsSkipLineBetweenRow", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("lblShowGridLine", "Grid", ColumnType.Bool, "ShowGridLineType", idnpCombo));
                        lstFieldProperties.Add(InitPropertyClass("lblGridColor", "Grid", ColumnType.Color, "BorderColor", idnpCombo));
                        lstFieldProperties.Add(InitPropertyClass("lblGridThickNess", "Grid", ColumnType.Int, "BorderThickness", idnpCombo));
                        lstFieldProperties.Add(InitPropertyClass("lblBackColor", "Grid", ColumnType.Color, "BackColor", idnpCombo));
                        lstFieldProperties.Add(InitPropertyClass("lblLeft", "Position", ColumnType.Int, "Left", idnpCombo));
                        lstFieldProperties.Add(InitPropertyClass("lblTop", "Position", ColumnType.Int, "Top", idnpCombo));
                        lstFieldProperties.Add(InitPropertyClass("lblWidth", "Size", ColumnType.Int, "Width", idnpCombo));
                        lstFieldProperties.Add(InitPropertyClass("lblHeight", "Size", ColumnType.Int, "Height", idnpCombo));
                        lstFieldProperties.Add(InitPropertyClass("Prefix column name in print under previous column", "Grid", ColumnType.Bool, "IsPrefixColumnNamePUPC", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("Body length is variable", "Grid", ColumnType.Bool, "IsBodyLengthVariable", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("Print balance b/f", "Grid", ColumnType.Bool, "IsDisplayPrevPageBalance", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("Add balance b/f to page total", "Grid", ColumnType.Bool, "IsAddBalbfToPageTotal", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("Do not print partial item", "Grid", ColumnType.Bool, "IsDonotPrintPartialItem", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("Hide item under set", "Grid", ColumnType.Bool, "IsHideItemUnderItemSet", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("Body position,if header skipped", "Grid", ColumnType.Int, "BodyPositionIfHeaderSkip", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("Print total on every page", "Grid", ColumnType.Bool, "IsPrintTotalOnEveryPage", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("Do not show header", "Grid", ColumnType.Bool, "IsDoNotShowGridHeader", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("Alternate row color", "Grid", ColumnType.Bool, "IsAlternateRowColor", idnpBoolean));
                        // SelectField properties get a null data source here.
                        lstFieldProperties.Add(InitPropertyClass("Group by", "Data", ColumnType.SelectField, "GroupBy", null));
                        lstFieldProperties.Add(InitPropertyClass("Order by", "Data", ColumnType.SelectField, "OrderBy", null));
                        lstFieldProperties.Add(InitPropertyClass("Club by", "Data", ColumnType.SelectField, "ClubBy", null));
                        lstFieldProperties.Add(InitPropertyClass("Default font", "Font", ColumnType.SelectField, "DefaultFont", null));
                        lstFieldProperties.Add(InitPropertyClass("Heading font", "Font", ColumnType.SelectField, "HeadingFont", null));
                        lstFieldProperties.Add(InitPropertyClass("Total font", "Font", ColumnType.SelectField, "TotalFont", null));

                        lstFieldProperties.Add(InitPropertyClass("Namespace", "External Module", ColumnType.String, "ExternalModuleNamespace", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("Class", "External Module", ColumnType.String, "ExternalModuleClass", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("Function", "External Module", ColumnType.String, "ExternalModuleFunction", idnpBoolean));
                    }
                    else
                    {
                        lstFieldProperties.Add(InitPropertyClass("AliasName", "Column", ColumnType.String, "Alias", idnpCombo));
                        lstFieldProperties.Add(InitPropertyClass("GroupName", "Column", ColumnType.String, "GroupName", idnpCombo));
                        lstFieldProperties.Add(InitPropertyClass("Heading2", "Column", ColumnType.String, "Heading2", idnpCombo));
                        // The three-argument overload makes a read-only string property with an
                        // empty group name. It sorts ahead of every other group in the final
                        // ordering.
                        lstFieldProperties.Add(InitPropertyClass("ColumnName", string.Empty, "Column"));

                        // Only the formula column (id 111, as built by AddFormulaField) gets an
                        // editable formula text.
                        if (FieldId == 111)
                        {
                            lstFieldProperties.Add(InitPropertyClass("Formula", "Column", ColumnType.String, "Formula", idnpCombo));
                        }

                        lstFieldProperties.Add(InitPropertyClass("lblWidth", "ColumnWidth", ColumnType.Int, "ColumnWidth", idnpCombo));

                        // Number and Formula columns get the total, comma and sign options. Only
                        // Formula columns also get "Decimal in Column".
                        if (DataType == MasterDataType.Formula || DataType == MasterDataType.Number)
                        {
                            if (DataType == MasterDataType.Formula)
                            {
                                lstFieldProperties.Add(InitPropertyClass("Decimal in Column", "Column", ColumnType.LiveValue, "DecimalInColumn", idnpCombo));
                            }

                            lstFieldProperties.Add(InitPropertyClass("Do not show total", "Column", ColumnType.Bool, "DontShowTotal", idnpBoolean));
                            lstFieldProperties.Add(InitPropertyClass("Insert commas", "Column", ColumnType.Bool, "InsertCommas", idnpBoolean));
                            // Sign choices: 0 None, 1 Dr/Cr, 2 +/-, 3 Reverse Sign. The same list
                            // is built again for text blocks further down.
                            idnpCombo = new IdNamePair[]
                            {
                                new IdNamePair { ID = 0, Name = "None" },
                                new IdNamePair { ID = 1, Name = "Dr/Cr" },
                                new IdNamePair { ID = 2, Name = "+/-" },
                                new IdNamePair { ID = 3, Name = "Reverse Sign" }
                            };
                            lstFieldProperties.Add(InitPropertyClass("Sign", "Column", ColumnType.Bool, "Sign", idnpCombo));
                        }

                        lstFieldProperties.Add(InitPropertyClass("Hide column", "Column", ColumnType.Bool, "HideColumn", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("mnuWordwrap", "Column", ColumnType.Bool, "WordWrap", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("Print under previous column", "Column", ColumnType.Bool, "PrintUnderPreviousColumn", idnpBoolean));
                        lstFieldProperties.Add(InitPropertyClass("Print in Line-2", "Column", ColumnType.Bool, "PrintInLine2", idnpBoolean));

                        // One alignment list serves both the cell and the heading alignment.
                        idnpCombo = GetComboValues(ComboSourceType.Alignment);
                        lstFieldProperties.Add(InitPropertyClass("Alignment", "Column", ColumnType.Bool, "Alignment", idnpCombo));
                        lstFieldProperties.Add(InitPropertyClass("Alignment(Heading)", "Column", ColumnType.Bool, "HeadingAlignment", idnpCombo));
                        lstFieldProperties.Add(InitPropertyClass("Font", "Column", ColumnType.SelectField, "ColumnFont", null));

                        idnpCombo = EnumUtils.GetEnumMembers(RoundingType.None, true).Select(p => new IdNamePair(p.ID, p.Name)).ToArray();
                        lstFieldProperties.Add(InitPropertyClass("Round type", "Numeric", ColumnType.Bool, "RoundOffType", idnpCombo));
                        lstFieldProperties.Add(InitPropertyClass("Round upto", "Numeric", ColumnType.Int, "RoundUptoValue", idnpCombo));

                        idnpCombo = EnumUtils.GetEnumMembers(InvoiceFunction.None, true).Select(p => new IdNamePair(p.ID, p.Name)).ToArray();
                        lstFieldProperties.Add(InitPropertyClass("Function", "Numeric", ColumnType.Bool, "FunctionType", idnpCombo));
                        // The condition property is given the InvoiceFunction list, which
                        // idnpCombo still holds from the previous step.
                        fieldData = InitPropertyClass("mnuCondition", "Column", ColumnType.SelectField, "ColumnCondition", idnpCombo);
                        lstFieldProperties.Add(fieldData);
                    }

                    break;

                case ControlType.Table:
                    lstFieldProperties.Add(InitPropertyClass("lblLeft", "Position", ColumnType.Int, "Left", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblTop", "Position", ColumnType.Int, "Top", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblWidth", "Size", ColumnType.Int, "Width", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblHeight", "Size", ColumnType.Int, "Height", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblText", "Misc", ColumnType.String, "Text", idnpCombo));
                    // The Table case's Text and Fill Color entries have no data source, since
                    // idnpCombo is still null at this point.
                    lstFieldProperties.Add(InitPropertyClass(Convert.ToString("Fill Color"), "Header", ColumnType.Color, "BackColor", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Alternate row color", "Header", ColumnType.Bool, "WordWrap", idnpBoolean));
                    lstFieldProperties.Add(InitPropertyClass("Total Row", "Misc", ColumnType.LiveValue, "TotalRow", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Total Column", "Misc", ColumnType.LiveValue, "TotalColumn", idnpCombo));
                    // Direction choices for the table: 0 left to right, 1 right to left.
                    idnpCombo = new IdNamePair[]
                                                                  {
                                                                      new IdNamePair { ID = 0, Name = "LeftToRight" },
                                                                      new IdNamePair { ID = 1, Name = "RightToLeft" }
                                                                  };

                    lstFieldProperties.Add(InitPropertyClass("Alignment", "Misc", ColumnType.Bool, "Align", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Editable", "Misc", ColumnType.Bool, "IsEditable", idnpBoolean));
                    break;

                case ControlType.Area:
                    lstFieldProperties.Add(InitPropertyClass("lblLeft", "Position", ColumnType.Int, "Left", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblTop", "Position", ColumnType.Int, "Top", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblWidth", "Size", ColumnType.Int, "Width", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblHeight", "Size", ColumnType.Int, "Height", idnpCombo));
                    fieldData = InitPropertyClass("mnuCondition", "Misc", ColumnType.SelectField, "Condition", idnpCombo);
                    lstFieldProperties.Add(fieldData);
                    lstFieldProperties.Add(InitPropertyClass("lblBorderColor", "Header", ColumnType.Color, "BorderColor", idnpCombo));
                    // Display Border uses the Byte column type with the true/false list as its
                    // source.
                    lstFieldProperties.Add(InitPropertyClass(Convert.ToString("Display Border"), "Header", ColumnType.Byte, "DisplayBorder", idnpBoolean));
                    // Page selection ids 0 to 4. The first four names are menu keys; the last is
                    // given as plain text.
                    idnpCombo = new IdNamePair[]
                                                                  {
                                                                      new IdNamePair { ID = 0, Name = "mnuEveryPage" },
                                                                      new IdNamePair { ID = 1, Name = "mnuFirstPage" },
                                                                      new IdNamePair { ID = 2, Name = "mnuLastPage" },
                                                                      new IdNamePair { ID = 3, Name = "mnuContinuedPage" },
                                                                      new IdNamePair { ID = 4, Name = "Every page (page total)" }
                                                                  };

                    lstFieldProperties.Add(InitPropertyClass("PageSelect", "Misc", ColumnType.Bool, "PageSelect", idnpCombo));

                    // Positioning choices are bound to "AutoExpand": 0 Fixed, 1 Relative.
                    idnpCombo = new IdNamePair[]
                                                                  {
                                                                      new IdNamePair { ID = 0, Name = "Fixed" },
                                                                      new IdNamePair { ID = 1, Name = "Relative" }
                                                                  };

                    lstFieldProperties.Add(InitPropertyClass("Positioning", "Misc", ColumnType.Bool, "AutoExpand", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Ignore for Page After Previous Page", "Misc", ColumnType.Bool, "IgnorePageAfterPreviousPage", idnpBoolean));
                    break;

                case ControlType.Textblock:
                case ControlType.Statictext:
                case ControlType.Formula:
                    lstFieldProperties.Add(InitPropertyClass("lblLeft", "Position", ColumnType.Int, "Left", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblTop", "Position", ColumnType.Int, "Top", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblWidth", "Size", ColumnType.Int, "Width", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblHeight", "Size", ColumnType.Int, "Height", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblText", "Misc", ColumnType.String, "Text", idnpCombo));

                    // Static text gets only position, text, font and alignment. Text blocks and
                    // formulas also get formatting options.
                    if (Type != ControlType.Statictext)
                    {
                        // The date format and separator are stored through the DecimalInColumn and
                        // SuffixForAmtInWords bindings, the same binding names the numeric branch
                        // below uses for other settings.
                        if (DataType == MasterDataType.Date)
                        {
                            idnpCombo = EnumUtils.GetEnumMembers(StandardDataFormat.Default, true).Select(p => new IdNamePair(p.ID, p.Name)).ToArray();
                            lstFieldProperties.Add(InitPropertyClass("DateFormat", "Date", ColumnType.Bool, "DecimalInColumn", idnpCombo));
                            lstFieldProperties.Add(InitPropertyClass("Seperator", "Date", ColumnType.String, "SuffixForAmtInWords", idnpCombo));
                        }
                        else
                        {
                            // The non-date branch covers numeric formatting: decimals, function,
                            // amount in words, commas, rounding, suffix, zero label, sign and case
                            // style.
                            lstFieldProperties.Add(InitPropertyClass("Decimal in Column", "Numeric", ColumnType.LiveValue, "DecimalInColumn", idnpCombo));
                            idnpCombo = EnumUtils.GetEnumMembers(InvoiceFunction.None, true).Select(p => new IdNamePair(p.ID, p.Name)).ToArray();
                            lstFieldProperties.Add(InitPropertyClass("Function", "Numeric", ColumnType.Bool, "FunctionType", idnpCombo));
                            idnpCombo = EnumUtils.GetEnumMembers(AmountInWordsType.None, true).Select(p => new IdNamePair(p.ID, p.Name)).ToArray();
                            lstFieldProperties.Add(InitPropertyClass("Amount in words", "Numeric", ColumnType.Bool, "AmountInWords", idnpCombo));
                            lstFieldProperties.Add(InitPropertyClass("Insert commas", "Numeric", ColumnType.Bool, "InsertComma", idnpBoolean));
                            idnpCombo = EnumUtils.GetEnumMembers(RoundingType.None, true).Select(p => new IdNamePair(p.ID, p.Name)).ToArray();
                            lstFieldProperties.Add(InitPropertyClass("Round type", "Numeric", ColumnType.Bool, "RoundOffType", idnpCombo));
                            lstFieldProperties.Add(InitPropertyClass("Round upto", "Numeric", ColumnType.Int, "RoundUptoValue", idnpCombo));
                            lstFieldProperties.Add(InitPropertyClass("Suffix for Amount in words", "Numeric", ColumnType.String, "SuffixForAmtInWords", idnpCombo));
                            lstFieldProperties.Add(InitPropertyClass("Label for zero value", "Numeric", ColumnType.String, "Labelforzerovalue", idnpCombo));
                            idnpCombo = new IdNamePair[]
                                                                          {
                                                                              new IdNamePair { ID = 0, Name = "None" },
                                                                              new IdNamePair { ID = 1, Name = "Dr/Cr" },
                                                                              new IdNamePair { ID = 2, Name = "+/-" },
                                                                              new IdNamePair { ID = 3, Name = "Reverse Sign" }
                                                                          };

                            lstFieldProperties.Add(InitPropertyClass("Sign", "Numeric", ColumnType.Bool, "Sign", idnpCombo));
                            idnpCombo = EnumUtils.GetEnumMembers(CaseStyle.Titlecase, true).Select(p => new IdNamePair(p.ID, p.Name)).ToArray();
                            lstFieldProperties.Add(InitPropertyClass("Case styles", "Numeric", ColumnType.Bool, "CaseStyles", idnpCombo));
                        }
                    }

                    // The colour, font and size entries take whatever idnpCombo holds after the
                    // branch above: null for static text, the date formats for dates, or the case
                    // styles otherwise.
                    lstFieldProperties.Add(InitPropertyClass("lblTextColor", "Font", ColumnType.Color, "TextColor", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblFontName", "Font", ColumnType.Font, "TextFont", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblFontSize", "Font", ColumnType.Int, "FontSize", idnpCombo));

                    idnpCombo = GetComboValues(ComboSourceType.FontWeight);
                    lstFieldProperties.Add(InitPropertyClass("lblFontWeight", "Font", ColumnType.Bool, "FontWeight", idnpCombo));

                    idnpCombo = GetComboValues(ComboSourceType.FontStyle);
                    lstFieldProperties.Add(InitPropertyClass("lblFontStyle", "Font", ColumnType.Bool, "FontStyle", idnpCombo));

                    idnpCombo = GetComboValues(ComboSourceType.FontEffect);
                    lstFieldProperties.Add(InitPropertyClass("lblFontEffect", "Font", ColumnType.Bool, "FontEffect", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("lblBackColor", "Font", ColumnType.Color, "BackColor", idnpCombo));

                    idnpCombo = GetComboValues(ComboSourceType.Alignment);
                    lstFieldProperties.Add(InitPropertyClass("Alignment", "Misc", ColumnType.Bool, "Alignment", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("mnuWordwrap", "Misc", ColumnType.Bool, "WordWrap", idnpBoolean));
                    break;
                case ControlType.Maincanvas:
                    // Report type ids 0 to 5, from the normal report through label and
                    // multi-column layouts to invoice.
                    idnpCombo = new IdNamePair[]
                                                                  {
                                                                      new IdNamePair { ID = 0, Name = "mnuNormalReport" },
                                                                      new IdNamePair { ID = 1, Name = "mnuLabelAcross" },
                                                                      new IdNamePair { ID = 2, Name = "mnuLabelDown" },
                                                                      new IdNamePair { ID = 3, Name = "mnuMultiColumnAcross" },
                                                                      new IdNamePair { ID = 4, Name = "mnuMultiColumnDown" },
                                                                      new IdNamePair { ID = 5, Name = "Invoice" }
                                                                  };

                    lstFieldProperties.Add(InitPropertyClass("mnuReportType", "Misc", ColumnType.Bool, "ReportType", idnpCombo));
                    // The installed-printer array is passed straight through as the data source
                    // and is null when not supplied.
                    lstFieldProperties.Add(InitPropertyClass("lblPrinter", "Printer", ColumnType.Bool, "DefaultPrinter", arrInstalledPrinter));
                    lstFieldProperties.Add(InitPropertyClass("Number of copies", "Printer", ColumnType.LiveValue, "NoOfCopies", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Print in draft mode", "Printer", ColumnType.Bool, "IsPrintInDraftMode", idnpBoolean));
                    lstFieldProperties.Add(InitPropertyClass("Do not print quantity for modifiers ", "Misc", ColumnType.Byte, "IsDonotPrintQuantityforModifiers", idnpBoolean));

                    // The start-page and attachment options appear only when the caller's flags
                    // ask for them.
                    if (bStartPage)
                    {
                        lstFieldProperties.Add(InitPropertyClass("Page After Previous Page", "Printer", ColumnType.Bool, "IsPageAfterPreviousPage", idnpBoolean));
                    }

                    if (bAttachmnetField)
                    {
                        lstFieldProperties.Add(InitPropertyClass("Attach Documents", "Printer", ColumnType.SelectField, "AttachDocuments", null));
                    }

                    // The label size, gap and per-page entries that follow also receive this
                    // modifier list as their source.
                    idnpCombo = new IdNamePair[]
                                                                  {
                                                                      new IdNamePair { ID = 0, Name = "Print all modifiers" },
                                                                      new IdNamePair { ID = 1, Name = "Print modifiers for rate > 0" }
                                                                  };

                    lstFieldProperties.Add(InitPropertyClass("Modifier option", "Misc", ColumnType.Bool, "ModifierOption", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Don't include suspend amount", "Misc", ColumnType.Bool, "IsSuspendNet", idnpBoolean));
                    lstFieldProperties.Add(InitPropertyClass("Label width", "Label priting", ColumnType.Int, "ColumnWidth", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Label height", "Label priting", ColumnType.Int, "ColumnHeight", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Horizontal gap", "Label priting", ColumnType.Int, "HorizontalGap", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Vertical gap", "Label priting", ColumnType.Int, "VerticalGap", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Rows per page", "Label priting", ColumnType.LiveValue, "RowsPerPage", idnpCombo));
                    lstFieldProperties.Add(InitPropertyClass("Columns per page", "Label priting", ColumnType.LiveValue, "ColumnsPerPage", idnpCombo));
                    break;
            }

            // Sorted by group name only. OrderBy is stable, so properties keep their insertion
            // order within each group, and the empty-named group comes first.
            lstFieldProperties = lstFieldProperties.OrderBy(s => s.GroupName).ToList();

            return lstFieldProperties;
        }

        /// <summary>
        /// Init property class.
        /// </summary>
        /// <param name="PropertyName">Name of property</param>
        /// <param name="GroupName">Group name of property</param>
        /// <param name="type">Type type</param>
        /// <param name="BindingName">Name of binding</param>
        /// <param name="source">Id name pair</param>
        /// <returns>Object of field property class</returns>
        private FieldPropertyClass InitPropertyClass(string PropertyName, string GroupName, ColumnType type, string BindingName, object[] source)
        {
            // Copies the four arguments as given. The data source is kept as the passed array
            // itself, and can be null.
            FieldPropertyClass propClass = new FieldPropertyClass();
            propClass.PropertyName = PropertyName;
            propClass.DataSource = source;
            propClass.GroupName = GroupName;
            propClass.BindingName = BindingName;
            // Each listed ColumnType is copied across unchanged. A value outside these cases
            // leaves ColumnType unassigned here.
            switch (type)
            {
                case ColumnType.Numeric:
                    propClass.ColumnType = ColumnType.Numeric;
                    break;

                case ColumnType.String:
                    propClass.ColumnType = ColumnType.String;
                    break;
                case ColumnType.Bool:
                    propClass.ColumnType = ColumnType.Bool;
                    break;
                case ColumnType.Int:
                    propClass.ColumnType = ColumnType.Int;
                    break;
                case ColumnType.LiveValue:
                    propClass.ColumnType = ColumnType.LiveValue;
                    break;
                case ColumnType.Color:
                    propClass.ColumnType = ColumnType.Color;
                    break;
                case ColumnType.Font:
                    propClass.ColumnType = ColumnType.Font;
                    break;
                case ColumnType.Byte:
                    propClass.ColumnType = ColumnType.Byte;
                    break;
                case ColumnType.DateTime:
                    propClass.ColumnType = ColumnType.DateTime;
                    break;
                case ColumnType.SelectField:
                    propClass.ColumnType = ColumnType.SelectField;
                    break;
            }

            return propClass;
        }

        /// <summary>
        /// Init property class.
        /// </summary>
        /// <param name="PropertyName">Name of property</param>
        /// <param name="GroupName">Group name of property</param>
        /// <param name="BindingName">Name of binding</param>
        /// <returns>Object of field property class</returns>
        private FieldPropertyClass InitPropertyClass(string PropertyName, string GroupName, string BindingName)
        {
            // Used only for the body column name: a read-only string property with no data source.
            FieldPropertyClass fieldPropClass = new FieldPropertyClass();
            fieldPropClass.PropertyName = PropertyName;
            fieldPropClass.GroupName = GroupName;
            fieldPropClass.BindingName = BindingName;
            fieldPropClass.IsReadOnly = true;
            fieldPropClass.ColumnType = ColumnType.String;
            return fieldPropClass;
        }

        /// <summary>
        /// Get combo values.
        /// </summary>
        /// <param name="oType">Combo source type</param>
        /// <returns>IdNamePair array</returns>
        private IdNamePair[] GetComboValues(ComboSourceType oType)
        {
            // A new array is built on each call, so callers cannot affect each other's lists.
            // ComboSourceType.Boolean has no case and returns null.
            switch (oType)
            {
                case ComboSourceType.FontWeight:
                    return new IdNamePair[]
                    {
                        new IdNamePair() { ID = 0, Name = "cmbRegular" },
                        new IdNamePair() { ID = 1, Name = "cmbBold" }
                    };
                case ComboSourceType.FontStyle:
                    return new IdNamePair[]
                    {
                        new IdNamePair() { ID = 0, Name = "cmbNormal" },
                        new IdNamePair() { ID = 1, Name = "cmbItalic" },
                        new IdNamePair() { ID = 2, Name = "cmbOblique" }
                    };
                case ComboSourceType.Alignment:
                    return new IdNamePair[]
                    {
                        new IdNamePair() { ID = 0, Name = "cmbLeft" },
                        new IdNamePair() { ID = 1, Name = "cmbCenter" },
                        new IdNamePair() { ID = 2, Name = "cmbRight" }

                    };
                case ComboSourceType.FontEffect:
                    // Font effect ids 0 to 4, from none through strikethrough.
                    return new IdNamePair[]
                    {
                        new IdNamePair() { ID = 0, Name = "lblNone" },
                        new IdNamePair() { ID = 1, Name = "cmbBaseline" },
                        new IdNamePair() { ID = 2, Name = "cmbOverline" },
                        new IdNamePair() { ID = 3, Name = "cmbUnderline" },
                        new IdNamePair() { ID = 4, Name = "cmbStrikethrough" }
                    };
            }

            return null;
        }
    }
}
