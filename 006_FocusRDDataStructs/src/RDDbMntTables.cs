/*
 * Produces SQL Server scripts for a set of tables whose names end in a year id. GetRDTables goes
 * through the given year ids and, for each year, pairs a running index, a script and a label,
 * calling one private builder per table. The calls are ordered so that each referenced table comes
 * before any table whose foreign key points at it. For year 0 every builder emits a CREATE TABLE
 * (a few behind an existence check). For a positive year many builders copy the previous year's
 * table with SELECT INTO instead; that copy brings columns and rows but no keys, so
 * CreateConstraints is queued for those years before the tables that need the copied keys.
 * GetRDAlters returns scripts for one year that add columns, tables, menu rows and rights rows
 * only when they are absent, plus a few unguarded updates.
 */
using Focus.Common.DataStructs;
using System.Collections.Generic;
using System.Text;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Has no fields, so each method depends only on its arguments and builds new strings with
    /// string.Format or StringBuilder. The year id becomes part of every table and constraint name.
    /// For example, year 3 yields cCore_Reports_3 with key pk_cCore_Reports_3, which keeps the
    /// names of different years apart within the schema.
    /// </summary>
    public class RDDbMntTables
    {
        /// <summary>
        /// Returns one entry per script, in an order where referenced tables come first. For each
        /// year id, in array order, it adds 62 entries, or 63 for a positive year because
        /// CreateConstraints is added too. Each entry carries the running index, the SQL text from
        /// a builder, and a label made of the table name and the year. Example: for {0, 1}, year 0
        /// takes indexes 1 to 62 and year 1 takes 63 to 125. An empty array gives an empty result,
        /// and a null array throws when Length is read.
        /// </summary>
        public IdNamePair[] GetRDTables(int[] arrYearIds)
        {
            int iCtr = 0;
            // The running index given to each entry. The for initializer sets it to 1 and nothing
            // resets it between years, so it keeps growing across the whole array and no two
            // entries in the result share a number.
            int iIndex = 0;
            List<IdNamePair> lstCreateScript = null;

            // Filled in year order and turned into the returned array at the end. Entries are only
            // ever added, never removed or reordered.
            lstCreateScript = new List<IdNamePair>();

            // iCtr walks the year ids, while iIndex is post-incremented inside every Add, so each
            // Add uses up exactly one number. Duplicate year ids are not filtered: a repeated year
            // produces its scripts and labels again with new indexes.
            for (iCtr = 0, iIndex = 1; iCtr < arrYearIds.Length; iCtr++)
            {
                // The invoice layout table comes first because in year 0 the page table references
                // its key, and the header and body tables then reference the page key. For a
                // positive year, the copy reads the same table of the previous year; for example,
                // year 2 reads cCore_InvoiceLayout_1, which must already exist when this script
                // runs.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_InvoiceLayout(arrYearIds[iCtr])
                                                        , string.Format("cCore_InvoiceLayout_{0}", arrYearIds[iCtr])));

                // The year-0 page table has a foreign key to
                // cCore_InvoiceLayout_{year}(iLayoutId), so it must follow the layout entry.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_InvoicePage(arrYearIds[iCtr])
                                                        , string.Format("cCore_InvoicePage_{0}", arrYearIds[iCtr])));

                // The year-0 header table references cCore_InvoicePage_{year}(iPageId), which is
                // why it follows the page entry.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_InvoiceHeader(arrYearIds[iCtr])
                                                        , string.Format("cCore_InvoiceHeader_{0}", arrYearIds[iCtr])));

                // The body table also references the page key in its year-0 form, so it too must
                // stay after the page entry.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_InvoiceBody(arrYearIds[iCtr])
                                                        , string.Format("cCore_InvoiceBody_{0}", arrYearIds[iCtr])));

                // The numeric property table has no foreign key in its year-0 form, so its
                // position depends on no key.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_InvoiceNumericProperty(arrYearIds[iCtr])
                                                        , string.Format("cCore_InvoiceNumericProperty_{0}", arrYearIds[iCtr])));

                // cCore_Reports must come before every report table below whose year-0 CREATE
                // TABLE references cCore_Reports_{year}(iReportId). These are the query, layouts,
                // parameter, grouping, transaction set and folder tables, and later the report
                // user table.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_Reports(arrYearIds[iCtr])
                                                        , string.Format("cCore_Reports_{0}", arrYearIds[iCtr])));

                // The query table's year-0 form has no primary key, only a foreign key to the
                // reports table just created.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_RDQuery(arrYearIds[iCtr])
                                                        , string.Format("cCore_RDQuery_{0}", arrYearIds[iCtr])));

                // Layouts come before the columns table and, further down, the user-security and
                // extra-values tables, all of which reference
                // cCore_ReportLayouts_{year}(iLayoutId).
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportLayouts(arrYearIds[iCtr])
                                                        , string.Format("cCore_ReportLayouts_{0}", arrYearIds[iCtr])));

                // Parameter, grouping and transaction set each reference the reports key in their
                // year-0 form; none of them depends on another.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportParameter(arrYearIds[iCtr])
                                                        , string.Format("cCore_ReportParameter_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportGrouping(arrYearIds[iCtr])
                                                        , string.Format("cCore_ReportGrouping_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportTransactionSet(arrYearIds[iCtr])
                                                        , string.Format("cCore_ReportTransactionSet_{0}", arrYearIds[iCtr])));

                // The formatting table holds iLayoutId without a foreign key, so its position
                // after the layouts is not forced by a key.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportFormatting(arrYearIds[iCtr])
                                                       , string.Format("cCore_ReportFormatting_{0}", arrYearIds[iCtr])));

                // Columns come before the column filter, order and function tables. In their
                // year-0 forms, the filter and function tables reference
                // cCore_ReportColumns_{year}(iColumnId).
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportColumns(arrYearIds[iCtr])
                                                        , string.Format("cCore_ReportColumns_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportColumnsFilter(arrYearIds[iCtr])
                                                        , string.Format("cCore_ReportColumnsFilter_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportColumnsOrder(arrYearIds[iCtr])
                                                        , string.Format("cCore_ReportColumnsOrder_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportColumnsFunction(arrYearIds[iCtr])
                                                        , string.Format("cCore_ReportColumnsFunction_{0}", arrYearIds[iCtr])));

                // The report filter's year-0 key spans iFilterId and iFilterGroupId; none of the
                // tables built here reference it, because those references are commented out in
                // their SQL.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportFilter(arrYearIds[iCtr])
                                                        , string.Format("cCore_ReportFilter_{0}", arrYearIds[iCtr])));

                // The folder table references the reports key in year 0, and CreateConstraints
                // adds the same key and reference for later years.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_RepFolder(arrYearIds[iCtr])
                                                        , string.Format("cCore_RepFolder_{0}", arrYearIds[iCtr])));

                // The area control table references the page key in year 0. The body value, group
                // and font tables that follow carry page and header ids without any foreign key.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_InvoiceAreaControl(arrYearIds[iCtr])
                                                     , string.Format("cCore_InvoiceAreaControl_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_InvoiceBodyValue(arrYearIds[iCtr])
                                                     , string.Format("cCore_InvoiceBodyValue_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_InvoiceBodyGroup(arrYearIds[iCtr])
                                                     , string.Format("cCore_InvoiceBodyGroup_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_InvoiceBodyFont(arrYearIds[iCtr])
                                                     , string.Format("cCore_InvoiceBodyFont_{0}", arrYearIds[iCtr])));

                // The provisional entry body references the header's iReportId, so the header
                // entry has to come first.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ProvisionalEntryHeader(arrYearIds[iCtr])
                                                     , string.Format("cCore_ProvisionalEntryHeader_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ProvisionalEntryBody(arrYearIds[iCtr])
                                                     , string.Format("cCore_ProvisionalEntryBody_{0}", arrYearIds[iCtr])));

                // The four RDVirtual builders always issue CREATE TABLE, even for positive years,
                // so these tables start empty each year instead of copying the previous year's
                // rows. The condition table references virtual, and value and range reference
                // condition, which fixes this order.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_RDVirtual(arrYearIds[iCtr])
                                                     , string.Format("cCore_RDVirtual_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_RDVirtualCondition(arrYearIds[iCtr])
                                                     , string.Format("cCore_RDVirtualCondition_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_RDVirtualValue(arrYearIds[iCtr])
                                                     , string.Format("cCore_RDVirtualValue_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_RDVirtualRange(arrYearIds[iCtr])
                                                     , string.Format("cCore_RDVirtualRange_{0}", arrYearIds[iCtr])));


                // These menu tables have no year in their table name or script name, so every year
                // in arrYearIds yields the same CREATE TABLE text, which runs only where the table
                // is missing.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_AppMenu(arrYearIds[iCtr])
                                                     , string.Format("cCore_AppMenu")));

                // The language table's foreign key points at cCore_AppMenu(iAppMenuId), so it must
                // come after the AppMenu entry.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_AppMenuLanguage(arrYearIds[iCtr])
                                                     , string.Format("cCore_AppMenuLanguage")));

                // The param table references cCore_AppMenu as well, under its own constraint name.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_AppMenuParam(arrYearIds[iCtr])
                                                     , string.Format("cCore_AppMenuParam")));

                // The group table has no foreign key. Like the other three menu tables, it is
                // created at most once per database because its script checks sys.objects first.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_AppMenuGroup(arrYearIds[iCtr])
                                                     , string.Format("cCore_AppMenuGroup")));

                // From here to the end of the loop, every builder creates a new table for each
                // year rather than copying one. As the builder's own summary says, its primary key
                // is then checked for by CreateConstraints.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportTopClause(arrYearIds[iCtr])
                                                     , string.Format("cCore_ReportTopClause_{0}", arrYearIds[iCtr])));


                // The schedule table has neither a primary key nor a foreign key, so rows may
                // repeat.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportSchedule(arrYearIds[iCtr])
                                                    , string.Format("cCore_ReportSchedule_{0}", arrYearIds[iCtr])));
                // The print template comes before the print report param table, whose foreign key
                // references cCore_PrintTemplate_{year}(iTemplateId).
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_PrintTemplate(arrYearIds[iCtr])
                                                  , string.Format("cCore_PrintTemplate_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_PrintReportParam(arrYearIds[iCtr])
                                                  , string.Format("cCore_PrintReportParam_{0}", arrYearIds[iCtr])));

                // The cash flow template data key iId has no identity, so inserts must supply it,
                // and duplicate ids are rejected by the key.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_CashFlowTemplateData(arrYearIds[iCtr])
                                                    , string.Format("cCore_CashFlowTemplateData_{0}", arrYearIds[iCtr])));

                // The lock table is keyed by iVoucherType; the exception table below references
                // that key, so this order is required.
                lstCreateScript.Add(new IdNamePair(iIndex++, mCore_LockDatabase(arrYearIds[iCtr])
                                                    , string.Format("mCore_LockDatabase_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, mCore_LockExeption(arrYearIds[iCtr])
                                                    , string.Format("mCore_LockExeption_{0}", arrYearIds[iCtr])));

                // The skid table is created with iRefMasterId already present, so the GetRDAlters
                // guard for that column skips it.
                lstCreateScript.Add(new IdNamePair(iIndex++, tCore_Skid(arrYearIds[iCtr])
                                                    , string.Format("tCore_Skid_{0}", arrYearIds[iCtr])));

                // The EDI header is the root of this group: the file-name-format and
                // transaction-set tables reference its iTemplateId. The set-body table below
                // carries iTemplateId without a key.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_EDIHeader(arrYearIds[iCtr])
                                                    , string.Format("cCore_EDIHeader_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_EDISetBody(arrYearIds[iCtr])
                                                    , string.Format("cCore_EDISetBody_{0}", arrYearIds[iCtr])));

                // Grid info references set body, transform info references grid info, and
                // transform data references transform info, so these follow set body in exactly
                // this order.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_EDIGridInfo(arrYearIds[iCtr])
                                                    , string.Format("cCore_EDIGridInfo_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_EDITransformInfo(arrYearIds[iCtr])
                                                    , string.Format("cCore_EDITransformInfo_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_EDITransformData(arrYearIds[iCtr])
                                                    , string.Format("cCore_EDITransformData_{0}", arrYearIds[iCtr])));

                // The file-name format references the EDI header created a few entries above, not
                // the set body.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_EDIFileNameFormat(arrYearIds[iCtr])
                                                    , string.Format("cCore_EDIFileNameFormat_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_EDITransactionSet(arrYearIds[iCtr])
                                                    , string.Format("cCore_EDITransactionSet_{0}", arrYearIds[iCtr])));

                // The transaction filter references the transaction set, and the filter tree below
                // references the filter, so both come after the set.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_EDITranFilter(arrYearIds[iCtr])
                                                    , string.Format("cCore_EDITranFilter_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_EDIFilterTree(arrYearIds[iCtr])
                                                    , string.Format("cCore_EDIFilterTree_{0}", arrYearIds[iCtr])));

                // GetRDAlters holds a guarded version of this same definition, used when a year
                // has no such table.
                lstCreateScript.Add(new IdNamePair(iIndex++, mCore_StdRate(arrYearIds[iCtr])
                                                 , string.Format("mCore_StdRate_{0}", arrYearIds[iCtr])));

                // The attachments table has no key of any kind; GetRDAlters also creates it if it
                // is absent.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_InvoiceAttachments(arrYearIds[iCtr])
                                                 , string.Format("cCore_InvoiceAttachments_{0}", arrYearIds[iCtr])));

                // The carton RFID table likewise has no key, and a guarded copy of its definition
                // is in GetRDAlters.
                lstCreateScript.Add(new IdNamePair(iIndex++, tCore_CartonRFID(arrYearIds[iCtr])
                                                 , string.Format("tCore_CartonRFID_{0}", arrYearIds[iCtr])));






                // Only a positive year gets CreateConstraints: year-0 tables are created with
                // their keys, while the SELECT INTO copies above carry none. This entry must come
                // after every copied report table and before the ReportUser, ReportUserSecurity
                // and ReportExtraValues entries, whose foreign keys need the primary keys it adds
                // to that year's cCore_Reports and cCore_ReportLayouts.
                if (arrYearIds[iCtr] > 0)
                {
                    // The label has no underscore before the year, unlike the other labels; for
                    // example, year 2 gives CreateConstraints2.
                    lstCreateScript.Add(new IdNamePair(iIndex++, CreateConstraints(arrYearIds[iCtr])
                                                            , string.Format("CreateConstraints{0}", arrYearIds[iCtr])));
                }

                // This table references cCore_Reports_{year}(iReportId), so for a positive year it
                // relies on the primary key that the CreateConstraints entry above has just added.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportUser(arrYearIds[iCtr])
                                                       , string.Format("cCore_ReportUser_{0}", arrYearIds[iCtr])));

                // This table references cCore_ReportLayouts_{year}(iLayoutId). GetRDAlters carries
                // a guarded copy of this definition for years that lack the table.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportUserSecurity(arrYearIds[iCtr])
                                                       , string.Format("cCore_ReportUserSecurity_{0}", arrYearIds[iCtr])));

                // These two builders take no year, so the same CREATE TABLE text is produced for
                // every year in the array, and it runs only where the table is missing. The body
                // table references cCore_FilterCustomization(iId), so the header table comes first.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_FilterCustomization()
                                                       , string.Format("cCore_FilterCustomization")));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_FilterCustomizationBody()
                                                       , string.Format("cCore_FilterCustomizationBody")));

                // The cash flow template must come before the masters and projected tables, which
                // reference its iTemplateId. GetRDAlters holds a guarded script that builds all
                // three in this same order.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_CashFlowTemplate(arrYearIds[iCtr])
                                                       , string.Format("cCore_CashFlowTemplate_{0}", arrYearIds[iCtr])));
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_CashFlowMasters(arrYearIds[iCtr])
                                                      , string.Format("cCore_CashFlowMasters_{0}", arrYearIds[iCtr])));

                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_CashFlowProjected(arrYearIds[iCtr])
                                                       , string.Format("cCore_CashFlowProjected_{0}", arrYearIds[iCtr])));


                // This table references cCore_ReportLayouts_{year}(iLayoutId), so it depends on
                // the layout key that year 0 creates directly and positive years get from
                // CreateConstraints.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ReportExtraValues(arrYearIds[iCtr])
                                                      , string.Format("cCore_ReportExtraValues_{0}", arrYearIds[iCtr])));
                // The screen customization table has an identity column but no primary key, so the
                // database does not prevent duplicate screen and field pairs.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_ScreenCustomization(arrYearIds[iCtr])
                    , string.Format("cCore_ScreenCustomization_{0}", arrYearIds[iCtr])));

                // The voucher favorite table has no identity and no key. Nothing in the table
                // stops two rows for the same user and voucher type.
                lstCreateScript.Add(new IdNamePair(iIndex++, cCore_VoucherFavorite(arrYearIds[iCtr])
                , string.Format("cCore_VoucherFavorite_{0}", arrYearIds[iCtr])));

            }

            // Converts the list in insertion order, so the caller gets indexes in ascending order
            // starting from 1.
            return lstCreateScript.ToArray();
        }
        /// <summary>
        /// It will be executed only in Local Db
        /// It will be executed on every new year creation, only on newly created table so that
        /// there won't be any errors.
        /// </summary>
        /// <param name="iYearId"></param>
        /// <returns></returns>
        public string[] GetRDAlters(int iYearId)
        {
            // Collects scripts for one year. Almost every entry checks the catalog or an existing
            // row first, so repeating the list adds nothing new. The unguarded entries are the
            // iLevelType type change, the menu 645 group update and the iReportType update, and a
            // repeat only writes the same values again.
            List<string> lstCreateScript;

            lstCreateScript = new List<string>();

            // The column guard works like this: the inner select turns the table name into its
            // object_id, and the outer select looks for the column on that object; the ALTER runs
            // only when no such column is found. The guard tests only the column, so the table
            // must exist. Year 3 checks and alters cCore_InvoiceNumericProperty_3.
            lstCreateScript.Add(string.Format(@"if not exists 
                 (
                     Select name from sys.columns where object_id = 
                     (
                         select object_id from sys.tables 
                         where name = 'cCore_InvoiceNumericProperty_{0}'
                     ) 
                     And name = 'sPrefix'
                 )
                 Begin 
                     alter table cCore_InvoiceNumericProperty_{0} add sPrefix nvarchar(50);
                 End ", iYearId));

            // The year-0 CREATE TABLE already declares iPixelInLine, so on such a table the guard
            // finds the column and skips; only a header table created without it gets the column
            // added.
            lstCreateScript.Add(string.Format(@"if not exists 
            (
                Select name from sys.columns where object_id = 
                (
                    select object_id from sys.tables 
                    where name = 'cCore_InvoiceHeader_{0}'
                ) 
                And name = 'iPixelInLine'
            )
            Begin 
                alter table cCore_InvoiceHeader_{0} add iPixelInLine int;
            End ", iYearId));

            // The menu pattern: the IF checks only mCore_Menu, so the menu row, its rights row
            // with action 1, and its language-0 caption are inserted together. None of the three
            // is added when the menu row already exists. This text has no placeholders and is
            // added without string.Format.
            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=726)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(726, 'mnuValutionByFaTag', 'Stock Valuation by FA Tag Report', 7, 200, 5, 726, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (726,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (726,0,'Stock Valuation by FA Tag Report')
            END");

            // The header and body tables each get their own bArabicDigit guard, so one table can
            // gain the column while the other already has it.
            lstCreateScript.Add(string.Format(@"if not exists 
                 (
                     Select name from sys.columns where object_id = 
                     (
                         select object_id from sys.tables 
                         where name = 'cCore_InvoiceHeader_{0}'
                     ) 
                     And name = 'bArabicDigit'
                 )
                 Begin 
                     alter table cCore_InvoiceHeader_{0} add bArabicDigit bit;
                 End ", iYearId));

            lstCreateScript.Add(string.Format(@"if not exists 
                 (
                     Select name from sys.columns where object_id = 
                     (
                         select object_id from sys.tables 
                         where name = 'cCore_InvoiceBody_{0}'
                     ) 
                     And name = 'bArabicDigit'
                 )
                 Begin 
                     alter table cCore_InvoiceBody_{0} add bArabicDigit bit;
                 End ", iYearId));

            // iDecimalInColumn and sFormat are checked separately, so a columns table holding one
            // of them still gains the other.
            lstCreateScript.Add(string.Format(@"if not exists 
            (
                Select name from sys.columns where object_id = 
                (
                    select object_id from sys.tables 
                    where name = 'cCore_ReportColumns_{0}'
                ) 
                And name = 'iDecimalInColumn'
            )
            Begin 
                alter table cCore_ReportColumns_{0} add iDecimalInColumn tinyint
            End", iYearId));

            lstCreateScript.Add(string.Format(@"if not exists 
            (
                Select name from sys.columns where object_id = 
                (
                    select object_id from sys.tables 
                    where name = 'cCore_ReportColumns_{0}'
                ) 
                And name = 'sFormat'
            )
            Begin 
                alter table cCore_ReportColumns_{0} add sFormat nvarchar(50)
            End", iYearId));

            // bPrintZero is part of the year-0 layouts definition, so this guard acts only on
            // layouts tables created without it.
            lstCreateScript.Add(string.Format(@"if not exists 
            (
                Select name from sys.columns where object_id = 
                (
                    select object_id from sys.tables 
                    where name = 'cCore_ReportLayouts_{0}'
                ) 
                And name = 'bPrintZero'
            )
            Begin 
                alter table cCore_ReportLayouts_{0} add bPrintZero bit
            End", iYearId));

            // string.Format is given iYearId, but the text has no placeholder, so the script is
            // the same for every year and runs against the shared menu tables.
            lstCreateScript.Add(string.Format(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=680)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(680, 'mnuActualConsumptionReport', 'Actual consumption report', 23, 200, 5, 680, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (680,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (680,0,'Actual consumption report')
            END", iYearId));

            // Menu 153 goes into group 20 at index 0, and is otherwise built like the other report
            // menus.
            lstCreateScript.Add(string.Format(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=153)
            BEGIN 
	            INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
	            VALUES(153, 'mnuCurrentlyOpenReport', 'Currently open reports', 0, 20, 5, 153, 0);
	            INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (153,1)
	            INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (153,0,'Currently open reports')
            END", iYearId));

            // bDelayFetch and, further down, bAdvance are both declared in the year-0 reports
            // definition, so these guards only act on reports tables created without them.
            lstCreateScript.Add(string.Format(@"if not exists
            (
                Select name from sys.columns where object_id = 
                (
                    select object_id from sys.tables 
                    where name = 'cCore_Reports_{0}'
                ) 
                And name = 'bDelayFetch'
            )
            Begin 
                alter table cCore_Reports_{0} add bDelayFetch bit;
            End", iYearId));

            // The following menu blocks differ only in id, name, caption, index and group; each is
            // inserted once per database.
            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId = 677)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(677, 'mnuSalesAdvVATReport', 'Sales advance VAT report', 7, 207, 5, 677, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (677,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (677,0,'Sales advance VAT report')
            END");

            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId = 674)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(674, 'mnuEntryJournalReport', 'Entry journal detail report', 9, 514, 5, 674, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (674,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (674,0,'Entry journal detail report')
            END");

            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId = 671)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(671, 'mnuTransactionAuthorizationReport', 'Transaction authorization report', 13, 81, 5, 671, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (671,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (671,0,'Transaction authorization report')
            END");

            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=670)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(670, 'mnuTransactionwiseStockReport', 'Transaction type-wise stock report', 22, 200, 5, 670, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (670,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (670,0,'Transaction type-wise stock report')
            END");

            // sGroupName is in the year-0 body definition, so this acts only on body tables
            // without it.
            lstCreateScript.Add(string.Format(@"if not exists 
                 (
                     Select name from sys.columns where object_id = 
                     (
                         select object_id from sys.tables 
                         where name = 'cCore_InvoiceBody_{0}'
                     ) 
                     And name = 'sGroupName'
                 )
                 Begin 
                     alter table cCore_InvoiceBody_{0} add sGroupName nvarchar(50);
                 End ", iYearId));

            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=665)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(665, 'mnuStockReservationReport', 'Stock reservation report', 21, 200, 5, 665, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (665,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (665,0,'Stock reservation report')
            END");

            lstCreateScript.Add(string.Format(@"if not exists
(
    Select name from sys.columns where object_id = 
    (
        select object_id from sys.tables 
        where name = 'cCore_Reports_{0}'
    ) 
    And name = 'bAdvance'
)
Begin 
    alter table cCore_Reports_{0} add bAdvance bit;
End", iYearId));


            // mSec_RoleHeader has no year suffix, so every year's run checks the same table; after
            // the first run the guard finds iGroupId and does nothing.
            lstCreateScript.Add(@"if not exists
(
    Select name from sys.columns where object_id = 
    (
        select object_id from sys.tables 
        where name = 'mSec_RoleHeader'
    ) 
    And name = 'iGroupId'
)
Begin 
    alter table mSec_RoleHeader add iGroupId int;
End");

            // The profile header follows the same rule: it is shared by all years and gains
            // iGroupId at most once.
            lstCreateScript.Add(@"if not exists
(
    Select name from sys.columns where object_id = 
    (
        select object_id from sys.tables 
        where name = 'mSec_ProfileHeader'
    ) 
    And name = 'iGroupId'
)
Begin 
    alter table mSec_ProfileHeader add iGroupId int;
End");

            // Four guarded column adds on mSec_RoleTransRights in one script. Each IF stands
            // alone, so a table that already has some of these columns gets only the others.
            lstCreateScript.Add(@"if not exists
(
    Select name from sys.columns where object_id = 
    (
        select object_id from sys.tables 
        where name = 'mSec_RoleTransRights'
    ) 
    And name = 'iCantPrintAfterOption'
)
Begin 
    alter table mSec_RoleTransRights add iCantPrintAfterOption tinyint;
End
if not exists
(
    Select name from sys.columns where object_id = 
    (
        select object_id from sys.tables 
        where name = 'mSec_RoleTransRights'
    ) 
    And name = 'iCantPrintAfterValue'
)
Begin 
    alter table mSec_RoleTransRights add iCantPrintAfterValue int;
End
if not exists
(
    Select name from sys.columns where object_id = 
    (
        select object_id from sys.tables 
        where name = 'mSec_RoleTransRights'
    ) 
    And name = 'iCantRePrintAfterOption'
)
Begin 
    alter table mSec_RoleTransRights add iCantRePrintAfterOption tinyint;
End
if not exists
(
    Select name from sys.columns where object_id = 
    (
        select object_id from sys.tables 
        where name = 'mSec_RoleTransRights'
    ) 
    And name = 'iCantRePrintAfterValue'
)
Begin 
    alter table mSec_RoleTransRights add iCantRePrintAfterValue int;
End");

            // Menu 168 goes into group 207, the same group used below by the VAT report menus 659
            // and 212.
            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=168)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(168, 'mnuGSTAuditFile', 'GST Audit File', 4, 207, 5, 168, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (168,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (168,0,'GST Audit File')
            END");

            // iFunction is in the year-0 body definition, so this guard only acts on body tables
            // that lack it.
            lstCreateScript.Add(string.Format(@"if not exists 
                 (
                     Select name from sys.columns where object_id = 
                     (
                         select object_id from sys.tables 
                         where name = 'cCore_InvoiceBody_{0}'
                     ) 
                     And name = 'iFunction'
                 )
                 Begin 
                     alter table cCore_InvoiceBody_{0} add iFunction tinyint;
                 End ", iYearId));

            // The table guard: type 'u' limits the match to user tables, and a count of 0 means
            // the table is absent. Both {0} and {1} receive iYearId, so year 2 checks for and
            // creates cCore_ScreenCustomization_2 with the same columns its GetRDTables builder
            // uses.
            lstCreateScript.Add(string.Format(@"IF (Select Count(1) from sys.objects where name like 'cCore_ScreenCustomization_{0}' and type ='u') = 0
            BEGIN 
	            create table cCore_ScreenCustomization_{1}
                (
	                iId int identity,
	                iScreenId int,  -- MenuId : 202 (Product Query)
	                iFieldId int
                )
            END", iYearId, iYearId));

            // All five placeholders get the year. The foreign key needs cCore_ReportLayouts_{year}
            // to exist with iLayoutId as its key, which year 0 creates and positive years receive
            // from CreateConstraints.
            lstCreateScript.Add(string.Format(@"IF (Select Count(1) from sys.objects where name like 'cCore_ReportExtraValues_{0}' and type ='u') = 0
            BEGIN 
	            CREATE TABLE cCore_ReportExtraValues_{1}
                (
	                iId int identity constraint pk_cCore_ReportExtraValues_{2} primary key,
	                iLayoutId int constraint fk_iLayoutId_cCore_ReportExtraValues_{3} foreign key references cCore_ReportLayouts_{4}(iLayoutId),
	                iFieldId int,
	                sValue nvarchar(255)
                )
            END", iYearId, iYearId, iYearId, iYearId, iYearId));

            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=659)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(659, 'mnuVATDetailReport', 'VAT detailed report', 0, 207, 5, 659, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (659,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (659,0,'VAT detailed report')
            END");

            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=658)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(658, 'mnuLedgerDetailReport', 'Ledger detail', 0, 81, 5, 658, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (658,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (658,0,'Ledger detail')
            END");

            // This block checks mSec_MenuSpecificRights rather than mCore_Menu, so menu 213 must
            // already exist. When it has no rights row yet, the block adds action 1, sets its text
            // and caption, and sets iType 5. Once the rights row exists, the block is skipped.
            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mSec_MenuSpecificRights where iMenuId=213)
            BEGIN 
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (213,1)
                UPDATE mCore_Menu SET sMenuText ='VAT return report' WHERE iMenuId=213
	            UPDATE cCore_MenuLanguages SET sCaption = 'VAT return report' WHERE iMenuId = 213
                UPDATE mCore_Menu SET iType = 5 WHERE iMenuId = 213
            END");

            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=212)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(212, 'mnuVATAuditFile', 'VAT audit file', 4, 207, 5, 212, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (212,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (212,0,'VAT audit file')
            END");

            // Runs until menu 211 reads 'VAT summary report'. The first run renames 211, removes
            // every rights row of menu 214, and reapplies the 213 text and type; after that the
            // guard finds the new text and skips. Example: a database where 211 has any other text
            // gets all six statements once.
            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId = 211 AND sMenuText = 'VAT summary report')
            BEGIN
                UPDATE mCore_Menu SET sMenuText = 'VAT summary report' WHERE iMenuId = 211
                UPDATE cCore_MenuLanguages SET sCaption = 'VAT summary report' WHERE iMenuId = 211
                DELETE FROM mSec_MenuSpecificRights WHERE iMenuId IN(214)
                UPDATE mCore_Menu SET sMenuText ='VAT return report' WHERE iMenuId=213
	            UPDATE cCore_MenuLanguages SET sCaption = 'VAT return report' WHERE iMenuId = 213
                UPDATE mCore_Menu SET iType = 5 WHERE iMenuId = 213
            END");

            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=656)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(656, 'mnuTagwiseStockReport', 'Stock report by Tag', 7, 200, 5, 656, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (656,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (656,0,'Stock report by Tag')
            END");

            lstCreateScript.Add(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=657)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(657, 'mnuPendingVoucherReport', 'Pending voucher report', 5, 600, 5, 657, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (657,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (657,0,'Pending voucher report')
            END");

            // Three guarded creates in one script, with the template first because masters and
            // projected reference cCore_CashFlowTemplate_{year}(iTemplateId). All thirteen
            // placeholders get the same year; for example, year 1 gives
            // pk_cCore_CashFlowTemplate_1. Each IF stands alone, so if only the template exists,
            // the other two are still created against it.
            lstCreateScript.Add(string.Format(@"IF (Select Count(1) from sys.objects where name like 'cCore_CashFlowTemplate_{0}' and type ='u') = 0
            BEGIN 
	            Create table cCore_CashFlowTemplate_{1}
	            (
		            iTemplateId int identity constraint pk_cCore_CashFlowTemplate_{2} primary key, 
		            sTemplateName nvarchar(100),
		            iStartDate int,
		            iEndDate int,
		            iTransactionSet int
	            )
            END
            IF (Select Count(1) from sys.objects where name like 'cCore_CashFlowMasters_{3}' and type ='u') = 0
            BEGIN
	            Create table cCore_CashFlowMasters_{4}
	            (
		            iId int identity constraint pk_cCore_CashFlowMaster_{5} primary key,
		            iTemplateId int constraint fk_iTemplateId_cCore_CashFlowMasters_{6} foreign key references cCore_CashFlowTemplate_{7}(iTemplateId), 
		            iAccountId int
	            )
            END
            IF (Select Count(1) from sys.objects where name like 'cCore_CashFlowProjected_{8}' and type ='u') = 0
            BEGIN 
	            Create table cCore_CashFlowProjected_{9}
                (
		            iId int identity constraint pk_cCore_CashFlowProjected_{10} primary key,
	                iTemplateId int constraint fk_iTemplateId_cCore_CashFlowProjected_{11} foreign key references cCore_CashFlowTemplate_{12}(iTemplateId), 
                    iPostingDate int, 
                    iAccountId int,
	                mAmount money,
                    sFormula varchar(120),
                    bBudget bit
                )
            END", iYearId, iYearId, iYearId, iYearId, iYearId, iYearId, iYearId, iYearId, iYearId, iYearId, iYearId, iYearId, iYearId));

            // This runs on every call and sets iLevelType to int. The year-0 CREATE TABLE already
            // declares int, so there it changes nothing. Nothing checks that the table exists.
            lstCreateScript.Add(string.Format(@"alter table cCore_InvoiceBodyGroup_{0} alter column iLevelType int", iYearId));

            // Menu 252 goes into group 530 at index 13, the same group used by menu 655 below.
            lstCreateScript.Add(string.Format(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=252)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(252, 'mnuCashFlowCalendar', 'Cash flow calendar', 13, 530, 5, 252, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (252,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (252,0,'Cash flow calendar')
            END", iYearId));

            // Adds four security actions, then grants each of them to menus 202 and 204. Unlike
            // the menu blocks, every insert has its own IF, so a database holding some of these
            // rows gets only the absent ones. For example, with action 289 present and 290 absent,
            // only action 290 and any absent grants are added. The text has no braces, so
            // string.Format returns it unchanged.
            lstCreateScript.Add(string.Format(@"
if not exists (select *  from mSec_Actions where iActionId = 289)
    INSERT INTO mSec_Actions(iActionId, sAction, sText) VALUES(289, 'AverageRate', 'Average rate');
if not exists(select * from mSec_Actions where iActionId = 290)
    INSERT INTO mSec_Actions(iActionId, sAction, sText) VALUES(290, 'RecentSalesAndPurchase', 'Recent sales and purchase');
if not exists(select * from mSec_Actions where iActionId = 291)
    INSERT INTO mSec_Actions(iActionId, sAction, sText) VALUES(291, 'BalanceByWarehouse', 'Balance by warehouse');
if not exists(select * from mSec_Actions where iActionId = 292)
    INSERT INTO mSec_Actions(iActionId, sAction, sText) VALUES(292, 'SellingAndBuyingRates', 'Selling and buying rates');
--Product Query
if not exists(select * from mSec_MenuSpecificRights where iMenuId = 202 and iActionId = 289)
    insert into mSec_MenuSpecificRights(iMenuId, iActionId) values(202, 289);
if not exists(select * from mSec_MenuSpecificRights where iMenuId = 202 and iActionId = 290)
    insert into mSec_MenuSpecificRights(iMenuId, iActionId) values(202, 290);
if not exists(select * from mSec_MenuSpecificRights where iMenuId = 202 and iActionId = 291)
    insert into mSec_MenuSpecificRights(iMenuId, iActionId) values(202, 291);
if not exists(select * from mSec_MenuSpecificRights where iMenuId = 202 and iActionId = 292)
    insert into mSec_MenuSpecificRights(iMenuId, iActionId) values(202, 292);
--account query
if not exists(select * from mSec_MenuSpecificRights where iMenuId = 204 and iActionId = 289)
    insert into mSec_MenuSpecificRights(iMenuId, iActionId) values(204, 289);
if not exists(select * from mSec_MenuSpecificRights where iMenuId = 204 and iActionId = 290)
    insert into mSec_MenuSpecificRights(iMenuId, iActionId) values(204, 290);
if not exists(select * from mSec_MenuSpecificRights where iMenuId = 204 and iActionId = 291)
    insert into mSec_MenuSpecificRights(iMenuId, iActionId) values(204, 291);
if not exists(select * from mSec_MenuSpecificRights where iMenuId = 204 and iActionId = 292)
    insert into mSec_MenuSpecificRights(iMenuId, iActionId) values(204, 292);
"));

            // iDataType is in the year-0 numeric property definition, so this guard only acts on
            // tables created without it.
            lstCreateScript.Add(string.Format(@"if not exists 
                 (
                     Select name from sys.columns where object_id = 
                     (
                         select object_id from sys.tables 
                         where name = 'cCore_InvoiceNumericProperty_{0}'
                     ) 
                     And name = 'iDataType'
                 )
                 Begin 
                     alter table cCore_InvoiceNumericProperty_{0} add iDataType tinyint;
                 End ", iYearId));

            // The name has no year, so the same guarded CREATE TABLE runs for every year but
            // creates the table only once. string.Format gets no arguments and the text has no
            // braces, so it passes through unchanged.
            lstCreateScript.Add(string.Format(@"IF (Select Count(1) from sys.objects where name like 'cCore_FilterCustomization' and type ='u') = 0
                BEGIN 
               create table cCore_FilterCustomization
                (
	                iId int identity constraint pk_cCore_FilterCustomization  primary key,
	                iFilterId int ,
	                iSubFilterId int
                )
                END"));

            // This must follow the entry above, because its foreign key references
            // cCore_FilterCustomization(iId).
            lstCreateScript.Add(string.Format(@"IF (Select Count(1) from sys.objects where name like 'cCore_FilterCustomizationBody' and type ='u') = 0
                BEGIN 
               create table cCore_FilterCustomizationBody
                (
                	iId int identity constraint pk_cCore_FilterCustomizationBody  primary key,
                	iFilterId int constraint fk_cCore_FilterCustomization_iFilterId foreign key references cCore_FilterCustomization(iId),
                	iFieldId int,
                )
                END"));

            // The year-0 skid builder already includes iRefMasterId; this adds it only to skid
            // tables that lack it.
            lstCreateScript.Add(string.Format(@"if not exists 
                 (
                     Select name from sys.columns where object_id = 
                     (
                         select object_id from sys.tables 
                         where name = 'tCore_Skid_{0}'
                     ) 
                     And name = 'iRefMasterId'
                 )
                 Begin 
                     alter table tCore_Skid_{0} add iRefMasterId int;
                 End ", iYearId));

            lstCreateScript.Add(string.Format(@"if not exists 
                 (
                     Select name from sys.columns where object_id = 
                     (
                         select object_id from sys.tables 
                         where name = 'cCore_InvoiceBody_{0}'
                     ) 
                     And name = 'sHeading2'
                 )
                 Begin 
                     alter table cCore_InvoiceBody_{0} add sHeading2 nvarchar(50);
                 End ", iYearId));

            // The same definition as the cCore_ReportUserSecurity builder, guarded so that a year
            // which already has the table is skipped. All five placeholders carry the one year.
            lstCreateScript.Add(string.Format(@"IF (Select Count(1) from sys.objects where name like 'cCore_ReportUserSecurity_{0}' and type ='u') = 0
                BEGIN 
                    create table cCore_ReportUserSecurity_{1}
                    (
	                    iId int identity constraint pk_cCore_ReportUserSecurity_{2} primary key,
	                    iLayoutId int constraint fk_iLayoutId_cCore_ReportUserSecurity_{3} foreign key references cCore_ReportLayouts_{4}(iLayoutId),
	                    iUserOrRoleId int,
	                    bUserOrRole bit
                    )
                END", iYearId, iYearId, iYearId, iYearId, iYearId));

            // Menus 655, 652 and 653 follow the usual menu pattern; 652 and 653 go into group 6.
            lstCreateScript.Add(string.Format(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=655)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(655, 'mnuReceivablePayableBalance', 'Receivable Payable report', 12, 530, 5, 655, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (655,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (655,0,'Receivable payable report')
            END", iYearId));

            lstCreateScript.Add(string.Format(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=652)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(652, 'mnuRoleRightsReport', 'Role rights report', 11, 6, 5, 652, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (652,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (652,0,'Role rights report')
            END", iYearId));

            lstCreateScript.Add(string.Format(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=653)
            BEGIN 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(653, 'mnuProfileRightsReport', 'Profile rights report', 12, 6, 5, 653, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (653,1)
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (653,0,'Profile rights report')
            END", iYearId));

            // The same menu pattern, written as NOT (COUNT > 0). The language insert names no
            // columns, so it relies on cCore_MenuLanguages having exactly three columns in the
            // order menu id, language id, caption.
            lstCreateScript.Add(string.Format(@"IF NOT (SELECT COUNT(*) FROM mCore_Menu WHERE iMenuId=651) > 0
            BEGIN
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES (651, 'mnuPOStatusReport', 'Production order status Report', 13, 625, 5, 651, 0)
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (651, 1);
                INSERT INTO cCore_MenuLanguages VALUES (651, 0, 'Production order status Report');
            END", iYearId));

            // The year-0 body value definition has sValue, so only tables created without it are
            // altered.
            lstCreateScript.Add(string.Format(@"if not exists 
                 (
                     Select name from sys.columns where object_id = 
                     (
                         select object_id from sys.tables 
                         where name = 'cCore_InvoiceBodyValue_{0}'
                     ) 
                     And name = 'sValue'
                 )
                 Begin 
                     alter table cCore_InvoiceBodyValue_{0} add sValue nVarchar(150);
                 End ", iYearId));

            // Menu 163 is inserted with iType 12, where the report menus above use 5. Its language
            // insert again relies on the table's column order.
            lstCreateScript.Add(string.Format(@"if not (select COUNT(*) from mCore_Menu where iMenuId=163) > 0
            begin
	            INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES (163, 'mnuCartonRFIDGenerator', 'Carton RFID Generator', 4, 536, 12,163, 0)
	            INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (163,1);
	            INSERT INTO cCore_MenuLanguages VALUES (163,0,'Carton RFID Generator');
            end", iYearId));

            // {0} appears twice and both get the year; the definition matches the tCore_CartonRFID
            // builder.
            lstCreateScript.Add(string.Format(@"IF (Select Count(1) from sys.objects where name like 'tCore_CartonRFID_{0}' and type ='u') = 0
                BEGIN 
                create table tCore_CartonRFID_{0}
                (
	                iId int identity,
	                iMasterId int,
	                sCartonRFIDNo nvarchar(250),
	                bUsed bit
                )
                END", iYearId));

            // A guarded counterpart of the cCore_InvoiceAttachments builder, with the same three
            // columns and no key.
            lstCreateScript.Add(string.Format(@"IF (Select Count(1) from sys.objects where name like 'cCore_InvoiceAttachments_{0}' and type ='u') = 0
                BEGIN 
                create table cCore_InvoiceAttachments_{0}
                (
	                iAttachmentId int identity,
                    iLayoutId int,
                    iFieldId int
                )
                END", iYearId));

            // Unguarded and with no year: every call moves menu 645 to group 200, and a repeat
            // writes the same value.
            lstCreateScript.Add(@"UPDATE mCore_Menu SET iMenuGroupId = 200 WHERE iMenuId = 645");

            // {0} fills both the table name and its key name, so year 4 creates mCore_StdRate_4
            // with pk_mCore_StdRate_4.
            lstCreateScript.Add(string.Format(@"IF (Select Count(1) from sys.objects where name like 'mCore_StdRate_{0}' and type ='u') = 0
                BEGIN 
                create table mCore_StdRate_{0}
                (
	                iId int identity constraint pk_mCore_StdRate_{0} primary key,
                    iProductId int,
                    iDate int,
                    mRate money
                )
                END", iYearId));

            // This insert lists eleven columns, setting shortcut key and URL to null and
            // accessibility to 0, and uses iType 1 and group 20.
            lstCreateScript.Add(string.Format(@"if not (select COUNT(*) from mCore_Menu where iMenuId=160) > 0
            begin
	            INSERT INTO mCore_Menu (iMenuId, sMenuName, sMenuText, iMenuIndex, sShortcutKey, iMenuGroupId, iAccessibility, sURL, iType, iTypeId, bGroup)
                VALUES (160, 'mnuItemStdRate', 'Standard Rate', 23, null, 20, 0, null, 1, 160, 0)
	            INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (160,1);
	            INSERT INTO cCore_MenuLanguages VALUES (160,0,'Current Rate');
            end", iYearId));

            // Unguarded: on every call, rows of cCore_Reports_{year} with iModule 0 get
            // iReportType 4, and a repeat finds them already at 4.
            lstCreateScript.Add(string.Format(@"update cCore_Reports_{0} set iReportType = 4 where iModule = 0", iYearId));

            lstCreateScript.Add(string.Format(@"IF NOT EXISTS (Select iMenuId from mCore_Menu where iMenuId=649)
            BEGIN                 
                INSERT INTO mCore_Menu(iMenuId, sMenuName, sMenuText, iMenuIndex,iMenuGroupId, iType, iTypeId, bGroup)
                VALUES(649, 'mnuStockTransferReport', 'Stock transfer register', 19, 200, 5, 649, 0);
                INSERT INTO mSec_MenuSpecificRights (iMenuId, iActionId) VALUES (649, 1)	            
                INSERT INTO cCore_MenuLanguages (iMenuId, iLanguageId,sCaption) VALUES (649, 0 , 'Stock transfer report')
            END", iYearId));

            // bIgnorePageAfterPreviousPage is in the year-0 area control definition, so the guard
            // skips such tables.
            lstCreateScript.Add(string.Format(@"if not exists 
                 (
                     Select name from sys.columns where object_id = 
                     (
                         select object_id from sys.tables 
                         where name = 'cCore_InvoiceAreaControl_{0}'
                     ) 
                     And name = 'bIgnorePageAfterPreviousPage'
                 )
                 Begin 
                     alter table cCore_InvoiceAreaControl_{0} add bIgnorePageAfterPreviousPage bit;
                 End ", iYearId));

            // bApplyOnColumn is in the year-0 formatting definition, so only tables created
            // without it gain the column.
            lstCreateScript.Add(string.Format(@"if not exists
                (
                    Select name from sys.columns where object_id =
                    (
                        select object_id from sys.tables
                        where name = 'cCore_ReportFormatting_{0}'
                    )
                    And name = 'bApplyOnColumn'
                )
                Begin
                    alter table cCore_ReportFormatting_{0} add bApplyOnColumn bit
                End", iYearId));

            // Returned in insertion order. Where one script depends on another, such as the
            // filter-customization body on its header table, the dependency comes first.
            return lstCreateScript.ToArray();
        }
        #region Private Function
        /// <summary>
        /// Shared pattern of the builders with a year branch: a positive year copies the previous
        /// year's table, columns and rows, with SELECT INTO, while any other year gets a CREATE
        /// TABLE with keys and defaults. SELECT INTO brings no constraints or defaults. For
        /// example, year 2 builds cCore_InvoiceLayout_2 from cCore_InvoiceLayout_1 without
        /// pk_cCore_InvoiceLayout_2 and without the 8.27 default on fPageWidth.
        /// </summary>
        private string cCore_InvoiceLayout(int iYearId)
        {
            // iYearId - 1 names the source table, so years must be built in ascending order with
            // no gap; year 1 needs cCore_InvoiceLayout_0 to exist.
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_InvoiceLayout_{0} FROM cCore_InvoiceLayout_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_InvoiceLayout_{0}
            (
	            iLayoutId int identity(1, 1) constraint pk_cCore_InvoiceLayout_{0} primary key,
	            iReportId int not null,
                iModule tinyint not null default 0,
	            sLayout nvarchar(50) not null,
	            fPageWidth numeric(18, 2) default 8.27,
	            fPageHeight numeric(18, 2) default 11.69,
	            fLeftMargin numeric(18, 2) default 0,
	            fTopMargin numeric(18, 2) default 0,
	            fRightMargin numeric(18, 2) default 0,
	            fBottomMargin numeric(18, 2) default 0,
	            iPageUnit tinyint default 0,
	            iPageView tinyint default 0,
                iReportType tinyint default 0,
                sHtml varchar(max) default '',
                sPrinter nvarchar(max),
                iModifierOption tinyint,
                fColumnMargin numeric(18, 5),
                fColumnWidth numeric(18, 5),
                fColumnHeight numeric(18, 5),
                fRowMargin numeric(18, 5),
                iRowsPerPage tinyint,
                iColumnsPerPage tinyint,
                iNoOfCopy tinyint,
                iFlag bigint,
                iSubReportId int
            )", iYearId);
        }

        /// <summary>
        /// The year-0 foreign key, named fk_iHeaderId_cCore_InvoicePage_{year}, constrains
        /// iLayoutId against cCore_InvoiceLayout_{year}.
        /// </summary>
        private string cCore_InvoicePage(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_InvoicePage_{0} FROM cCore_InvoicePage_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_InvoicePage_{0}
            (
	            iPageId int identity(1, 1) constraint pk_cCore_InvoicePage_{0} primary key,
	            iLayoutId int constraint fk_iHeaderId_cCore_InvoicePage_{0} foreign key references cCore_InvoiceLayout_{0}(iLayoutId),
                bIsPageAfterPreviousPage bit
            )", iYearId);
        }

        /// <summary>
        /// iId is the identity key, while iHeaderId is an ordinary int. The numeric property, area
        /// control, body value, group and font tables also carry iHeaderId without a foreign key.
        /// </summary>
        private string cCore_InvoiceHeader(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_InvoiceHeader_{0} FROM cCore_InvoiceHeader_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_InvoiceHeader_{0}
            (
                iId int identity(1, 1) constraint pk_cCore_InvoiceHeader_{0} primary key,
	            iHeaderId int,
	            iPageId int constraint fk_iHeaderId_cCore_InvoiceHeader_{0} foreign key references cCore_InvoicePage_{0}(iPageId),
	            iControlType tinyint not null,
	            sText nvarchar(4000),
	            iCategoryId int,
	            iFieldId int,
	            fLeft numeric(18, 2) default 0,
	            fTop numeric(18, 2) default 0,
	            fWidth numeric(18, 2) default 0,
	            fHeight numeric(18, 2) default 0,
	            fBorderThickness numeric(18, 2),
	            iBorderColor int,
	            iBackColor int,
	            iTextColor int,
	            sTextFont nvarchar(50),
	            fFontSize numeric(18,2),
                iFontWeights tinyint,
                iFontStyle tinyint,
	            imgControl varbinary(max) default null,
	            iVariable tinyint,
                iShowHeader tinyint,
                iSubParentId int,
                iFontEffect tinyint,
                bArabicDigit bit,
                iPixelInLine int
            )", iYearId);
        }

        /// <summary>
        /// Year 0 declares every column that GetRDAlters later adds to this table (sGroupName,
        /// iFunction, sHeading2, bArabicDigit), so on a fresh year-0 table all those guards skip.
        /// </summary>
        private string cCore_InvoiceBody(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_InvoiceBody_{0} FROM cCore_InvoiceBody_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_InvoiceBody_{0}
            (
                iId int identity(1, 1) constraint pk_cCore_InvoiceBody_{0} primary key,
	            iBodyId int,
	            iPageId int constraint fk_iPageId_cCore_InvoiceBody_{0} foreign key references cCore_InvoicePage_{0}(iPageId),
	            iCategoryId int,
	            iFieldId int,
	            sColumn nvarchar(100),
	            sAlias nvarchar(50),
	            iDataType tinyint,
	            fColumnWidth numeric(18, 2),
	            iDisplayColumnIndex int,
	            iSign tinyint,
                bWordWrap bit,
                bPrintUnderPrevColumn bit,
                bInsertCommas bit,
                sFormula varchar(255),
                iSubParentId int,
                bDontShowTotal bit,
                iHeadingAlignment tinyint,
                byFont varbinary(512),
                bPrintInLine2 bit,
                bHideColumn bit,
                sHeading2 nvarchar(50),
                iFunction tinyint,
                sGroupName nvarchar(50),
                sSuffix nvarchar(50),
                bArabicDigit bit
            )", iYearId);
        }

        /// <summary>
        /// The key is named pk_cCore_InvoiceHeaderProperty_{year}. Constraint names must be unique
        /// in the schema, and the year suffix keeps each year's name distinct.
        /// </summary>
        private string cCore_InvoiceNumericProperty(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_InvoiceNumericProperty_{0} FROM cCore_InvoiceNumericProperty_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_InvoiceNumericProperty_{0}
            (
	            iPropertyId int identity(1,1) constraint pk_cCore_InvoiceHeaderProperty_{0} primary key,
	            iPageId int,
	            iHeaderId int,
	            iAlignment tinyint,
	            iDecimalInColumn tinyint,
	            iRoundOffType tinyint,
	            fRoundOffValue decimal(18,4),
                bInsertCommas bit,
                iFunctionType tinyint,
                fFontSize numeric(18,2),
                sSuffix nvarchar(50),
                iAmtInWords tinyint,
                iSign tinyint,
                iCaseStyle tinyint,
                sLabelforZeroVal nvarchar(60),
                iDataType tinyint,
                sPrefix nvarchar(50)
            )", iYearId);
        }

        /// <summary>
        /// iReportId has no identity, so callers supply report ids. The two foreign keys to
        /// mSec_Users need that table, with iUserId as its key, to exist before year 0 is created.
        /// </summary>
        private string cCore_Reports(int iYearId)
        {

            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_Reports_{0} FROM cCore_Reports_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_Reports_{0}
            (
	            iReportId int constraint pk_cCore_Reports_{0} primary key,
                sReportName nvarchar(200) not null,
                iModule tinyint, --- CoreMaster=1, CoreTransactions=2, CRM=3 etc. 
                iReportType tinyint default 0,-- Default Standard Report=0, Detail=1, Cubes=2
                sRemarks nvarchar(500),
                iSourceType tinyint,--0:default, 1:Query, 2:View, 3:Excel, 4:View, 5:Report
	            iFilterGroupId	int,--link with cCore_ReportFilter_{0} iFilterGroupId
	            iGroupStyle	tinyInt, --NONE=0;STYLE_LEFT=1,STYLE_CENTER=2;STYLE_PARTICULARS=3;STYLE_SUMMARY=4; STYLE_PARTICULARS+ only summary values of the groupsi,e only numberic fields+ Hide details      
	            iCreatedBy	int constraint fk_iCreatedBy_cCore_ReportParameter_{0} foreign key references mSec_Users(iUserId),
	            iModifiedBy	int constraint fk_iModifiedBy_cCore_ReportParameter_{0} foreign key references mSec_Users(iUserId),
	            iCreatedDate	bigint,
	            iModifiedDate	bigint,
                bAdvance bit,
                bDelayFetch bit
	        )", iYearId);
        }

        /// <summary>
        /// The query table has no primary key, so several query rows may share one report; each
        /// row's iReportId must exist in cCore_Reports_{year}.
        /// </summary>
        private string cCore_RDQuery(int iYearId)
        {

            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_RDQuery_{0} FROM cCore_RDQuery_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_RDQuery_{0}
            (
	            iReportId int constraint fk_iReportId_cCore_RDQuery_{0} foreign key references cCore_Reports_{0}(iReportId),
                iSecurityType tinyInt,--0:Inherit, 1:explicit
                sSqlQuery nvarchar(max),
                sConnection nvarchar(max)
	        )", iYearId);
        }

        /// <summary>
        /// bPrintZero is declared here and is also added by GetRDAlters to layouts tables that lack
        /// it.
        /// </summary>
        private string cCore_ReportLayouts(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_ReportLayouts_{0} FROM cCore_ReportLayouts_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"CREATE TABLE cCore_ReportLayouts_{0}
            (
                iLayoutId int identity(1,1) constraint pk_cCore_ReportLayouts_{0} primary key,
                iReportId int constraint fk_iReportId_cCore_ReportLayouts_{0} foreign key references cCore_Reports_{0}(iReportId),
                sLayoutName nvarchar(50) not null,
                iFlag bigint,
                bDefault bit,
                iSubReportId int,
                bPrintZero bit
            )", iYearId);
        }

        /// <summary>
        /// Each parameter has an identity key and belongs to one report through iReportId.
        /// CreateConstraints restores both constraints under the same names for positive years.
        /// </summary>
        private string cCore_ReportParameter(int iYearId)
        {

            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_ReportParameter_{0} FROM cCore_ReportParameter_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_ReportParameter_{0}
            (
		            iParameterId int identity(1,1) constraint pk_cCore_ReportParameter_{0} primary key,
		            iReportId int constraint fk_iReportId_cCore_ReportParameter_{0} foreign key references cCore_Reports_{0}(iReportId),    
		            sFieldName nvarchar(100),
                    sFieldVariable nvarchar(101),
		            iControlType int,-- 1:Integer, 2:Text, 3:DateRange, 4:As on Date, 5:Combobox,6:Time Frame
		            iFieldType tinyint default 0, 	--- 0=normal,1=master iControlType ll have master type ,2=extra-fieldid,iControlType ll have fieldid 			
		            iSelectionMode tinyint default 0,---1:single,2:multi		
		            sValue nvarchar(255),--for combobox value; seperated by comma ex; Sales,Purchase
                    iFieldId int,--used in case of field type=2 for having the related link field
		            iSubParentId int,--used in case of control type=2 for having the related link field
		            iType tinyInt,--used in case of field type=0 and control type =1,2,3,4,5
		            sDefault Nvarchar(100),	--default value for a paramter	
		            bGroup bit,--if master should display only group then true; else false
		            bDefault bit--if parameter created from the RD screen then false, else true for default parameter of trasnsaction set
            )", iYearId);
        }

        /// <summary>
        /// Groupings have an identity key and reference a report; CreateConstraints puts back the
        /// same pair of constraints on copied years.
        /// </summary>
        private string cCore_ReportGrouping(int iYearId)
        {

            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_ReportGrouping_{0} FROM cCore_ReportGrouping_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_ReportGrouping_{0}
            (
                iRowGroupId int identity(1,1) constraint pk_cCore_ReportGrouping_{0} primary key,
                iReportId int constraint fk_iReportId_cCore_ReportGrouping_{0} foreign key references cCore_Reports_{0}(iReportId),
                iFieldId  int,
                iSubParentId int,
                iParentId int,
                bAscending Bit,--1-desc;0-asc
                iMiscOption	int,--DISPLAY_TOTALS=0,NEWLINE_ON_START=1,NEWLINE_ON_END=2,DISPLAY_VALUES=3,SKIPPAGE_ON_END=4,IGNORE_LINE_NEXT_LEVEL=5,DISPLAY_COUNTS=6,DISPLAY_COLUMN_NAME=7
                iType bit, --0=row,1=column 
                iOrderBy tinyint,
                sGroupValue nvarchar(50)
            )", iYearId);
        }

        /// <summary>
        /// The two commented-out references still contain {0}, which string.Format fills in too.
        /// Any brace inside these verbatim strings must be a valid placeholder or be doubled, or
        /// the call throws.
        /// </summary>
        private string cCore_ReportTransactionSet(int iYearId)
        {

            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_ReportTransactionSet_{0} FROM cCore_ReportTransactionSet_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_ReportTransactionSet_{0}
            (
                iTranId int identity(1,1) constraint pk_cCore_ReportTransactionSet_{0} primary key,
                iReportId int constraint fk_iReportId_cCore_ReportTransactionSet_{0} foreign key references cCore_Reports_{0}(iReportId),
                iTranSetId int,
                iVoucherType int, --constraint fk_iVoucherType_cCore_ReportTransactionSet_{0} foreign key references cCore_Vouchers_{0}(iVoucherType),
                iBRS tinyint,
                iDocumentOption int,
                iFilterGroupId int --constraint fk_iFilterGroupId_cCore_ReportTransactionSet_{0} foreign key references cCore_ReportFilter_{0}(iFilterGroupId)
            )", iYearId);
        }

        /// <summary>
        /// Year 0 gives this table only a primary key; iLayoutId carries no foreign key, and
        /// CreateConstraints adds nothing to this table.
        /// </summary>
        private string cCore_ReportFormatting(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_ReportFormatting_{0} FROM cCore_ReportFormatting_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_ReportFormatting_{0}
            (
                iConditionId int identity(1,1) constraint pk_cCore_ReportFormatting_{0} primary key,
                iLayoutId int,
                iFieldId int,
                sLabelText nvarchar(50),
                byLabelImage varbinary(max),
                byFont varbinary(512),
                iFormattingType tinyint default 0,
                bDontUseAbsolute bit,
                bApplyOnColumn bit,
                sFormula Varchar(255),
            )", iYearId);
        }

        /// <summary>
        /// Columns reference layouts through iLayoutId, and sColumn is required. Year 0 also
        /// declares sFormat and iDecimalInColumn, which GetRDAlters adds elsewhere.
        /// </summary>
        private string cCore_ReportColumns(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_ReportColumns_{0} FROM cCore_ReportColumns_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_ReportColumns_{0}
            (
                iColumnId int identity(1,1) constraint pk_cCore_ReportColumns_{0} primary key,
                iLayoutId int constraint fk_iLayoutId_cCore_ReportColumns_{0} foreign key references cCore_ReportLayouts_{0}(iLayoutId),
                iFieldId int,
                sFormula Varchar(255),
                iType TinyInt,
                sColumn nvarchar(50) not null,
                sAliasName nvarchar(50),
                sGroupName nvarchar(50),
                fColumnWidth numeric(18,5),
                iMiscOption int,-- Store value of, Hide Column at 1st bit, Mandatory Column 2nd bit and Print under previous column 3rd bit
                iAlignment int, -- Store value of Horz alignment at first 2 bit, vert alignement at 3-4 bit and Sign 5-6 bit.
                byFont varbinary(512),
                iParentId	int,
                iSubParentId int,
                sToolTip nVarchar(max),
                sFormat nvarchar(50),
                iDecimalInColumn tinyint
            )", iYearId);
        }

        /// <summary>
        /// Here iFilterGroupId is the identity column and iColumnId is the foreign key; the table
        /// has no primary key.
        /// </summary>
        private string cCore_ReportColumnsFilter(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_ReportColumnsFilter_{0} FROM cCore_ReportColumnsFilter_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_ReportColumnsFilter_{0}
            (
                iColumnId int constraint fk_iColumnId_cCore_ReportColumnsFilter_{0} foreign key references cCore_ReportColumns_{0}(iColumnId),    
	            iFilterGroupId int identity(1,1),-- constraint fk_iFilterGroupId_cCore_RDColumnsFilter_{0} foreign key references cCore_ReportFilter_{0}(iFilterGroupId), 
	            byFont varbinary(512)	
            )", iYearId);
        }

        /// <summary>
        /// Positive years receive a foreign key on iColumnId from CreateConstraints; in this year-0
        /// form that reference is commented out.
        /// </summary>
        private string cCore_ReportColumnsOrder(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_ReportColumnsOrder_{0} FROM cCore_ReportColumnsOrder_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_ReportColumnsOrder_{0}
            (
                iOrderId int identity(1,1) constraint pk_cCore_ReportColumnsOrder_{0} primary key,
                iColumnId int,-- constraint fk_iColumnId_cCore_ReportColumnsOrder_{0} foreign key references cCore_ReportColumns_{0}(iColumnId),
                bAscending bit,
                iOrderBy tinyint,
                iLinkType tinyint--0:column,1:grouping fieldid
            )", iYearId);
        }

        /// <summary>
        /// Each function row has an identity key and references a column. The type column tells a
        /// formula row from a function row.
        /// </summary>
        private string cCore_ReportColumnsFunction(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_ReportColumnsFunction_{0} FROM cCore_ReportColumnsFunction_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_ReportColumnsFunction_{0}
            (
                iFunctionId int identity(1,1) constraint pk_cCore_ReportColumnsFunction_{0} primary key,
                iColumnId int constraint fk_iColumnId_cCore_ReportColumnsFunction_{0} foreign key references cCore_ReportColumns_{0}(iColumnId),
                sValue nvarchar(255),--enum of function type sum, avg
                iType tinyint --0=formula,1=function
            )", iYearId);
        }

        /// <summary>
        /// The key spans iFilterId and iFilterGroupId and is declared after the last column. The --
        /// note on the line before ends at its line break, because the verbatim string keeps
        /// newlines, so the constraint line is still SQL.
        /// </summary>
        private string cCore_ReportFilter(int iYearId)
        {

            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_ReportFilter_{0} FROM cCore_ReportFilter_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_ReportFilter_{0}
            (
	            iFilterId int identity(1,1), --constraint pk_cCore_ReportFilter Primary key,
                iFilterGroupId int,
                iFieldId int,--  constraint fk_iFieldId_cCore_ReportFilter_{0} foreign key references cCore_Fields(iFieldId),		            
                iOperator tinyint,            
                sValue nvarchar(60),
                sCompareText nvarchar(60),
                bGroup bit,
                iConjunction tinyInt,
                iCompareWith tinyint,
                iType tinyint, --1=report,2=column,3=TransSet
                iSubParentId int,
                iDataType tinyint --0=Text,1=number,2=bollean,12=Master
                constraint pk_cCore_ReportFilter_{0} Primary key(iFilterId,iFilterGroupId)         
            )", iYearId);
        }

        /// <summary>
        /// Folders have an identity key and reference a report; CreateConstraints puts both back
        /// for copied years.
        /// </summary>
        private string cCore_RepFolder(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_RepFolder_{0} FROM cCore_RepFolder_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_RepFolder_{0}
            (
	            iFolderId int identity constraint pk_cCore_RepFolder_{0} primary key,
	            iReportId int constraint fk_iReportId_cCore_RepFolder_{0} foreign key references cCore_Reports_{0}(iReportId),
	            sFolderName nVarchar(100),
	            sFolderDescription varchar(100),
	            iCreatedBy	int,
	            iCreatedDate bigint,
	            iModifiedBy	int,
	            iModifiedDate bigint
            )", iYearId);
        }

        /// <summary>
        /// Always creates the table with its primary key, even for later years, so CreateConstraints
        /// adds one only where it is missing.
        /// </summary>
        private string cCore_ReportTopClause(int iYearId)
        {
            // There is no year branch here, so every year gets an empty table rather than a copy
            // of the previous year's clauses.
            return string.Format(@"create table cCore_ReportTopClause_{0}
            (
	            iClauseId int identity(1,1) constraint pk_cCore_ReportTopClause_{0} primary key,
                iLinkId int, 
                iClauseType tinyint,--enum of clause type none=0,top=1,bottom=2
                iValue int,
                iLinkType tinyint--0:layout,1:rowgrouping fieldid
            )", iYearId);
        }

        /// <summary>
        /// This table is always created new. For a positive year, its foreign key needs the key
        /// that CreateConstraints puts on cCore_Reports_{year}, so this script must run after that
        /// one.
        /// </summary>
        private string cCore_ReportUser(int iYearId)
        {
            return string.Format(@"create table cCore_ReportUser_{0}
            (
	            iFilterGroupId int identity(1,1) constraint pk_cCore_ReportUser_{0} primary key,
	            iReportId int constraint fk_iReportId_cCore_ReportUser_{0} foreign key references cCore_Reports_{0}(iReportId),    
	            iUserId int
            )", iYearId);
        }

        /// <summary>
        /// Builds one batch of ALTER TABLE statements, separated by semicolons, that puts the
        /// year-0 keys back on the copied report tables. Most statements are unguarded and expect
        /// the constraint to be absent, as it is right after SELECT INTO. The last three check the
        /// catalog first.
        /// </summary>
        private string CreateConstraints(int iYearId)
        {
            StringBuilder sbConstraint = null;

            // Year 0 gets an empty script, because its tables were created with their keys; the
            // only caller in this class already skips year 0.
            if (iYearId == 0)
                return string.Empty;

            // Statements run in the order they are appended, so each primary key below is added
            // before the foreign keys that reference it.
            sbConstraint = new StringBuilder();
            // pk_cCore_Reports is added first because every fk_iReportId below points at
            // cCore_Reports_{year}(iReportId).
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_Reports_{0} ADD CONSTRAINT pk_cCore_Reports_{0} PRIMARY KEY(iReportId);", iYearId);
            // The layout key comes before the columns table's foreign key to
            // cCore_ReportLayouts_{year}(iLayoutId) further down.
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_ReportLayouts_{0} ADD CONSTRAINT pk_cCore_ReportLayouts_{0} PRIMARY KEY(iLayoutId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_ReportLayouts_{0} ADD CONSTRAINT fk_iReportId_cCore_ReportLayouts_{0} FOREIGN KEY(iReportId) REFERENCES cCore_Reports_{0}(iReportId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_RDQuery_{0} ADD CONSTRAINT fk_iReportId_cCore_RDQuery_{0} FOREIGN KEY(iReportId) REFERENCES cCore_Reports_{0}(iReportId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_ReportParameter_{0} ADD CONSTRAINT pk_cCore_ReportParameter_{0} PRIMARY KEY(iParameterId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_ReportParameter_{0} ADD CONSTRAINT fk_iReportId_cCore_ReportParameter_{0} FOREIGN KEY(iReportId) REFERENCES cCore_Reports_{0}(iReportId);", iYearId);
            // These two foreign keys go on cCore_Reports_{year}, whose iCreatedBy and iModifiedBy
            // columns carry them under these names in year 0.
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_Reports_{0} ADD CONSTRAINT fk_iCreatedBy_cCore_ReportParameter_{0} FOREIGN KEY(iCreatedBy) REFERENCES mSec_Users(iUserId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_Reports_{0} ADD CONSTRAINT fk_iModifiedBy_cCore_ReportParameter_{0} FOREIGN KEY(iModifiedBy) REFERENCES mSec_Users(iUserId);", iYearId);
            // Grouping gets its key and its report reference, matching the names its year-0
            // definition uses.
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_ReportGrouping_{0} ADD CONSTRAINT pk_cCore_ReportGrouping_{0} PRIMARY KEY(iRowGroupId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_ReportGrouping_{0} ADD CONSTRAINT fk_iReportId_cCore_ReportGrouping_{0} FOREIGN KEY(iReportId) REFERENCES cCore_Reports_{0}(iReportId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_ReportTransactionSet_{0} ADD CONSTRAINT pk_cCore_ReportTransactionSet_{0} PRIMARY KEY(iTranId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_ReportTransactionSet_{0} ADD CONSTRAINT fk_iReportId_cCore_ReportTransactionSet_{0} FOREIGN KEY(iReportId) REFERENCES cCore_Reports_{0}(iReportId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_RepFolder_{0} ADD CONSTRAINT pk_cCore_RepFolder_{0} PRIMARY KEY(iFolderId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_RepFolder_{0} ADD CONSTRAINT fk_iReportId_cCore_RepFolder_{0} FOREIGN KEY(iReportId) REFERENCES cCore_Reports_{0}(iReportId);", iYearId);
            // The columns key comes before the filter and order foreign keys, which reference
            // iColumnId.
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_ReportColumns_{0} ADD CONSTRAINT pk_cCore_ReportColumns_{0} PRIMARY KEY(iColumnId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_ReportColumns_{0} ADD CONSTRAINT fk_iLayoutId_cCore_ReportColumns_{0} FOREIGN KEY(iLayoutId) REFERENCES cCore_ReportLayouts_{0}(iLayoutId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_ReportColumnsFilter_{0} ADD CONSTRAINT fk_iColumnId_cCore_ReportColumnsFilter_{0} FOREIGN KEY(iColumnId) REFERENCES cCore_ReportColumns_{0}(iColumnId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_ReportColumnsOrder_{0} ADD CONSTRAINT pk_cCore_ReportColumnsOrder_{0} PRIMARY KEY(iOrderId);", iYearId);
            sbConstraint.AppendFormat(@"ALTER TABLE cCore_ReportColumnsOrder_{0} ADD CONSTRAINT fk_iColumnId_cCore_ReportColumnsOrder_{0} FOREIGN KEY(iColumnId) REFERENCES cCore_ReportColumns_{0}(iColumnId);", iYearId);
            // The top-clause table is created with its primary key, and the user-security table is
            // created after this script with its own keys, so these run only where that is not so.
            sbConstraint.AppendFormat(@"IF (Select Count(1) from sys.objects where name like 'pk_cCore_ReportTopClause_{0}' and type ='PK') = 0 ALTER TABLE cCore_ReportTopClause_{0} ADD CONSTRAINT pk_cCore_ReportTopClause_{0} PRIMARY KEY(iClauseId);", iYearId);
            // Both user-security statements use the same table check, so they run together or not
            // at all.
            sbConstraint.AppendFormat(@"IF (Select Count(1) from sys.objects where name like 'cCore_ReportUserSecurity_{0}' and type ='u') > 0 ALTER TABLE cCore_ReportUserSecurity_{0} ADD CONSTRAINT pk_cCore_ReportUserSecurity_{0} PRIMARY KEY(iId);", iYearId);
            sbConstraint.AppendFormat(@"IF (Select Count(1) from sys.objects where name like 'cCore_ReportUserSecurity_{0}' and type ='u') > 0 ALTER TABLE cCore_ReportUserSecurity_{0} ADD CONSTRAINT fk_iLayoutId_cCore_ReportUserSecurity_{0} FOREIGN KEY(iLayoutId) REFERENCES cCore_ReportLayouts_{0}(iLayoutId);", iYearId);

            // For year 5, for example, the result is a single string whose statements all name
            // tables and constraints ending in _5.
            return sbConstraint.ToString();
        }

        /// <summary>
        /// Year 0 links iPageId to the page table; the reference from iControlId is commented out
        /// and gets no key.
        /// </summary>
        private string cCore_InvoiceAreaControl(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_InvoiceAreaControl_{0} FROM cCore_InvoiceAreaControl_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_InvoiceAreaControl_{0}
            (
	            iAreaControlId int identity constraint pk_cCore_InvoiceAreaControl_{0} primary key,
	            iControlId int,-- constraint fk_iControlId_cCore_InvoiceAreaControl_{0} foreign key references cCore_InvoiceControl_{0}(iControlId),
                iPageId int constraint fk_iPageId_cCore_InvoiceAreaControl_{0} foreign key references cCore_InvoicePage_{0}(iPageId),
                iHeaderId int,
	            iDisplayOnPage tinyint,
	            bAutoExpand bit,
                sCondition varchar(max),
	            bDisplayBorder bit,
                bIgnorePageAfterPreviousPage bit
            )", iYearId);
        }

        /// <summary>
        /// sValue is declared here and is also added by GetRDAlters to tables that lack it.
        /// </summary>
        private string cCore_InvoiceBodyValue(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_InvoiceBodyValue_{0} FROM cCore_InvoiceBodyValue_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_InvoiceBodyValue_{0}
            (
	            iId				int NOT NULL identity constraint pk_cCore_InvoiceBodyValue_{0} primary key,
	            iHeaderId		int,
	            iPageId			int,
	            iFieldId		int,-- field enum
	            iValue			int,
                sValue			nVarchar(150)
            )", iYearId);
        }

        /// <summary>
        /// iLevelType is int here, and GetRDAlters alters it to int again on every call.
        /// </summary>
        private string cCore_InvoiceBodyGroup(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_InvoiceBodyGroup_{0} FROM cCore_InvoiceBodyGroup_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_InvoiceBodyGroup_{0}
            (
	            iGroupId		int NOT NULL identity constraint pk_cCore_InvoiceBodyGroup_{0} primary key,
	            iHeaderId		int,
	            iPageId			int,
	            iFieldId		int,-- group level id
	            iLevelType		int,
	            iGroupType		tinyint,--enum 
                sFieldName		Varchar(150)
            )", iYearId);
        }

        /// <summary>
        /// Fonts are stored as up to 512 bytes per row, keyed by an identity id and tied to header
        /// and page ids without foreign keys.
        /// </summary>
        private string cCore_InvoiceBodyFont(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_InvoiceBodyFont_{0} FROM cCore_InvoiceBodyFont_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_InvoiceBodyFont_{0}
                (
	                iId	int identity constraint pk_cCore_InvoiceBodyFont_{0} primary key,
	                iHeaderId		int,
	                iPageId			int,
	                byFont varbinary(512),
                    iFontType tinyint
                )", iYearId);
        }

        /// <summary>
        /// iReportId is this table's own identity key, not a reference to cCore_Reports; the
        /// provisional entry body's foreign key points here.
        /// </summary>
        private string cCore_ProvisionalEntryHeader(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_ProvisionalEntryHeader_{0} FROM cCore_ProvisionalEntryHeader_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_ProvisionalEntryHeader_{0}
            (
	            iReportId					int identity constraint pk_cCore_ProvisionalEntryHeader_{0} primary key,	
	            iDate						int,
	            bDisableProvisionalEntry	bit,
	            bIncludeDepriciation		bit,
	            bOpeningStockValue			bit,
	            bClosingStockValue			bit,
	            bUnrealizedGainOrLoss		bit, 
	            bUnrealizedForexGainOrLoss	bit,
	            bRealizedForexGainOrLoss	bit,
	            iOpeningDebitAccount		int,
	            iOpeningCreditAccount		int,
	            iClosingDebitAccount		int,
	            iClosingCreditAccount		int,
	            iUnrealizedAccount			int	 
            )", iYearId);
        }

        /// <summary>
        /// Each body row belongs to one header row through iReportId.
        /// </summary>
        private string cCore_ProvisionalEntryBody(int iYearId)
        {
            if (iYearId > 0)
                return string.Format(@"SELECT * INTO cCore_ProvisionalEntryBody_{0} FROM cCore_ProvisionalEntryBody_{1}", iYearId, iYearId - 1);
            else
                return string.Format(@"create table cCore_ProvisionalEntryBody_{0}
            (	
	            iId				int identity constraint pk_cCore_ProvisionalEntryBody_{0} primary key,	
	            iReportId		int constraint fk_iReportId_cCore_ProvisionalEntryBody_{0} foreign key references cCore_ProvisionalEntryHeader_{0}(iReportId),
	            iAccount		int,
	            iFATag			int,
	            mAmount			money
            )", iYearId);
        }

        /// <summary>
        /// Always created empty; iVirtualId is the key that the condition table references.
        /// </summary>
        private string cCore_RDVirtual(int iYearId)
        {
            return string.Format(@"create table cCore_RDVirtual_{0}
            (
	            iVirtualId int identity constraint pk_cCore_RDVirtual_{0} primary key,	
		        iFieldId int,
		        sFieldName nvarchar(255),
		        bNumeric bit
            )", iYearId);
        }

        /// <summary>
        /// Each condition belongs to a virtual field through iVirtualId.
        /// </summary>
        private string cCore_RDVirtualCondition(int iYearId)
        {
            return string.Format(@"create table cCore_RDVirtualCondition_{0}
	        (
		        iConditionId int identity constraint pk_cCore_RDVirtualCondition_{0} primary key,	
		        iVirtualId	int constraint fk_iVirtualId_cCore_RDVirtualCondition_{0} foreign key references cCore_RDVirtual_{0}(iVirtualId),
		        sGroupLabel nvarchar(255)
	        )", iYearId);
        }

        /// <summary>
        /// There is no primary key; iId is only an identity column, and each value references a
        /// condition.
        /// </summary>
        private string cCore_RDVirtualValue(int iYearId)
        {
            return string.Format(@"create table cCore_RDVirtualValue_{0}
            (	
	            iId	int identity,
		        iConditionId int constraint fk_iConditionId_cCore_RDVirtualValue_{0} foreign key references cCore_RDVirtualCondition_{0}(iConditionId),
		        sValue nVarchar(255)
            )", iYearId);
        }

        /// <summary>
        /// Ranges have the same shape as values, but with numeric start and end bounds instead of
        /// text.
        /// </summary>
        private string cCore_RDVirtualRange(int iYearId)
        {
            return string.Format(@"create table cCore_RDVirtualRange_{0}
            (	
	            iId	int identity, 
		        iConditionId int constraint fk_iConditionId_cCore_RDVirtualRange_{0} foreign key references cCore_RDVirtualCondition_{0}(iConditionId),
		        iStartValue	numeric,
		        iEndValue numeric
            )", iYearId);
        }

        /// <summary>
        /// iYearId is passed to string.Format but the text has no placeholder, so every year yields
        /// the same script. The IF makes the create happen only once per database.
        /// </summary>
        private string cCore_AppMenu(int iYearId)
        {
            return string.Format(@"IF (Select Count(1) from sys.objects where name like 'cCore_AppMenu' and type ='u') = 0 create table cCore_AppMenu
            (	
	            iAppMenuId int identity constraint pk_cCore_AppMenu primary key,
	            iMenuId         int,
	            iType           tinyint,      
                bLeaf           bit,           
	            iSequence       smallint,
                iModuleType     tinyint,
                iGroupId	    int
            )", iYearId);
        }

        /// <summary>
        /// Guarded the same way. Its foreign key needs cCore_AppMenu, which is queued just before
        /// it.
        /// </summary>
        private string cCore_AppMenuLanguage(int iYearId)
        {
            return string.Format(@"IF (Select Count(1) from sys.objects where name like 'cCore_AppMenuLanguage' and type ='u') = 0 create table cCore_AppMenuLanguage
            (	
	            iId             int identity, 
	            iAppMenuId      int constraint fk_iAppId_cCore_AppMenuLanguage foreign key references cCore_AppMenu(iAppMenuId),
            	iLanguageId     int,
	            sItemName       nvarchar(120)
            )", iYearId);
        }

        /// <summary>
        /// Stores the parameter data as varbinary per menu entry, with a foreign key to
        /// cCore_AppMenu.
        /// </summary>
        private string cCore_AppMenuParam(int iYearId)
        {
            return string.Format(@"IF (Select Count(1) from sys.objects where name like 'cCore_AppMenuParam' and type ='u') = 0 create table cCore_AppMenuParam
            (	
	            iId             int identity, 
	            iAppMenuId      int constraint fk_iAppId_cCore_AppParam foreign key references cCore_AppMenu(iAppMenuId),
	            byParam         varbinary(max)
            )", iYearId);
        }

        /// <summary>
        /// iParentId is a plain int without a foreign key; the shown code does not tie groups to
        /// each other or to cCore_AppMenu.
        /// </summary>
        private string cCore_AppMenuGroup(int iYearId)
        {
            return string.Format(@"IF (Select Count(1) from sys.objects where name like 'cCore_AppMenuGroup' and type ='u') = 0 create table cCore_AppMenuGroup
            (	
	            iGroupId int identity constraint pk_cCore_AppMenuGroup primary key,
	            sGroupName nvarchar(120),
	            iParentId int
            )", iYearId);
        }

        /// <summary>
        /// The table has no keys at all; schedule and input are stored as binary blobs.
        /// </summary>
        private string cCore_ReportSchedule(int iYearId)
        {
            return string.Format(@"create table cCore_ReportSchedule_{0}
            (	
	            iId             int identity, 	
	            iReportId       int,
	            biSchedule      varbinary(max),
                biInput         varbinary(max),
	            iActive         tinyint, 
	            iOutput         tinyint,
                sOutputTo       nvarchar(max)
            )", iYearId);
        }
        /// <summary>
        /// The template key is the target of the print report param foreign key.
        /// </summary>
        private string cCore_PrintTemplate(int iYearId)
        {
            return string.Format(@"create table cCore_PrintTemplate_{0}
            (	
	            iTemplateId	int identity constraint pk_cCore_PrintTemplate_{0} primary key,
	            sTemplateName nvarchar(120),
                iOutput int
            )", iYearId);

        }
        /// <summary>
        /// There is no primary key, so a template may have several parameter rows per report.
        /// </summary>
        private string cCore_PrintReportParam(int iYearId)
        {
            return string.Format(@"create table cCore_PrintReportParam_{0}
            (	
	            iId	int identity,
	            iTemplateId	int constraint fk_iTemplateId_cCore_PrintReportParam_{0} foreign key references cCore_PrintTemplate_{0}(iTemplateId),
	            iReportId int,
	            byParam varbinary(max)
            )", iYearId);
        }

        /// <summary>
        /// iId is a primary key without identity, so the inserting code must choose unique ids.
        /// </summary>
        private string cCore_CashFlowTemplateData(int iYearId)
        {
            return string.Format(@"create table cCore_CashFlowTemplateData_{0}
            (
	            iId int constraint pk_cCore_CashFlowTemplateData_{0} primary key, 
	            iAccountGroup int,
	            sGroupName nvarchar(60),
	            bDeduct bit,
	            iCashFlowSegmentType tinyint
            )", iYearId);
        }

        /// <summary>
        /// One row per voucher type, because iVoucherType is the key and is not an identity.
        /// </summary>
        private string mCore_LockDatabase(int iYearId)
        {
            return string.Format(@"create table mCore_LockDatabase_{0}
            (
	            iVoucherType int constraint pk_mCore_LockDatabase_{0} primary key,
	            iLockFlag  int,
	            iReadDate int,
	            iWriteDate int,
	            iPrintDate int

            )", iYearId);
        }

        /// <summary>
        /// There is no primary key, so a voucher type can have several exception rows, each of
        /// which must refer to an existing lock row.
        /// </summary>
        private string mCore_LockExeption(int iYearId)
        {
            return string.Format(@"create table mCore_LockExeption_{0}
            (
	            iVoucherType int constraint fk_iVoucherType_mCore_LockExeption_{0} foreign key references mCore_LockDatabase_{0}(iVoucherType),
	            iUserRoleType bit,
	            iExemptedId int
            )", iYearId);
        }

        /// <summary>
        /// Created with iRefMasterId, which GetRDAlters otherwise adds when absent.
        /// </summary>
        private string tCore_Skid(int iYearId)
        {
            return string.Format(@"create table tCore_Skid_{0}
            (
	            iId int identity constraint pk_tCore_Skid_{0} primary key,
                iRefMasterId int,
	            sSkidNo nvarchar(250),
	            bUsed bit
            )", iYearId);
        }

        /// <summary>
        /// iTemplateId is the identity key referenced by the file-name-format and transaction-set
        /// tables.
        /// </summary>
        private string cCore_EDIHeader(int iYearId)
        {
            return string.Format(@"create table cCore_EDIHeader_{0}
            (
	           iTemplateId int identity constraint pk_cCore_EDIHeader_{0} primary key,
	            sTemplateName nvarchar(60),
	            iTemplateFormat tinyint,
	            sFilePath nvarchar(max),
	            sFieldSeparator nvarchar(1),
	            sLineSeparator nvarchar(2),
	            iExportOptions tinyint,
	            bIsDontStartNewLine bit,
	            sFileName nvarchar(60),
	            sServer nvarchar(60),
	            sLoginId nvarchar(60),
	            sLoginPwd nvarchar(60),
	            sSMSUrl nvarchar(60),
	            sEmailId nvarchar(60)


            )", iYearId);
        }

        /// <summary>
        /// The key is named pk_cCore_EDIReportSet_{year}; iTemplateId here has no foreign key.
        /// </summary>
        private string cCore_EDISetBody(int iYearId)
        {
            return string.Format(@"create table cCore_EDISetBody_{0} 
                (
	                iReportSetId int identity constraint pk_cCore_EDIReportSet_{0} primary key,
	                iTemplateId int,
	                iTransactionSetNumber int,
	                iDivisionType tinyint,
	                bConditional bit
                )", iYearId);
        }

        /// <summary>
        /// The script starts with a line break, which T-SQL ignores.
        /// </summary>
        private string cCore_EDIGridInfo(int iYearId)
        {
            return string.Format(@"
                create table cCore_EDIGridInfo_{0}  
                (
	                iGridInfoId int identity constraint pk_cCore_EDIGridInfo_{0} primary key,
	                iReportSetId int constraint fk_iReportSetId_cCore_EDIGridInfo_{0} foreign key references cCore_EDISetBody_{0}(iReportSetId),
	                iFieldType int,
	                sFieldValue nvarchar(60),
	                iLength int,
	                iDataType tinyint,
	                iMasterTypeId int
                )", iYearId);
        }

        /// <summary>
        /// Each transform info row belongs to one grid info row.
        /// </summary>
        private string cCore_EDITransformInfo(int iYearId)
        {
            return string.Format(@"create table cCore_EDITransformInfo_{0}  
                (
                    iTransformInfoId int identity constraint pk_cCore_EDITransformInfo_{0} primary key,
	                iGridInfoId int constraint fk_iGridInfoId_cCore_EDITransformInfo_{0} foreign key references cCore_EDIGridInfo_{0}(iGridInfoId),
	                iTransformType tinyint,
	                iTable int,
	                iValueField int,
	                iTextField int,
	                iFromCharPosition int,
	                iToCharPosition int,
                )", iYearId);
        }

        /// <summary>
        /// Each transform data row belongs to one transform info row.
        /// </summary>
        private string cCore_EDITransformData(int iYearId)
        {
            return string.Format(@"create table cCore_EDITransformData_{0}    
                (
	                iTransformDataId int identity constraint pk_cCore_EDITransformData_{0} primary key,
	                iTransformInfoId int constraint fk_iTransformInfoId_cCore_EDITransformData_{0} foreign key references cCore_EDITransformInfo_{0}(iTransformInfoId),
	                sText nvarchar(60),
	                sValue nvarchar(255)
                )", iYearId);
        }

        /// <summary>
        /// The foreign key to cCore_EDIHeader_{year} is named
        /// fk_iTemplateId_cCore_EDISetHeader_{year}.
        /// </summary>
        private string cCore_EDIFileNameFormat(int iYearId)
        {
            return string.Format(@"create Table cCore_EDIFileNameFormat_{0}
                (
	                iFileNameFormatId int identity constraint pk_cCore_EDIFileName_{0} primary key,
	                iTemplateId int constraint fk_iTemplateId_cCore_EDISetHeader_{0} foreign key references cCore_EDIHeader_{0}(iTemplateId),
	                iVoucherType int ,
	                iSequence int,
	                iType int,
	                sFieldValue nvarchar(60),
	                iStartPosition int,
	                iNumberOfChars int
                )", iYearId);
        }

        /// <summary>
        /// Each EDI transaction set belongs to one EDI header template.
        /// </summary>
        private string cCore_EDITransactionSet(int iYearId)
        {
            return string.Format(@"create table cCore_EDITransactionSet_{0}
                (
                    iTransactionSetId int identity constraint pk_cCore_EDITranSet_{0} primary key,
	                iTemplateId int constraint fk_iTemplateId_cCore_EDITransactionSet_{0} foreign key references cCore_EDIHeader_{0}(iTemplateId),
	                iTransactionSetNumber int,
	                iTransactionSet int
                )", iYearId);
        }

        /// <summary>
        /// Each filter belongs to one EDI transaction set.
        /// </summary>
        private string cCore_EDITranFilter(int iYearId)
        {
            return string.Format(@"create Table cCore_EDITranFilter_{0}
            (
	            iTranFilterId int identity constraint pk_cCore_EDITranFilter_{0} primary key,
	            iTransactionSetId int constraint fk_iTransactionSetId_cCore_EDITranFilter_{0} foreign key references cCore_EDITransactionSet_{0}(iTransactionSetId),
	            iFilterID int ,
	            iQueryId int,
	            iConjunction int,
	            iFieldId int,
	            iOperator int,
	            iCompareWith int,
	            sCompareValue nvarchar(60),
	            sCompareText nvarchar(60),
	            iCompareValue int,
	            sFieldName nvarchar(60),
	            sName nvarchar(60),
	            iValueType tinyint
            )", iYearId);
        }

        /// <summary>
        /// Each tree node belongs to one transaction filter; parent ids are plain ints.
        /// </summary>
        private string cCore_EDIFilterTree(int iYearId)
        {
            return string.Format(@"create table cCore_EDIFilterTree_{0}
            (
                iFilterTreeId int identity constraint pk_cCore_EDIFilterTree_{0} primary key,
	            iTranFilterId int constraint fk_TranFilterId_cCore_EDIFilterTree_{0} foreign key references cCore_EDITranFilter_{0}(iTranFilterId),
	            iFieldId int,
	            iSubParentId int,
	            iParentId int,
	            iDataType int,
            )", iYearId);
        }

        /// <summary>
        /// The same columns and key as the guarded mCore_StdRate script in GetRDAlters.
        /// </summary>
        private string mCore_StdRate(int iYearId)
        {
            return string.Format(@"create table mCore_StdRate_{0}
            (
	            iId int identity constraint pk_mCore_StdRate_{0} primary key,
                iProductId int,
	            iDate int,
                mRate money

            )", iYearId);
        }

        /// <summary>
        /// There is no key of any kind, so identical rows are possible.
        /// </summary>
        private string cCore_InvoiceAttachments(int iYearId)
        {
            return string.Format(@"create table cCore_InvoiceAttachments_{0}
            (
	            iAttachmentId int identity,
                iLayoutId int,
                iFieldId int
            )", iYearId);
        }

        /// <summary>
        /// This builder matches the guarded script in GetRDAlters column for column.
        /// </summary>
        private string tCore_CartonRFID(int iYearId)
        {
            return string.Format(@"create table tCore_CartonRFID_{0}
            (
	            iId int identity,
	            iMasterId int,
	            sCartonRFIDNo nvarchar(250),
	            bUsed bit
            )", iYearId);
        }

        /// <summary>
        /// All four placeholders get the year, so the key, the foreign key and the referenced
        /// layouts table all share one suffix.
        /// </summary>
        private string cCore_ReportUserSecurity(int iYearId)
        {
            return string.Format(@"create table cCore_ReportUserSecurity_{0}
            (
	            iId int identity constraint pk_cCore_ReportUserSecurity_{1} primary key,
	            iLayoutId int constraint fk_iLayoutId_cCore_ReportUserSecurity_{2} foreign key references cCore_ReportLayouts_{3}(iLayoutId),
	            iUserOrRoleId int,
	            bUserOrRole bit
            )", iYearId, iYearId, iYearId, iYearId);
        }

        /// <summary>
        /// Takes no year and formats with no arguments, so the same guarded text is produced on
        /// every call.
        /// </summary>
        private string cCore_FilterCustomization()
        {
            return string.Format(@"IF (Select Count(1) from sys.objects where name like 'cCore_FilterCustomization' and type ='u') = 0 create table cCore_FilterCustomization
            (
	            iId int identity constraint pk_cCore_FilterCustomization  primary key,
	            iFilterId int ,
	            iSubFilterId int
            )");
        }

        /// <summary>
        /// This needs cCore_FilterCustomization to exist first, because of its foreign key on
        /// iFilterId.
        /// </summary>
        private string cCore_FilterCustomizationBody()
        {
            return string.Format(@"IF (Select Count(1) from sys.objects where name like 'cCore_FilterCustomizationBody' and type ='u') = 0 create table cCore_FilterCustomizationBody
                        (
                        	iId int identity constraint pk_cCore_FilterCustomizationBody  primary key,
                        	iFilterId int constraint fk_cCore_FilterCustomization_iFilterId foreign key references cCore_FilterCustomization(iId),
                        	iFieldId int,
                            iSubParentId int
                        )");
        }

        /// <summary>
        /// {0} and {1} both receive the year, naming the table and its key.
        /// </summary>
        private string cCore_CashFlowTemplate(int iYearId)
        {
            return string.Format(@"Create table cCore_CashFlowTemplate_{0}
            (
	            iTemplateId int identity constraint pk_cCore_CashFlowTemplate_{1} primary key, 
                sTemplateName nvarchar(100),
	            iStartDate int,
	            iEndDate int,
	            iTransactionSet int
            )", iYearId, iYearId);
        }

        /// <summary>
        /// All four placeholders get the year; the referenced template table must already exist for
        /// that year.
        /// </summary>
        private string cCore_CashFlowMasters(int iYearId)
        {
            return string.Format(@"Create table cCore_CashFlowMasters_{0}
            (
	            iId int identity constraint pk_cCore_CashFlowMaster_{1} primary key,
	            iTemplateId int constraint fk_iTemplateId_cCore_CashFlowMasters_{2} foreign key references cCore_CashFlowTemplate_{3}(iTemplateId), 
                iAccountId int
            )", iYearId, iYearId, iYearId, iYearId);

        }
        /// <summary>
        /// The same four-placeholder pattern, also referencing the year's template table.
        /// </summary>
        private string cCore_CashFlowProjected(int iYearId)
        {
            return string.Format(@"Create table cCore_CashFlowProjected_{0}
            (
	            iId int identity constraint pk_cCore_CashFlowProjected_{1} primary key,
	            iTemplateId int constraint fk_iTemplateId_cCore_CashFlowProjected_{2} foreign key references cCore_CashFlowTemplate_{3}(iTemplateId), 
                iPostingDate int, 
                iAccountId int,
	            mAmount money,
                sFormula varchar(120),
                bBudget bit
            )", iYearId, iYearId, iYearId, iYearId);
        }

        /// <summary>
        /// This needs that year's layouts table with iLayoutId as its key.
        /// </summary>
        private string cCore_ReportExtraValues(int iYearId)
        {
            return string.Format(@"CREATE TABLE cCore_ReportExtraValues_{0}
            (
	            iId int identity constraint pk_cCore_ReportExtraValues_{1} primary key,
	            iLayoutId int constraint fk_iLayoutId_cCore_ReportExtraValues_{2} foreign key references cCore_ReportLayouts_{3}(iLayoutId),
	            iFieldId int,
	            sValue nvarchar(255)
            )", iYearId, iYearId, iYearId, iYearId);
        }

        /// <summary>
        /// Has the same three columns as the guarded script in GetRDAlters.
        /// </summary>
        private string cCore_ScreenCustomization(int iYearId)
        {
            return string.Format(@"create table cCore_ScreenCustomization_{0}
            (
	            iId int identity,
	            iScreenId int,  -- MenuId : 202 (Product Query)
	            iFieldId int
            )", iYearId);
        }

        /// <summary>
        /// There is no identity and no key, so the database allows duplicate user and voucher type
        /// rows.
        /// </summary>
        private string cCore_VoucherFavorite(int iYearId)
        {
            return string.Format(@"Create table cCore_VoucherFavorite_{0}
            (
                iUserId int,
                iVoucherType int,
                iViewId int,
                iLayoutId int,
                iBarcodeLayoutId int,
                bPrintDraftMode bit,
                iSmsTemplate int
             )", iYearId);
        }
        #endregion
    }
}
