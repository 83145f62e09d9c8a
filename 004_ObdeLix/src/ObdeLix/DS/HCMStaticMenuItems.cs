/*
 * Builds a settings navigation tree as a flat list of DetailedMenuPermission entries, where each
 * entry's MenuGroupId points at its parent's MenuId. GetHCMStaticMenus stores the caller's login,
 * language and company ids in per-thread fields and appends a fixed set of preference, approval,
 * data-management and security entries. It then calls CustomizationLeftView, which queries screens
 * and appraisal documents through GetCustomizedScreens and GetCustomizedAppraisal and shapes them
 * into modules, screens and layout editors. Those queries depend on the per-thread language and
 * company ids, so they must run after GetHCMStaticMenus has set them on the same thread. Each
 * query opens its database through GetDatabase, which reads an XML file next to the assembly and
 * appends a three-character base-36 company code to the catalog name.
 */
using Focus.Security.DataStructs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Linq;
using ObdeLix.Infrastructure;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Focus.Common.DataStructs;
namespace ObdeLix.DS
{
    /// <summary>
    /// Static class with no instance state. Every result depends on the calling thread's three
    /// fields below, so the order of calls on one thread matters more than which object makes them.
    /// </summary>
    public static class HCMStaticMenuItems
    {
        /// <summary>
        /// These statics are written by GetHCMStaticMenus and read by the customization queries.
        /// Each thread keeps its own copy, so concurrent requests for different companies or
        /// languages do not overwrite each other's values between the assignment and the queries.
        /// </summary>
        [ThreadStatic]
        static int _LoginId;
        [ThreadStatic]
        static int _LanguageId;
        [ThreadStatic]
        static int _CompanyId;

        /// <summary>
        /// Returns a new list on each call. Entries appear in insertion order, and every parent is
        /// added before its children, so a consumer can build the tree in a single pass. Every
        /// entry sets ActionId to Create only, IsGroup to true, MenuIndex to 0 and MenuType to 9,
        /// so none of those fields tells entries apart. The hierarchy is carried only by MenuId and
        /// MenuGroupId.
        /// </summary>
        public static List<DetailedMenuPermission> GetHCMStaticMenus(int LoginId, int LanguageId, int CompanyId)
        {
            List<DetailedMenuPermission> menuList = new List<DetailedMenuPermission>();
            // These three assignments must come before the CustomizationLeftView call further
            // down. That method reads _LanguageId directly and reaches _CompanyId through the two
            // query methods. A thread that never set them reads 0, and a reused pool thread may
            // still hold values from its previous call.
            _LoginId = LoginId;
            _LanguageId = LanguageId;
            _CompanyId = CompanyId;
            #region 'HCM Static Menus'
            // Top node of the fixed tree. MenuId 80000 hangs under group 9000, which is not one of
            // the ids created in this method. It has no URL, so it acts only as a container. Its
            // TypeId repeats its MenuId, as the other container nodes below also do.
            menuList.Add(new DetailedMenuPermission
            {
                ActionId = new int[] { (int)ActionTypes.Create },
                IsGroup = true,
                MenuGroupId = 9000,
                MenuId = 80000,
                MenuIndex = 0,
                MenuName = "mnuSettings",
                MenuText = "Settings",
                MenuType = 9,
                TypeId = 80000
            });
            
            #region 'Pref'
            // Container for the preference screens that follow. Each of them names 80001 as
            // MenuGroupId, and their MenuIds run consecutively from 80002 to 80019. Keep that
            // sequence unbroken when inserting a new preference so ids stay unique.
            menuList.Add(new DetailedMenuPermission
            {
                ActionId = new int[] { (int)ActionTypes.Create },
                IsGroup = true,
                MenuGroupId = 80000,
                MenuId = 80001,
                MenuIndex = 0,
                MenuName = "mnuPreferences",
                MenuText = "Preferences",
                MenuType = 9,
                TypeId = 80001
            });
         

                #region 'FocusMSPayrollComponents'
                // Leaf entries carry a URL that holds client-side script, not a web address. The
                // script is a MenuClick call that opens a view, followed by a breadcrumb update
                // using the same caption as MenuText. TypeId 25 here, and 66 on the next entry,
                // are the two type ids CustomizationLeftView removes from its screen list. These
                // two screens are therefore reached only through their fixed entries here, not
                // through the customization subtree.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80002,
                    MenuIndex = 0,
                    MenuName = "mnuPayrollComponents",
                    MenuText = "Payroll Components",
                    TypeId = 25,
                    MenuType = 9,
                    URL = "Leftpanel.prototype.MenuClick('Pcomp',0,1,'Components/Preferences_PayrollComponentsMV','PREF_Pcomp',0);Helper.prototype.setBredScrumMenuText(2, 'Payroll Components');"
                });
                #endregion

                #region 'FocusMSMGlobalPreferences'
                // The first MenuClick argument repeats the TypeId as a string ('66'), which is the
                // pattern most preference entries follow. The fourth argument names a dedicated
                // GlobalPreference view instead of the shared 'ListView/MainView' that the simpler
                // list screens below open.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80003,
                    MenuIndex = 0,
                    MenuName = "mnuGlobalPreferences",
                    MenuText = "Global Preferences",
                    MenuType = 9,
                    TypeId = 66,
                    URL = "Leftpanel.prototype.MenuClick('66',0,1,'GlobalPreference/Preferences_GlobalPreferenceMV','PREF_66',0);Helper.prototype.setBredScrumMenuText(2, 'Global Preferences');"

                });
                #endregion
                #region 'FocusMSMSystemParameters'
                // Opens the shared 'ListView/MainView' for TypeId 2004. The fifth argument has the
                // form 'PREF_' plus the first argument, which every entry under Preferences uses,
                // including 'PREF_Pcomp' above.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80004,
                    MenuIndex = 0,
                    MenuName = "mnuSystemParameters",
                    MenuText = "System Parameters",
                    MenuType = 9,
                    TypeId = 2004,

                    URL = "Leftpanel.prototype.MenuClick('2004',0,0,'ListView/MainView','PREF_2004',0);Helper.prototype.setBredScrumMenuText(2, 'System Parameters');"

                });
                #endregion

                #region 'FocusMSMDailyInput'
                // The second and third MenuClick arguments differ between entries: 0,0 here, and
                // 0,1 or 1,1 elsewhere. Their meaning lives in the client script, so when adding
                // an entry, copy them from a similar existing screen.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80005,
                    MenuIndex = 0,
                    MenuName = "mnuDailyInputPreferences",
                    MenuText = "Daily Input Preferences",
                    MenuType = 9,
                    TypeId = 7,

                    URL = "Leftpanel.prototype.MenuClick('7',0,0,'ListView/MainView','PREF_7',0);Helper.prototype.setBredScrumMenuText(2, 'Daily Input Preferences');"
                });
                #endregion

                #region 'FocusMSMMonthlyInput'
                // Same shape as Daily Input Preferences: the shared list view, arguments 0,0, and
                // its own TypeId (6) as both the first argument and the 'PREF_' key.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80006,
                    MenuIndex = 0,
                    MenuName = "mnuMonthlyInputPreferences",
                    MenuText = "Monthly Input Preferences",
                    MenuType = 9,
                    TypeId = 6,

                    URL = "Leftpanel.prototype.MenuClick('6',0,0,'ListView/MainView','PREF_6',0);Helper.prototype.setBredScrumMenuText(2, 'Monthly Input Preferences');"
                });
                #endregion

                #region 'FocusMSMEarningInput'
                // Earning preferences use TypeId 3, with MenuClick key '3' and 'PREF_3'. The
                // caption 'Earning Preferences' is used for both MenuText and the breadcrumb.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80007,
                    MenuIndex = 0,
                    MenuName = "mnuEarningInputPreferences",
                    MenuText = "Earning Preferences",
                    MenuType = 9,
                    TypeId = 3,

                    URL = "Leftpanel.prototype.MenuClick('3',0,0,'ListView/MainView','PREF_3',0);Helper.prototype.setBredScrumMenuText(2, 'Earning Preferences');"
                });
                #endregion

                #region 'FocusMSDeductionInput'
                // Deduction preferences differ from the neighbouring input screens only in passing
                // 0,1 as the second and third MenuClick arguments, as Payroll Components and
                // Global Preferences also do.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80008,
                    MenuIndex = 0,
                    MenuName = "mnuDeductionPreferences",
                    MenuText = "Deduction Preferences",
                    MenuType = 9,
                    TypeId = 4,
                    URL = "Leftpanel.prototype.MenuClick('4',0,1,'ListView/MainView','PREF_4',0);Helper.prototype.setBredScrumMenuText(2, 'Deduction Preferences');"

                });
                #endregion

                #region 'FocusMSMLoanInput'
                // Loan preferences, TypeId 5, open the shared list view with arguments 0,0.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80009,
                    MenuIndex = 0,
                    MenuName = "mnuLoanPreferences",
                    MenuText = "Loan Preferences",
                    MenuType = 9,
                    TypeId = 5,
                    URL = "Leftpanel.prototype.MenuClick('5',0,0,'ListView/MainView','PREF_5',0);Helper.prototype.setBredScrumMenuText(2, 'Loan Preferences');"

                });
                #endregion

                #region 'FocusMSLeaveMaster'
                // Leave preferences, TypeId 2, follow the same list-view pattern as the input
                // preferences above.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80010,
                    MenuIndex = 0,
                    MenuName = "mnuLeavePreferences",
                    MenuText = "Leave Preferences",
                    MenuType = 9,
                    TypeId = 2,
                    URL = "Leftpanel.prototype.MenuClick('2',0,0,'ListView/MainView','PREF_2',0);Helper.prototype.setBredScrumMenuText(2, 'Leave Preferences');"

                });
                #endregion

                #region 'FocusMSPayTags'
                // Pay Tags, Priority Order, Pay Batch, CTC Matrix and Sync Pattern pass 1,1 as the
                // second and third MenuClick arguments. Most other list-view preferences pass 0,0.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80011,
                    MenuIndex = 0,
                    MenuName = "mnuPayTags",
                    MenuText = "Pay Tags",
                    MenuType = 9,
                    TypeId = 2020,

                    URL = "Leftpanel.prototype.MenuClick('2020',1,1,'ListView/MainView','PREF_2020',0);Helper.prototype.setBredScrumMenuText(2, 'Pay Tags');"
                });
                #endregion

                #region 'FocusMSPriorityOrder'
                // Priority Order, TypeId 2008, is a 1,1 list-view screen like Pay Tags.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80012,
                    MenuIndex = 0,
                    MenuName = "mnuPriorityOrder",
                    MenuText = "Priority Order",
                    MenuType = 9,
                    TypeId = 2008,

                    URL = "Leftpanel.prototype.MenuClick('2008',1,1,'ListView/MainView','PREF_2008',0);Helper.prototype.setBredScrumMenuText(2, 'Priority Order');"
                });
                #endregion

                #region 'FocusMSAirTicket'
                // Air ticket preferences, TypeId 2016, open the shared list view with 0,0.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80013,
                    MenuIndex = 0,
                    MenuName = "mnuAirTicketPreferences",
                    MenuText = "Air Ticket Preferences",
                    MenuType = 9,
                    TypeId = 2016,

                    URL = "Leftpanel.prototype.MenuClick('2016',0,0,'ListView/MainView','PREF_2016',0);Helper.prototype.setBredScrumMenuText(2, 'Air Ticket Preferences');"
                });
                #endregion

                #region 'FocusMSPayrollFrequency'
                // Payroll frequency, TypeId 11, uses MenuClick key '11' and 'PREF_11'.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80014,
                    MenuIndex = 0,
                    MenuName = "mnuPayrollFrequency",
                    MenuText = "Payroll Frequency",
                    MenuType = 9,
                    TypeId = 11,

                    URL = "Leftpanel.prototype.MenuClick('11',0,0,'ListView/MainView','PREF_11',0);Helper.prototype.setBredScrumMenuText(2, 'Payroll Frequency');"
                });
                #endregion

                #region 'FocusMSPayGroup'
                // Pay group, TypeId 20, follows the same 0,0 list-view pattern.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80015,
                    MenuIndex = 0,
                    MenuName = "mnuPayGroup",
                    MenuText = "Pay Group",
                    MenuType = 9,
                    TypeId = 20,

                    URL = "Leftpanel.prototype.MenuClick('20',0,0,'ListView/MainView','PREF_20',0);Helper.prototype.setBredScrumMenuText(2, 'Pay Group');"
                });
                #endregion

                #region 'FocusMSPayBatch'
                // The preference Pay Batch entry has MenuName mnuPayBatch and caption 'Pay Batch'.
                // The Security subtree below reuses both. MenuId (80016 here, 80528 there) and
                // parent are what tell the two apart.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80016,
                    MenuIndex = 0,
                    MenuName = "mnuPayBatch",
                    MenuText = "Pay Batch",
                    MenuType = 9,
                    TypeId = 9145,

                    URL = "Leftpanel.prototype.MenuClick('9145',1,1,'ListView/MainView','PREF_9145',0);Helper.prototype.setBredScrumMenuText(2, 'Pay Batch');"
                });
                #endregion

                #region 'FocusMSHolidayMaster'
                // Opens the dedicated 'SystemParameter/WPSSettingsView' instead of the shared list
                // view, with TypeId 9114 as the key.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80017,
                    MenuIndex = 0,
                    MenuName = "mnuWPSSettings",
                    MenuText = "WPS Settings",
                    MenuType = 9,
                    TypeId = 9114,

                    URL = "Leftpanel.prototype.MenuClick('9114',0,1,'SystemParameter/WPSSettingsView','PREF_9114',0);Helper.prototype.setBredScrumMenuText(2, 'WPS Settings');"
                });
                #endregion

                #region 'FocusMSCTCMatrix'
                // CTC Matrix, TypeId 9210, is a 1,1 list-view screen.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80018,
                    MenuIndex = 0,
                    MenuName = "mnuCTCMatrix",
                    MenuText = "CTC Matrix",
                    MenuType = 9,
                    TypeId = 9210,

                    URL = "Leftpanel.prototype.MenuClick('9210',1,1,'ListView/MainView','PREF_9210',0);Helper.prototype.setBredScrumMenuText(2, 'CTC Matrix');"
                });
                #endregion

                #region 'FocusMSSyncPattern'
                // Last child of Preferences, MenuId 80019. The next MenuId used is 80021, so 80020
                // does not appear in this list.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80001,
                    MenuId = 80019,
                    MenuIndex = 0,
                    MenuName = "mnuSyncPattern",
                    MenuText = "Sync Pattern",
                    MenuType = 9,
                    TypeId = 9343,

                    URL = "Leftpanel.prototype.MenuClick('9343',1,1,'ListView/MainView','PREF_9343',0);Helper.prototype.setBredScrumMenuText(2, 'Sync Pattern');"
                });
            #endregion
            #endregion


            #region 'Appr'

            #endregion
            // Second container under Settings. Its seven children, MenuIds 80022 to 80028, name
            // 80021 as their parent. Approval entries pass the bare key as the fifth MenuClick
            // argument and an empty string as the sixth. Preference entries instead use a 'PREF_'
            // key and 0.
            menuList.Add(new DetailedMenuPermission
            {
                ActionId = new int[] { (int)ActionTypes.Create },
                IsGroup = true,
                MenuGroupId = 80000,
                MenuId = 80021,
                MenuIndex = 0,
                MenuName = "mnuApprovals",
                MenuText = "Approvals",
                MenuType = 9,
                TypeId = 80021
            });

            #region 'FocusMSEMailTemplate'
            // E-mail templates, TypeId 2003, open the shared list view with 1,0 as the second and
            // third arguments. All approval entries use 1,0.
            menuList.Add(new DetailedMenuPermission
            {
                ActionId = new int[] { (int)ActionTypes.Create },
                IsGroup = true,
                MenuGroupId = 80021,
                MenuId = 80022,
                MenuIndex = 0,
                MenuName = "mnuEMailTemplate",
                MenuText = "EMail Template",
                MenuType = 9,
                TypeId = 2003,
                URL = "Leftpanel.prototype.MenuClick('2003',1,0,'ListView/MainView','2003','');Helper.prototype.setBredScrumMenuText(2, 'EMail Template');"
            });
           
            #endregion

            #region 'FocusMSSMSTemplate'
            // SMS templates, TypeId 2001, follow the same pattern as e-mail templates.
            menuList.Add(new DetailedMenuPermission
            {
                ActionId = new int[] { (int)ActionTypes.Create },
                IsGroup = true,
                MenuGroupId = 80021,
                MenuId = 80023,
                MenuIndex = 0,
                MenuName = "mnuSMSTemplate",
                MenuText = "SMS Template",
                MenuType = 9,
                TypeId = 2001,
                URL = "Leftpanel.prototype.MenuClick('2001',1,0,'ListView/MainView','2001','');Helper.prototype.setBredScrumMenuText(2, 'SMS Template');"
            });
            #endregion

            #region 'FocusMSDashBoardTemplate'
            // Dashboard templates, TypeId 9121, open the shared list view.
            menuList.Add(new DetailedMenuPermission
            {
                ActionId = new int[] { (int)ActionTypes.Create },
                IsGroup = true,
                MenuGroupId = 80021,
                MenuId = 80024,
                MenuIndex = 0,
                MenuName = "mnuDashBoardTemplates",
                MenuText = "Dashboard Templates",
                MenuType = 9,
                TypeId = 9121,
                URL = "Leftpanel.prototype.MenuClick('9121',1,0,'ListView/MainView','9121','');Helper.prototype.setBredScrumMenuText(2, 'Dashboard Templates');"
            });
            #endregion

            #region 'FocusMSEmailSetting'
            // Mail Settings and SMS Settings open dedicated views ('MailSettings/EmailSettings'
            // and 'SmsSetting/SMSSettings') instead of the shared list view. Their MenuName values
            // have no 'mnu' prefix, so code that looks entries up by MenuName must use the exact
            // strings.
            menuList.Add(new DetailedMenuPermission
            {
                ActionId = new int[] { (int)ActionTypes.Create },
                IsGroup = true,
                MenuGroupId = 80021,
                MenuId = 80025,
                MenuIndex = 0,
                MenuName = "MailSettings",
                MenuText = "Mail Settings",
                MenuType = 9,
                TypeId = 9109,
                URL = "Leftpanel.prototype.MenuClick('9109',1,0,'MailSettings/EmailSettings','9109','');Helper.prototype.setBredScrumMenuText(2, 'Mail Settings');"
            });

            #endregion
            #region 'FocusMSSMSSetting'
            // SMS settings, TypeId 9110, use the dedicated SmsSetting view.
            menuList.Add(new DetailedMenuPermission
            {
                ActionId = new int[] { (int)ActionTypes.Create },
                IsGroup = true,
                MenuGroupId = 80021,
                MenuId = 80026,
                MenuIndex = 0,
                MenuName = "SMSSettings",
                MenuText = "SMS Settings",
                MenuType = 9,
                TypeId = 9110,
                URL = "Leftpanel.prototype.MenuClick('9110',1,0,'SmsSetting/SMSSettings','9110','');Helper.prototype.setBredScrumMenuText(2, 'SMS Settings');"
            });
            #endregion

            #region 'FocusMSAuthorizationFlow'
            // Authorization flow, TypeId 2002, uses MenuName 'AuthorizationFlow' without the 'mnu'
            // prefix.
            menuList.Add(new DetailedMenuPermission
            {
                ActionId = new int[] { (int)ActionTypes.Create },
                IsGroup = true,
                MenuGroupId = 80021,
                MenuId = 80027,
                MenuIndex = 0,
                MenuName = "AuthorizationFlow",
                MenuText = "Authorization Flow",
                MenuType = 9,
                TypeId = 2002,
                URL = "Leftpanel.prototype.MenuClick('2002',1,0,'ListView/MainView','2002','');Helper.prototype.setBredScrumMenuText(2, 'Authorization Flow');"
            });
            #endregion

            #region 'FocusMSWorkflow'
            // Last Approvals child, MenuId 80028, with TypeId 9344.
            menuList.Add(new DetailedMenuPermission
            {
                ActionId = new int[] { (int)ActionTypes.Create },
                IsGroup = true,
                MenuGroupId = 80021,
                MenuId = 80028,
                MenuIndex = 0,
                MenuName = "WorkFlow",
                MenuText = "Work Flow",
                MenuType = 9,
                TypeId = 9344,
                URL = "Leftpanel.prototype.MenuClick('9344',1,0,'ListView/MainView','2002','');Helper.prototype.setBredScrumMenuText(2, 'Work Flow');"
            });
            #endregion

            #region 'Data Management'

            #endregion
            // Third container under Settings, MenuId 80500. Its children run from 80501 to 80513,
            // and the Security node below also names it as parent. No TypeId or URL is set on this
            // entry.
            menuList.Add(new DetailedMenuPermission
            {
                ActionId = new int[] { (int)ActionTypes.Create },
                IsGroup = true,
                MenuGroupId = 80000,
                MenuId = 80500,
                MenuIndex = 0,
                MenuName = "mnuDataManagement",
                MenuText = "Data Management",
                MenuType = 9,
            });
          

                #region 'Reindex'
                // First Data Management child. It opens 'Common/Reindex' under TypeId 9051.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80500,
                    MenuId = 80501,
                    MenuIndex = 0,
                    MenuName = "mnuReindex",
                    MenuText = "Reindex",
                    MenuType = 9,
                    TypeId = 9051,
                    URL = "Leftpanel.prototype.MenuClick('9051',1,0,'Common/Reindex','9051','');Helper.prototype.setBredScrumMenuText(2, 'EMail Template');"
                });
                #endregion

                #region 'FocusMSFileGeneration'
                // The MenuClick key here is the word 'FileGeneration', not a numeric type id. The
                // client therefore identifies this screen by that name, and it opens the EDI file
                // template view.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80500,
                    MenuId = 80502,
                    MenuIndex = 0,
                    MenuName = "mnuFileGeneration",
                    MenuText = "File Generation",
                    MenuType = 9,
                    TypeId = 9051,

                    URL = "Leftpanel.prototype.MenuClick('FileGeneration',1,0,'FileGeneration/EDIFileTemplateListEV','FileGeneration','');Helper.prototype.setBredScrumMenuText(2, 'File Generation');"
                });
                #endregion

                #region 'Import'
                // Import, TypeId 6052, opens 'Import/ImportEV' with key '6052'.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80500,
                    MenuId = 80503,
                    MenuIndex = 0,
                    MenuName = "mnuImport",
                    MenuText = "Import",
                    MenuType = 9,
                    TypeId = 6052,

                    URL = "Leftpanel.prototype.MenuClick('6052',1,0,'Import/ImportEV','6052','');Helper.prototype.setBredScrumMenuText(2, 'Import');"
                });
                #endregion

                #region 'ExportCandidatestoEmployeeMaster'
                // Opens 'Import/ExportCandidatesEV' under TypeId 6061. The caption repeats exactly
                // in MenuText and in the breadcrumb.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80500,
                    MenuId = 80504,
                    MenuIndex = 0,
                    MenuName = "mnuExportCandidatestoEmployeeMaster",
                    MenuText = "Export Candidates to Employee Master",
                    MenuType = 9,
                    TypeId = 6061,

                    URL = "Leftpanel.prototype.MenuClick('6061',1,0,'Import/ExportCandidatesEV','6061','');Helper.prototype.setBredScrumMenuText(2, 'Export Candidates to Employee Master');"
                });
                #endregion

                #region 'FocusMSAuditLog'
                // The audit log, TypeId 37, opens a report-designer view
                // ('ReportDesigner/AuditReport'), not a list view.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80500,
                    MenuId = 80505,
                    MenuIndex = 0,
                    MenuName = "mnuAuditLog",
                    MenuText = "Audit Log",
                    MenuType = 9,
                    TypeId = 37,

                    URL = "Leftpanel.prototype.MenuClick('37',1,0,'ReportDesigner/AuditReport','37','');Helper.prototype.setBredScrumMenuText(2, 'Audit Log');"
                });
                #endregion

                #region 'mnuCompanyBackup'
                // Company Backup, Restore, Statutory Reindex, External Modules Config, Background
                // Tasks and Download Log File use TypeIds equal to their own MenuIds (80506
                // onward). They also use name-based MenuClick keys instead of module type ids.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80500,
                    MenuId = 80506,
                    MenuIndex = 0,
                    MenuName = "mnuCompanyBackup",
                    MenuText = "Company Backup",
                    MenuType = 9,
                    TypeId = 80506,
                    URL = "Leftpanel.prototype.MenuClick('CompanyBackup',1,0,'CompanyBackupRestore/CompanyBackup','CompanyBackup','');Helper.prototype.setBredScrumMenuText(2, 'Company Backup');"
                });
                #endregion

                #region 'mnuCompanyRestore'
                // Company Restore, MenuId and TypeId 80507, opens
                // 'CompanyBackupRestore/CompanyRestore' under the key 'CompanyRestore'.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80500,
                    MenuId = 80507,
                    MenuIndex = 0,
                    MenuName = "mnuCompanyRestore",
                    MenuText = "Company Restore",
                    MenuType = 9,
                    TypeId = 80507,
                    URL = "Leftpanel.prototype.MenuClick('CompanyRestore',1,0,'CompanyBackupRestore/CompanyRestore','CompanyRestore','');Helper.prototype.setBredScrumMenuText(2, 'Company Backup');"
                });
                #endregion
                #region 'FocusMSAuditLog'
                // Calendar, TypeId 9218, opens the shared list view as Data Management child
                // 80508.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80500,
                    MenuId = 80508,
                    MenuIndex = 0,
                    MenuName = "mnuCalendar",
                    MenuText = "Calendar",
                    MenuType = 9,
                    TypeId = 9218,
                    URL = "Leftpanel.prototype.MenuClick('9218',1,0,'ListView/MainView','9218','');Helper.prototype.setBredScrumMenuText(2, 'Calendar');"
                });
                #endregion
                #region 'DeleteAllTransaction'
                // The one fixed entry whose URL does not go through MenuClick. It calls the client
                // function DeleteAllTransaction() directly and then updates the breadcrumb.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80500,
                    MenuId = 80509,
                    MenuIndex = 0,
                    MenuName = "mnuDeleteAllTransactions",
                    MenuText = "Delete All Transactions",
                    MenuType = 9,
                    TypeId = 80509,
                    URL = "DeleteAllTransaction();Helper.prototype.setBredScrumMenuText(2, 'Delete All Transactions');"

                });
                #endregion
                #region 'FocusMSStaturoryReindex'
                // The client key and MenuName are spelled 'StaturoryReindex', while the view path
                // is 'Common/StatutoryReindex'. Match each string exactly when referring to this
                // entry.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80500,
                    MenuId = 80510,
                    MenuIndex = 0,
                    MenuName = "mnuStaturoryReindex",
                    MenuText = "Statutory Reindex",
                    MenuType = 9,
                    TypeId = 80510,
                    URL = "Leftpanel.prototype.MenuClick('StaturoryReindex',1,0,'Common/StatutoryReindex','StaturoryReindex','');Helper.prototype.setBredScrumMenuText(2, 'Statutory Reindex');"
                });
                #endregion

                #region 'FocusMSExternalModulesConfig'
                // Opens 'ExternalModulesConfig/ExternalModulesConfigEV' under the name key
                // 'ExternalModulesConfig', MenuId 80511.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80500,
                    MenuId = 80511,
                    MenuIndex = 0,
                    MenuName = "mnuExternalModulesConfig",
                    MenuText = "External Modules Config",
                    MenuType = 9,
                    TypeId = 80511,

                    URL = "Leftpanel.prototype.MenuClick('ExternalModulesConfig',1,0,'ExternalModulesConfig/ExternalModulesConfigEV','ExternalModulesConfig','');Helper.prototype.setBredScrumMenuText(2, 'External Modules Config');"
                });
                #endregion
                #region 'FocusMSBackGroundTasks'
                // Background tasks reuse the CompanyBackupRestore controller path
                // ('CompanyBackupRestore/BackGroundTask'), MenuId 80512.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80500,
                    MenuId = 80512,
                    MenuIndex = 0,
                    MenuName = "mnuBackGroundTasks",
                    MenuText = "Back Ground Tasks",
                    MenuType = 9,
                    TypeId = 80512,

                    URL = "Leftpanel.prototype.MenuClick('BackGroundTasks',1,0,'CompanyBackupRestore/BackGroundTask','BackGroundTasks','');Helper.prototype.setBredScrumMenuText(2, 'Back Ground Tasks');"
                });
                #endregion
                #region 'FocusMSDownloadLog'
                // Last Data Management leaf, MenuId 80513. It opens
                // 'FormCustomization/DownloadLog' under the key 'LogFile'.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80500,
                    MenuId = 80513,
                    MenuIndex = 0,
                    MenuName = "mnuDownloadLogFile",
                    MenuText = "Download Log File",
                    MenuType = 9,
                    TypeId = 80513,

                    URL = "Leftpanel.prototype.MenuClick('LogFile',1,0,'FormCustomization/DownloadLog','LogFile','');Helper.prototype.setBredScrumMenuText(2, 'Log File');"
                });
                #endregion

            #region 'Security'

            #endregion
            // Security container, MenuId 80521. It names 80500 as its parent, so it appears inside
            // Data Management, not directly under Settings. None of the security entries from here
            // on carries a URL, and each of their TypeIds repeats its MenuId.
            menuList.Add(new DetailedMenuPermission
            {
                ActionId = new int[] { (int)ActionTypes.Create },
                IsGroup = true,
                MenuGroupId = 80500,
                MenuId = 80521,
                MenuIndex = 0,
                MenuName = "mnuSecurity",
                MenuText = "Security",
                MenuType = 9,
                TypeId = 80521
            });

                #region 'focusSecurity'
                // Focus Security node, MenuId 80522, under Security.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80522,
                    MenuIndex = 0,
                    MenuName = "mnuFocusSecurity",
                    MenuText = "Focus Security",
                    MenuType = 9,
                    TypeId = 80522
                });

                #region 'assignfocusSecurity'
                // The only entry that names 80522 as its parent, so it is the sole child of the
                // Focus Security node. It reuses that node's MenuName and caption.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80522,
                    MenuId = 80524,
                    MenuIndex = 0,
                    MenuName = "mnuFocusSecurity",
                    MenuText = "Focus Security",
                    MenuType = 9,
                    TypeId = 80524
                });
                #endregion

                #region 'openhomepageHotspot'
                // Home Page, Page View, Main View, Dashlets, Pay Batch and Masters all name 80521
                // as their parent. They therefore sit directly under Security, beside Focus
                // Security and ESS Security.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80524,
                    MenuIndex = 0,
                    MenuName = "mnuHomePage",
                    MenuText = "Home Page",
                    MenuType = 9,
                    TypeId = 80524
                });
                #endregion

                #region 'openpageviewHotspot'
                // Page View, MenuId 80525. A second 'Page View' entry appears among the ESS
                // entries below with MenuId 80532.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80525,
                    MenuIndex = 0,
                    MenuName = "mnuPageView",
                    MenuText = "Page View",
                    MenuType = 9,
                    TypeId = 80525
                });
                #endregion

                #region 'openmainviewHotspot'
                // Main View, MenuId 80526, has a twin among the ESS entries at 80533.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80526,
                    MenuIndex = 0,
                    MenuName = "mnuMainView",
                    MenuText = "Main View",
                    MenuType = 9,
                    TypeId = 80526
                });
                #endregion

                #region 'opendashletsHotspot'
                // Dashlets, MenuId 80527, has a twin among the ESS entries at 80534.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80527,
                    MenuIndex = 0,
                    MenuName = "mnuDashlets",
                    MenuText = "Dashlets",
                    MenuType = 9,
                    TypeId = 80527
                });
                #endregion

                #region 'openESSPaybatchHotspot'
                // Shares MenuName mnuPayBatch and caption 'Pay Batch' with the preference entry
                // 80016. Only MenuId 80528 and parent 80521 distinguish it.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80528,
                    MenuIndex = 0,
                    MenuName = "mnuPayBatch",
                    MenuText = "Pay Batch",
                    MenuType = 9,
                    TypeId = 80528
                });
                #endregion

                #region 'openMastersHotspot'
                // Masters, MenuId 80529, is the last of the first group of Security children.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80529,
                    MenuIndex = 0,
                    MenuName = "mnuMasters",
                    MenuText = "Masters",
                    MenuType = 9,
                    TypeId = 80529
                });
                #endregion
                #endregion

                #region 'ghostaccess'
                // ESS Security node, MenuId 80523, under Security.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80523,
                    MenuIndex = 0,
                    MenuName = "mnuESSSecurity",
                    MenuText = "ESS Security",
                    MenuType = 9,
                    TypeId = 80523
                });

                #region 'openhomepagess'
                // The ESS entries that follow (Home Page to My Documents, MenuIds 80530 to 80536)
                // also name 80521 as their parent, not 80523. They appear under Security next to
                // the same-captioned entries above, and only their MenuIds tell the pairs apart.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80530,
                    MenuIndex = 0,
                    MenuName = "mnuHomePage",
                    MenuText = "Home Page",
                    MenuType = 9,
                    TypeId = 80530
                });
                #endregion

                #region 'openroleEss'
                // Roles, MenuId 80531, appears only in this second group.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80531,
                    MenuIndex = 0,
                    MenuName = "mnuRoles",
                    MenuText = "Roles",
                    MenuType = 9,
                    TypeId = 80531
                });
                #endregion

                #region 'openpageviewess'
                // Second 'Page View' entry under Security, MenuId 80532.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80532,
                    MenuIndex = 0,
                    MenuName = "mnuPageView",
                    MenuText = "Page View",
                    MenuType = 9,
                    TypeId = 80532
                });
                #endregion

                #region 'openmainviewess'
                // Second 'Main View' entry under Security, MenuId 80533.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80533,
                    MenuIndex = 0,
                    MenuName = "mnuMainView",
                    MenuText = "Main View",
                    MenuType = 9,
                    TypeId = 80533
                });
                #endregion

                #region 'opendashletsess'
                // Second 'Dashlets' entry under Security, MenuId 80534.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80534,
                    MenuIndex = 0,
                    MenuName = "mnuDashlets",
                    MenuText = "Dashlets",
                    MenuType = 9,
                    TypeId = 80534
                });
                #endregion



                #region 'mnuMyProfile'
                // Profile, MenuId 80535, under Security.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80535,
                    MenuIndex = 0,
                    MenuName = "mnuProfile",
                    MenuText = "Profile",
                    MenuType = 9,
                    TypeId = 80535
                });
                #endregion

                #region 'openMyDocumentsess'
                // My Documents, MenuId 80536, is the last fixed entry before the customization
                // subtree.
                menuList.Add(new DetailedMenuPermission
                {
                    ActionId = new int[] { (int)ActionTypes.Create },
                    IsGroup = true,
                    MenuGroupId = 80521,
                    MenuId = 80536,
                    MenuIndex = 0,
                    MenuName = "mnuMyDocuments",
                    MenuText = "My Documents",
                    MenuType = 9,
                    TypeId = 80536
                });
                #endregion
            #endregion
            #region 'openCustomizationHotspot'
            // Customization container, MenuId 81000, directly under Settings. It is the parent of
            // every module node the loop below creates.
            menuList.Add(new DetailedMenuPermission
            {
                ActionId = new int[] { (int)ActionTypes.Create },
                IsGroup = true,
                MenuGroupId = 80000,
                MenuId = 81000,
                MenuIndex = 0,
                MenuName = "mnuCustomization",
                MenuText = "Customization",
                MenuType = 9,
                TypeId = 81000

            });
            #endregion
            #region 'Customization'
            // CustomizationLeftView returns modules that each hold screens, and each screen holds
            // layout editors. The loop below flattens that three-level structure into menu entries
            // under 81000.
            List<CutomizationModuleDs> CustomizationMenu = new List<CutomizationModuleDs>();
            CustomizationMenu = CustomizationLeftView();
            // Three counters hand out MenuIds: modules from 81001, screens from 82000 and layouts
            // from 83000. They never reset between modules, so ids stay unique across the subtree
            // while there are fewer than 999 modules and 1000 screens. Example: module A with two
            // screens (8 and 1 layouts) and module B with one screen (1 layout) get 81001 and
            // 81002, screens 82000 to 82002, and layouts 83000 to 83009.
            int k = 81001;
            int k1 = 82000;
            int k2 = 83000;
            foreach (CutomizationModuleDs d in CustomizationMenu)
            {
                // A module with a null screen list adds no entries, but k still advances at the
                // end of the loop. CustomizationLeftView sets a screen list on every module it
                // creates, so its output always passes this test.
                if (d.cutomizationscrrenlst != null)
                {
                    // Module node. Its caption is the application name, and its TypeId is the type
                    // id of the first screen row that opened the module, not an application id.
                    menuList.Add(new DetailedMenuPermission
                    {
                        ActionId = new int[] { (int)ActionTypes.Create },
                        IsGroup = true,
                        MenuGroupId = 81000,
                        MenuId = k,
                        MenuIndex = 0,
                        MenuName = d.ModuleName,
                        MenuText = d.ModuleName,
                        MenuType = 9,
                        TypeId = d.iTypeId
                    });
                    foreach (CutomizationScreenDs cs in d.cutomizationscrrenlst)
                    {
                        // Screen node, parented to the current module's k. Its TypeId is the
                        // screen's application id, so all screens of one module share the same
                        // TypeId. The screen's own type id reaches the menu only through the
                        // layout nodes below.
                        menuList.Add(new DetailedMenuPermission
                        {
                            ActionId = new int[] { (int)ActionTypes.Create },
                            IsGroup = true,
                            MenuGroupId = k,
                            MenuId = k1,
                            MenuIndex = 0,
                            MenuName = cs.sScreenName,
                            MenuText = cs.sScreenName,
                            MenuType = 9,
                            TypeId = cs.iAppid
                        });
                        // A screen with a null or empty layout list becomes a node with no
                        // children, and k2 does not advance for it.
                        if (cs.cutomizationscreenlayoutslst != null && cs.cutomizationscreenlayoutslst.Count > 0)
                        {
                            foreach (CutomizationScreenLayoutsDs csl in cs.cutomizationscreenlayoutslst)
                            {
                                // Layout node. Its TypeId is the layout's screenid, which is the
                                // owning screen's type id for most layouts. For every 'Extra
                                // Module' layout it is MenuTypes.ExtraModule instead, and the
                                // owning screen is kept in the layout's type field, which this
                                // entry does not copy.
                                menuList.Add(new DetailedMenuPermission
                                {
                                    ActionId = new int[] { (int)ActionTypes.Create },
                                    IsGroup = true,
                                    MenuGroupId = k1,
                                    MenuId = k2,
                                    MenuIndex = 0,
                                    MenuName = csl.name,
                                    MenuText = csl.name,
                                    MenuType = 9,
                                    TypeId = csl.screenid
                                });

                                k2 = k2 + 1;
                            }
                        }

                        k1 = k1 + 1;
                    }

                }
                k = k + 1;
            }
            #endregion
            #endregion
            // Fixed entries come first in the list, then the customization subtree in module,
            // screen, layout order.
            return menuList;
        }

        #region Customization
        //Customized Appraisal Documents

            public static List<ModuleTypesDS> GetCustomizedAppraisal(int ilangID = 0)
            {
                // Collects appraisal documents as rows of name, type id and a 0/1 tag in Id1.
                // CustomizationLeftView uses the tag to decide which layout editors each document
                // gets. ilangID defaults to 0 when omitted.
                List<ModuleTypesDS> AppraisalLst = new List<ModuleTypesDS>();
                // The UNION has two parts. Rows tagged 0 come from authorization records linked to
                // active module types whose sModuleName matches 'Appraisal_%'. In LIKE the
                // underscore matches any single character, so the prefix test is looser than it
                // reads. Rows tagged 1 come from module types attached to the Appraisal
                // application, with their caption in language ilangID. UNION drops exact duplicate
                // rows, and the tag keeps a type id that appears in both parts as two rows.
                string strQuery = string.Format(@"select sName,iTypeId,0 id from cPay_Authorization
                    inner join cPay_ModuleTypes mt on iAuthorizationId = iERPModuleId and sModuleName like 'Appraisal_%' and bActive=1
                     inner join cPay_ModuleLanguage ml on mt.iTypeId = ml.iLinkId
					union
					select sCaption sName,iTypeId,1 id from cPay_ModuleTypes mt
					inner join cPay_AppModules  on cPay_AppModules.iModuleId= mt.iTypeId
					inner join cPay_ModuleLanguage ml on mt.iTypeId = ml.iLinkId
					where cPay_AppModules.iAppId={0} and ml.iLanguageId = {1}", (int)AppSystems.Appraisal, ilangID);
                try
                {
                    // The company comes from the thread's _CompanyId, not from a parameter. Unless
                    // GetHCMStaticMenus has run on this thread, this reads company 0 or whatever
                    // company the thread last set.
                    Database Ldb = GetDatabase(_CompanyId);
                    // Opened with Required, so the read joins an ambient transaction when one
                    // exists. The scope is disposed without calling Complete, and only a SELECT
                    // runs inside it.
                    using (TransactionScope TransCope = TransactionUtils.CreateTransactionScope(ObdeLix.Infrastructure.TransactionScopeOption.Required))
                    {
                        using (DbCommand dbCmd = Ldb.GetSqlStringCommand(strQuery))
                        {
                            using (IDataReader drList = Ldb.ExecuteReader(dbCmd))
                            {

                                IEnumerable<string> columnNamesList = Enumerable.Range(0, drList.FieldCount).Select(drList.GetName).ToList();
                                // Each row becomes one ModuleTypesDS. Columns are read by name, so
                                // renaming the query's aliases (sName, iTypeId, id) breaks this
                                // loop.
                                while (drList.Read())
                                {
                                    ModuleTypesDS objDS = new ModuleTypesDS();
                                    objDS.iTypeId = Helper.GetIntValue(drList["iTypeId"]);
                                    objDS.sModuleName = Helper.GetStringValue(drList["sName"]);
                                    // Id1 carries the 0/1 tag from the query. Tag 0 later gets
                                    // Fields and Page Layout editors, and tag 1 gets a Listview
                                    // Layout editor.
                                    objDS.Id1 = Helper.GetIntValue(drList["id"]);
                                    AppraisalLst.Add(objDS);
                                }

                                drList.Close();
                        
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Any exception, including a missing configuration file or an unknown provider
                // raised inside GetDatabase, is caught above. The rows read before it are
                // returned, so callers receive an empty or partial list instead of an error.
                return AppraisalLst;
            }

            /// <summary>
            /// Lists every module screen for language iLanguageid, with its application id and
            /// caption, screen type and preference flag. CustomizationLeftView groups these rows
            /// into modules by application.
            /// </summary>
            public static List<ModuleTypesDS> GetCustomizedScreens(int iLanguageid, ref string strErrMsg)
            {
                List<ModuleTypesDS> CustomizedScreenLst = new List<ModuleTypesDS>();
                // Joins each module type to its application through cPay_AppModules. The screen
                // caption comes from cPay_ModuleLanguage rows with iLinkTypeId 0 or 2, and the
                // application caption from a second pass over the same table limited to
                // iLinkTypeId 6, both in the same language. Because every join is inner, a screen
                // or application without a caption row in that language is dropped. The ORDER BY
                // on iAppId is what lets CustomizationLeftView compare each row with the previous
                // one to start modules.
                string strQuery = string.Format(@"SELECT iTypeId, cPay_ModuleLanguage.sCaption, cPay_AppModules.iAppId, AppNames.sCaption sAppName,cPay_AppModules.iScreenType
                            ,cPay_ModuleTypes.bIsPreference
                            FROM cPay_ModuleTypes
                            INNER JOIN cPay_AppModules ON cPay_ModuleTypes.iTypeId = cPay_AppModules.iModuleId
                            INNER JOIN cPay_Application ON cPay_AppModules.iAppId = cPay_Application.iAppId
                            INNER JOIN cPay_ModuleLanguage ON cPay_ModuleLanguage.iLinkId= cPay_AppModules.iModuleId  
							 INNER JOIN (Select * from cPay_ModuleLanguage where iLinkTypeId = 6 and iLanguageId= {0}) AppNames ON AppNames.iLinkId = cPay_Application.iAppId
                            where cPay_ModuleLanguage.iLanguageId= {0} and cPay_ModuleLanguage.iLinkTypeId in(0,2) and cPay_AppModules.iAppId!=13
                            ORDER BY iAppId,iAppModuleId", iLanguageid);
                try
                {
                    // Uses the thread's _CompanyId, so the same call-order rule as in
                    // GetCustomizedAppraisal applies.
                    Database Ldb = GetDatabase(_CompanyId);
                    // Same Required scope as in GetCustomizedAppraisal, disposed without Complete
                    // around a single SELECT.
                    using (TransactionScope TransCope = TransactionUtils.CreateTransactionScope(ObdeLix.Infrastructure.TransactionScopeOption.Required))
                    {
                        using (DbCommand dbCmd = Ldb.GetSqlStringCommand(strQuery))
                        {
                            using (IDataReader drList = Ldb.ExecuteReader(dbCmd))
                            {

                                IEnumerable<string> columnNamesList = Enumerable.Range(0, drList.FieldCount).Select(drList.GetName).ToList();
                                // Fields are read by column name. The sAppName alias on the second
                                // cPay_ModuleLanguage join must stay in step with the read below.
                                while (drList.Read())
                                {
                                    ModuleTypesDS objDS = new ModuleTypesDS();
                                    objDS.iTypeId = Helper.GetIntValue(drList["iTypeId"]);
                                    objDS.sModuleName = Helper.GetStringValue(drList["sCaption"]);
                                    objDS.iAppid = Helper.GetIntValue(drList["iAppId"]);
                                    objDS.sAppName = Helper.GetStringValue(drList["sAppName"]);
                                    // iScreenType is the value CustomizationLeftView tests against
                                    // 1 to decide whether a screen gets the full set of layout
                                    // editors.
                                    objDS.iScreenType = Helper.GetIntValue(drList["iScreenType"]);
                                    objDS.bIsPreference = Helper.GetBoolValue(drList["bIsPreference"]);
                                    CustomizedScreenLst.Add(objDS);
                                }
                                drList.Close();
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                // As in GetCustomizedAppraisal, a failure anywhere above yields whatever rows were
                // read before it, possibly none.
                return CustomizedScreenLst;
            }
            #endregion

            /// <summary>
            /// Builds a new Enterprise Library GenericDatabase on each call, and nothing is cached
            /// in this class. Pooling is switched on below, so ADO.NET can reuse physical
            /// connections between calls that produce the same connection string.
            /// </summary>
            public static Database GetDatabase(int iCompId)
            {
                // The value FConvert.GetYearId returns is subtracted from the company id before
                // the catalog suffix is built. Example: if it returned 3 for company 1303, the
                // suffix would be built from 1300.
                int YearId = FConvert.GetYearId(iCompId);
                // For company id 19141 the offset is forced to zero, so the full id is encoded.
                if (iCompId == 19141)
                {
                    YearId = 0;
                }
                // Resolved relative to the directory of the executing assembly inside
                // BuildConnectionString.
                string XMLFilePath = "XMLFiles/DbConfig.xml";
                string DatabaseType;
                // BuildConnectionString returns null when no Database element is marked
                // Active="1". The Add call on the next line then throws a NullReferenceException.
                DbConnectionStringBuilder connectionString = BuildConnectionString(iCompId - YearId, XMLFilePath, out DatabaseType);
                // With Persist Security Info false, an open connection does not report the
                // password back in its connection string. This is the standard ADO.NET keyword.
                connectionString.Add("Persist Security Info", false);
                // SQL Server's timeout, lifetime and pool size keywords: PostgreSQL's provider knows
                // none of them, and 003's DatabaseWrapper leaves them out for it too.
                if (DatabaseType != "Npgsql")
                {
                    // These set 100 seconds to open, an unlimited lifetime (0) and a pool of 5 to
                    // 20 connections per distinct connection string. Because the catalog name
                    // differs per company, each company gets its own pool.
                    connectionString.Add("Connection Timeout", 100);
                    connectionString.Add("Connection Lifetime", 0);
                    connectionString.Add("Max Pool Size", 20);
                    connectionString.Add("Min Pool Size", 5);
                }
                // Enlist lets a connection join the ambient TransactionScope that the query
                // methods open around their reads.
                connectionString.Add("Enlist", true);
                connectionString.Add("Pooling", true);
                // Labels the server sessions from these connections as 'HCM'.
                connectionString.Add("Application Name", "HCM");
                // DatabaseType, taken from the XML Type attribute, doubles as the provider
                // invariant name. It must be registered with DbProviderFactories, or GetFactory
                // throws.
                return new GenericDatabase(connectionString.ConnectionString, DbProviderFactories.GetFactory(DatabaseType));
            } 

        /// <summary>
        /// Reads the Database elements under /DatabaseConfig and turns the child elements of the
        /// active one into connection-string keywords. Underscores in element names become spaces,
        /// so Initial_Catalog becomes 'Initial Catalog'.
        /// </summary>
        static DbConnectionStringBuilder BuildConnectionString(int iCompId, string XMLFilePath, out string DatabaseType)
        {
            XmlDocument xDoc = new XmlDocument();
            // With no resolver, the parser does not fetch external DTDs or entities referenced by
            // the file.
            xDoc.XmlResolver = null;
            Uri uri = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase);
            string AssemblyName = Assembly.GetExecutingAssembly().ToString();
            string Path = uri.AbsolutePath.Substring(0, uri.AbsolutePath.LastIndexOf('/') + 1);
            Path = Path + XMLFilePath;
            // This load throws on a missing or malformed file before the XPath pass below parses
            // the same file again.
            xDoc.Load(Path);
            DbConnectionStringBuilder connectionString = null;
            // Both outputs keep these initial values (null and empty) when no element is active.
            DatabaseType = string.Empty;

            System.Xml.XPath.XPathDocument doc = new System.Xml.XPath.XPathDocument(Path);
            System.Xml.XPath.XPathNavigator nav = doc.CreateNavigator();
            System.Xml.XPath.XPathNodeIterator iterator;
            string sPath = "/DatabaseConfig/Database";
            iterator = nav.Select(sPath);
            // Iterate over the returned value.
            while (iterator.MoveNext())
            {

                // Only an Active attribute equal to exactly "1" counts. If several elements are
                // active, each one rebuilds connectionString from scratch, so the last in document
                // order wins.
                if (iterator.Current.GetAttribute("Active", "").Equals("1"))
                {
                    DatabaseType = iterator.Current.GetAttribute("Type", "");
                    connectionString = new DbConnectionStringBuilder();
                    System.Xml.XPath.XPathNavigator navSub = null;
                    // MoveToFirstChild moves the iterator's current navigator itself, and navSub
                    // is that same navigator, so MoveToNext below walks the siblings of the first
                    // child. The first child is added without the company-code check that the loop
                    // applies.
                    if (iterator.Current.MoveToFirstChild())
                    {
                        navSub = iterator.Current;
                        string sFirstTagName = navSub.Name.ToString();
                        string sFirstTagValue = navSub.Value;
                        sFirstTagName = sFirstTagName.Replace("_", " ");
                        connectionString.Add(sFirstTagName, sFirstTagValue);
                    }
                    while (navSub.MoveToNext())
                    {
                        string sTagName = navSub.Name.ToString();
                        string sTagValue = navSub.Value;
                        // The company code is appended only to the Initial_Catalog, Database or
                        // Data_Source value. Example: Initial_Catalog 'Payroll' for company 1300
                        // becomes 'Payroll104'. For company 0 the code is empty and the value
                        // stays unchanged.
                        if (sTagName == "Initial_Catalog" || sTagName == "Database" || sTagName == "Data_Source")
                        {
                            sTagValue += GetCompanyCode(iCompId);
                        }
                        sTagName = sTagName.Replace("_", " ");
                        connectionString.Add(sTagName, sTagValue);
                    }
                }
            }
            return connectionString;
        }

        /// <summary>
        /// Encodes the id as three base-36 digits, most significant first. 1296 is 36 squared, so
        /// iCompId / 36 / 36 gives the top digit, iCompId % 1296 / 36 the middle and iCompId % 36
        /// the low. Example: 1300 gives 1, 0, 4, so '104', and 47 gives 0, 1, 11, so '01B'. Zero
        /// yields an empty string instead of '000'.
        /// </summary>
        static string GetCompanyCode(int iCompId)
        {
            if (iCompId != 0)
            {
                return string.Format("{0}{1}{2}", IToC(iCompId / 36 / 36), IToC(iCompId % 1296 / 36), IToC(iCompId % 36));
            }
            return "";
        }

        /// <summary>
        /// Maps 0 to 9 onto '0' to '9', and 10 upward onto 'A' onward, so 35 gives 'Z'. Any value
        /// outside 0 to 36 returns the null character '\0'.
        /// </summary>
        static char IToC(int i)
        {
            if (i >= 0 && i <= 9)
            {
                return (char)('0' + i);
            }
            if (i >= 10 && i <= 36)
            {
                return (char)('A' + (i - 10));
            }
            return '\0';
        }

        #region 'GetLeftViewByLoginId'
        /// <summary>
        /// Builds the customization tree for the thread's language: one CutomizationModuleDs per
        /// application, each with its screens, and under each screen the layout editors offered for
        /// it. A new module starts whenever a row's iAppid differs from the previous row's, so the
        /// result depends on GetCustomizedScreens returning rows ordered by application.
        /// </summary>
        public static List<CutomizationModuleDs> CustomizationLeftView(string sParentMenu = null)
        {
            List<CutomizationModuleDs> ModuleDs = new List<CutomizationModuleDs>();
            // Every module gets iViewType 0 from this value.
            int ViewType = 0;
            List<ModuleTypesDS> CustomizedScreens = new List<ModuleTypesDS>();
            List<CustomizationSubDs> CustomizationSubmenu = new List<CustomizationSubDs>();
            List<ModuleTypesDS> Appraisal = new List<ModuleTypesDS>();
            string strErrMsg = string.Empty;
            // Both lists depend on the thread's _LanguageId and, through GetDatabase, on
            // _CompanyId. On a query failure they come back empty or partial, and an empty screen
            // list yields an empty module list.
            CustomizedScreens = GetCustomizedScreens(_LanguageId, ref strErrMsg); //List of Customized Modules
            Appraisal = GetCustomizedAppraisal(_LanguageId);
            // Index of the most recently added module: -1 before any, and incremented right after
            // each ModuleDs.Add. ModuleDs[itype] therefore always means the current module.
            int itype = -1;
            if (CustomizedScreens != null && CustomizedScreens.Count > 0)
            {
                // Drops type ids 25 and 66, which the fixed Preferences entries in
                // GetHCMStaticMenus already list, and every screen of the Report application. The
                // i - 1 comparisons below refer to this filtered list, so two runs of the same
                // application separated only by removed rows merge into one module.
                CustomizedScreens = CustomizedScreens.Where(k => k.iTypeId != 25 && k.iAppid != Convert.ToInt32(AppSystems.Report) && k.iTypeId != 66).ToList();
                if (CustomizedScreens != null && CustomizedScreens.Count > 0)
                {
                    for (int i = 0; i < CustomizedScreens.Count; i++)
                    {
                        // Only row 0 meets an empty module list. Every later row takes the else
                        // branch, which either extends the current module or opens a new one.
                        if (ModuleDs.Count == 0)
                        {
                            // The module takes its caption from the application name, and its
                            // iTypeId from this first screen of the application.
                            ModuleDs.Add(new CutomizationModuleDs { ModuleName = CustomizedScreens[i].sAppName, ModuleId = CustomizedScreens[i].iAppid, iScreenType = 1, iViewType = ViewType, iTypeId = CustomizedScreens[i].iTypeId, Url = "Fields/CustomizationHomePageSub" });
                            itype = itype + 1;
                            ModuleDs[itype].cutomizationscrrenlst = new List<CutomizationScreenDs>();
                            // The screen is added first. The layout entries below are attached to
                            // the last screen in the list, which is the one just added.
                            ModuleDs[itype].cutomizationscrrenlst.Add(new CutomizationScreenDs
                            {
                                sScreenName = CustomizedScreens[i].sModuleName,
                                iScreenId = CustomizedScreens[i].iTypeId,
                                iAppid = CustomizedScreens[i].iAppid,
                                Url = "Fields/CustomizationHomePageSub"
                            });
                            // Integrations screens skip the branches below and go to the final
                            // else of this block, which gives them only a Listview Layout editor.
                            if (CustomizedScreens[i].iAppid != Convert.ToInt32(AppSystems.Integrations))
                            {
                                // && binds tighter than ||, so this reads: (not Recruit, not
                                // ShortListing, not Appraisal, not ExpenseManagement, and
                                // iScreenType == 1) or the screen is OtherEarnings or Employee.
                                // Example: an Employee screen in the Recruit application with
                                // iScreenType 2 still takes this branch because of the second
                                // half.
                                if (CustomizedScreens[i].iAppid != Convert.ToInt32(AppSystems.Recruit) && CustomizedScreens[i].iTypeId != Convert.ToInt32(MenuTypes.ShortListing) && CustomizedScreens[i].iAppid != Convert.ToInt32(AppSystems.Appraisal) && CustomizedScreens[i].iAppid != Convert.ToInt32(AppSystems.ExpenseManagement) && CustomizedScreens[i].iScreenType == 1 || (CustomizedScreens[i].iTypeId == Convert.ToInt32(MenuTypes.OtherEarnings) || CustomizedScreens[i].iTypeId == Convert.ToInt32(MenuTypes.Employee)))
                                {
                                    // The screen was just added, so the count is at least 1 and
                                    // the last screen gets a fresh, empty layout list.
                                    if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                    {
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                    }
                                    // Eight editors are attached in a fixed order: Fields,
                                    // Listview, Page, Print, Labels, Search, Option and Extra
                                    // Module, with screentype 1, 2, 3, 8, unset, 10, 16 and 17.
                                    // Only the Fields entry carries the screen's type id in id;
                                    // the others use 0.
                                    ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                    {
                                        name = "Fields",
                                        screenid = CustomizedScreens[i].iTypeId,
                                        screentype = 1,
                                        type = 0,
                                        url = "Fields/FieldCustomize",
                                        headername = CustomizedScreens[i].sModuleName,
                                        id = CustomizedScreens[i].iTypeId
                                    });
                                    ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                    {
                                        name = "Listview Layout",
                                        screenid = CustomizedScreens[i].iTypeId,
                                        screentype = 2,
                                        type = 0,
                                        url = "ListView/MainView",
                                        headername = CustomizedScreens[i].sModuleName,
                                        id = 0
                                    });
                                    ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                    {
                                        name = "Page Layout",
                                        screenid = CustomizedScreens[i].iTypeId,
                                        screentype = 3,
                                        type = 0,
                                        url = "ListView/MainView",
                                        headername = CustomizedScreens[i].sModuleName,
                                        id = 0
                                    });
                                    ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                    {
                                        name = "Print Layout",
                                        screenid = CustomizedScreens[i].iTypeId,
                                        screentype = 8,
                                        type = 0,
                                        url = "ListView/MainView",
                                        headername = CustomizedScreens[i].sModuleName,
                                        id = 0
                                    });
                                    ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                    {
                                        name = "Labels",
                                        screenid = CustomizedScreens[i].iTypeId,
                                        type = 0,
                                        url = "Labels/RenameLabels",
                                        headername = CustomizedScreens[i].sModuleName,
                                        id = 0
                                    });
                                    ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                    {
                                        name = "Search Layout",
                                        screenid = CustomizedScreens[i].iTypeId,
                                        screentype = 10,
                                        type = 0,
                                        url = "ListView/MainView",
                                        headername = CustomizedScreens[i].sModuleName,
                                        id = 0
                                    });
                                    ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                    {
                                        name = "Option Layout",
                                        screenid = CustomizedScreens[i].iTypeId,
                                        screentype = 16,
                                        type = 0,
                                        url = "ListView/MainView",
                                        headername = CustomizedScreens[i].sModuleName,
                                        id = 0
                                    });
                                    // Extra Module points screenid at MenuTypes.ExtraModule and
                                    // keeps the owning screen's type id in type.
                                    ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                    {
                                        name = "Extra Module",
                                        screenid = Convert.ToInt32(MenuTypes.ExtraModule),
                                        screentype = 17,
                                        type = CustomizedScreens[i].iTypeId,
                                        url = "ListView/MainView",
                                        headername = CustomizedScreens[i].sModuleName,
                                        id = 0
                                    });
                                }
                                else if (CustomizedScreens[i].iTypeId == Convert.ToInt32(MenuTypes.ShortListing))
                                {
                                    // A ShortListing screen gets a single 'Filter Fields' editor
                                    // that opens 'Samp/ShortlistView' with type 1 and screentype
                                    // 0.
                                    if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                    {
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                    }
                                    ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                    {
                                        name = "Filter Fields",
                                        screenid = CustomizedScreens[i].iTypeId,
                                        screentype = 0,
                                        type = 1,
                                        url = "Samp/ShortlistView",
                                        headername = CustomizedScreens[i].sModuleName,
                                        id = 0
                                    });
                                }
                                else if (CustomizedScreens[i].iAppid == Convert.ToInt32(AppSystems.Appraisal))
                                {
                                    // For an Appraisal-application screen, the module's screen
                                    // list is replaced, discarding the screens already in it,
                                    // including the one just added. It is then rebuilt with one
                                    // screen per row of the Appraisal list. Each later Appraisal
                                    // row that reaches this case repeats the replacement, so the
                                    // module ends with one copy of the Appraisal list plus any
                                    // screens added after the last replacement.
                                    ModuleDs[itype].cutomizationscrrenlst = new List<CutomizationScreenDs>();
                                    if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                    {
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                    }
                                    // An empty Appraisal list leaves this module with no screens
                                    // at all.
                                    if (Appraisal.Count > 0)
                                    {
                                        for (int j = 0; j < Appraisal.Count; j++)
                                        {


                                            // Each Appraisal row becomes a screen named after that
                                            // row, and the layout entries below go to this newest
                                            // screen.
                                            ModuleDs[itype].cutomizationscrrenlst.Add(new CutomizationScreenDs
                                            {
                                                Modulename = Appraisal[j].sModuleName,
                                                iAppid = CustomizedScreens[i].iAppid,
                                                iScreenId = Appraisal[j].iModuleId,
                                                sScreenName = Appraisal[j].sModuleName,
                                                Url = "Fields/CustomizationHomePageSub"
                                            });
                                            if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                            {
                                                // The body acts only when z is 0, so it runs once
                                                // per Appraisal row however many screens the module
                                                // already holds.
                                                for (int z = 0; z < ModuleDs[itype].cutomizationscrrenlst.Count; z++)
                                                {
                                                    // Rows tagged 0 get Fields and Page Layout editors,
                                                    // with screenid taken from the Appraisal row and the
                                                    // Fields id from the current CustomizedScreens row.
                                                    if (z == 0 && Appraisal[j].Id1 == 0)
                                                    {
                                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                        {
                                                            name = "Fields",
                                                            screenid = Appraisal[j].iTypeId,
                                                            screentype = 1,
                                                            type = 0,
                                                            url = "Fields/FieldCustomize",
                                                            headername = CustomizedScreens[i].sModuleName,
                                                            Modulename = CustomizedScreens[i].sModuleName,
                                                            id = CustomizedScreens[i].iTypeId
                                                        });
                                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                        {
                                                            name = "Page Layout",
                                                            screenid = Appraisal[j].iTypeId,
                                                            screentype = 3,
                                                            type = 0,
                                                            url = "ListView/MainView",
                                                            headername = CustomizedScreens[i].sModuleName,
                                                            Modulename = CustomizedScreens[i].sModuleName,
                                                            id = 0
                                                        });
                                                    }
                                                    else if (z == 0 && Appraisal[j].Id1 == 1)
                                                    {
                                                        // Rows tagged 1 get only a Listview Layout editor.
                                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                        {
                                                            name = "Listview Layout",
                                                            screenid = Appraisal[j].iTypeId,
                                                            screentype = 2,
                                                            type = 0,
                                                            url = "ListView/MainView",
                                                            headername = Appraisal[i].sModuleName,
                                                            Modulename = Appraisal[i].sModuleName,
                                                            id = 0
                                                        });
                                                    }
                                                }
                                            }


                                        }
                                    }
                                }
                                else
                                {
                                    // Any other screen, such as a Recruit or ExpenseManagement
                                    // screen or one whose iScreenType is not 1, gets only a
                                    // Listview Layout editor.
                                    if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                    {
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                    }
                                    ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                    {
                                        name = "Listview Layout",
                                        screenid = CustomizedScreens[i].iTypeId,
                                        screentype = 2,
                                        type = 0,
                                        url = "ListView/MainView",
                                        headername = CustomizedScreens[i].sModuleName,
                                        id = 0
                                    });
                                }
                            }
                            else
                            {

                                // An Integrations screen that opens the first module gets a single
                                // Listview Layout editor.
                                if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                {
                                    ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                }
                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                {
                                    name = "Listview Layout",
                                    screenid = CustomizedScreens[i].iTypeId,
                                    screentype = 2,
                                    type = 0,
                                    url = "ListView/MainView",
                                    headername = CustomizedScreens[i].sModuleName,
                                    id = 0
                                });


                            }


                        }
                        else
                        {
                            // Always true here, because row 0 took the first-module branch. The
                            // previous row is compared to decide whether this screen joins the
                            // current module.
                            if (i != 0)
                            {
                                // Same application as the previous row, so the screen is appended
                                // to the current module and its layouts are built below.
                                if (CustomizedScreens[i].iAppid == CustomizedScreens[i - 1].iAppid)
                                {
                                    ModuleDs[itype].cutomizationscrrenlst.Add(new CutomizationScreenDs
                                    {
                                        sScreenName = CustomizedScreens[i].sModuleName,
                                        iScreenId = CustomizedScreens[i].iTypeId,
                                        iAppid = CustomizedScreens[i].iAppid
                                    });
                                    // Report screens were filtered out above, so in practice this
                                    // test separates Integrations screens from the rest.
                                    if (CustomizedScreens[i].iAppid != Convert.ToInt32(AppSystems.Report) && CustomizedScreens[i].iAppid != Convert.ToInt32(AppSystems.Integrations))
                                    {

                                        // Same grouping as the first-row test: the standard
                                        // condition or an OtherEarnings or Employee screen.
                                        if (CustomizedScreens[i].iAppid != Convert.ToInt32(AppSystems.Recruit) && CustomizedScreens[i].iTypeId != Convert.ToInt32(MenuTypes.ShortListing) && CustomizedScreens[i].iAppid != Convert.ToInt32(AppSystems.Appraisal) && CustomizedScreens[i].iAppid != Convert.ToInt32(AppSystems.ExpenseManagement) && CustomizedScreens[i].iScreenType == 1 || (CustomizedScreens[i].iTypeId == Convert.ToInt32(MenuTypes.OtherEarnings) || CustomizedScreens[i].iTypeId == Convert.ToInt32(MenuTypes.Employee)))
                                        {
                                            if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                            {
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                            }
                                            // The asset reservation calendar gets only Listview
                                            // and Search Layout editors instead of the full set.
                                            if (CustomizedScreens[i].iAppid == Convert.ToInt32(AppSystems.Asset) && CustomizedScreens[i].iTypeId == Convert.ToInt32(MenuTypes.AssetReservationCalendar))
                                            {
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Listview Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 2,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Search Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 2,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                            }
                                            else
                                            {
                                                // All other screens here get the same eight editors,
                                                // in the same order, as a first screen that meets
                                                // this condition.
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Fields",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 1,
                                                    type = 0,
                                                    url = "Fields/FieldCustomize",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = CustomizedScreens[i].iTypeId
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Listview Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 2,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Page Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 3,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Print Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 8,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Labels",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 3,
                                                    type = 0,
                                                    url = "Labels/RenameLabels",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Search Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 10,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Option Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 16,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Extra Module",
                                                    screenid = Convert.ToInt32(MenuTypes.ExtraModule),
                                                    screentype = 17,
                                                    type = CustomizedScreens[i].iTypeId,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                            }
                                        }
                                        else if (CustomizedScreens[i].iTypeId == Convert.ToInt32(MenuTypes.ShortListing))
                                        {
                                            // A ShortListing screen joining a module gets the same
                                            // single 'Filter Fields' editor as when it opens one.
                                            if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                            {
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                            }
                                            ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                            {
                                                name = "Filter Fields",
                                                screenid = CustomizedScreens[i].iTypeId,
                                                screentype = 0,
                                                type = 1,
                                                url = "Samp/ShortlistView",
                                                headername = CustomizedScreens[i].sModuleName,
                                                id = 0
                                            });
                                        }
                                        else if (CustomizedScreens[i].iAppid == Convert.ToInt32(AppSystems.Appraisal))
                                        {
                                            // Same replacement and rebuild as in the first-row
                                            // Appraisal case. Here each rebuilt screen's iScreenId
                                            // is the Appraisal row's iTypeId.
                                            ModuleDs[itype].cutomizationscrrenlst = new List<CutomizationScreenDs>();
                                            if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                            {
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                            }
                                            if (Appraisal.Count > 0)
                                            {
                                                for (int j = 0; j < Appraisal.Count; j++)
                                                {
                                                    ModuleDs[itype].cutomizationscrrenlst.Add(new CutomizationScreenDs
                                                    {
                                                        Modulename = Appraisal[j].sModuleName,
                                                        iAppid = CustomizedScreens[i].iAppid,
                                                        iScreenId = Appraisal[j].iTypeId,
                                                        sScreenName = Appraisal[j].sModuleName,
                                                        Url = "Fields/CustomizationHomePageSub"
                                                    });
                                                    if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                                    {
                                                        // As above, only the pass with z equal to 0 does
                                                        // anything.
                                                        for (int z = 0; z < ModuleDs[itype].cutomizationscrrenlst.Count; z++)
                                                        {
                                                            if (z == 0 && Appraisal[j].Id1 == 0)
                                                            {
                                                                // A tag 0 row gets Fields and Page Layout editors.
                                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                                {
                                                                    name = "Fields",
                                                                    screenid = Appraisal[j].iTypeId,
                                                                    screentype = 1,
                                                                    type = 0,
                                                                    url = "Fields/FieldCustomize",
                                                                    headername = CustomizedScreens[i].sModuleName,
                                                                    Modulename = CustomizedScreens[i].sModuleName,
                                                                    id = CustomizedScreens[i].iTypeId
                                                                });
                                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                                {
                                                                    name = "Page Layout",
                                                                    screenid = Appraisal[j].iTypeId,
                                                                    screentype = 3,
                                                                    type = 0,
                                                                    url = "ListView/MainView",
                                                                    headername = CustomizedScreens[i].sModuleName,
                                                                    Modulename = CustomizedScreens[i].sModuleName,
                                                                    id = 0
                                                                });
                                                            }
                                                            else if (z == 0 && Appraisal[j].Id1 == 1)
                                                            {
                                                                // A tag 1 row gets a Listview Layout editor.
                                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                                {
                                                                    name = "Listview Layout",
                                                                    screenid = Appraisal[j].iTypeId,
                                                                    screentype = 2,
                                                                    type = 0,
                                                                    url = "ListView/MainView",
                                                                    headername = CustomizedScreens[i].sModuleName,
                                                                    Modulename = CustomizedScreens[i].sModuleName,
                                                                    id = 0
                                                                });
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Recruit, ExpenseManagement and screens whose
                                            // iScreenType is not 1 get a single Listview Layout
                                            // editor, which also carries Modulename.
                                            if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                            {
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                            }
                                            ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                            {
                                                name = "Listview Layout",
                                                screenid = CustomizedScreens[i].iTypeId,
                                                screentype = 2,
                                                type = 0,
                                                url = "ListView/MainView",
                                                headername = CustomizedScreens[i].sModuleName,
                                                Modulename = CustomizedScreens[i].sModuleName,
                                                id = 0
                                            });
                                        }
                                    }
                                    else if (CustomizedScreens[i].iAppid == Convert.ToInt32(AppSystems.Integrations))
                                    {
                                        // An Integrations screen joining an existing module gets
                                        // Listview, Print, Search, Option and Extra Module
                                        // editors, but no Fields, Page Layout or Labels.
                                        if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                        {
                                            ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                        }
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                        {
                                            name = "Listview Layout",
                                            screenid = CustomizedScreens[i].iTypeId,
                                            screentype = 2,
                                            type = 0,
                                            url = "ListView/MainView",
                                            headername = CustomizedScreens[i].sModuleName,
                                            Modulename = CustomizedScreens[i].sModuleName,
                                            id = 0
                                        });
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                        {
                                            name = "Print Layout",
                                            screenid = CustomizedScreens[i].iTypeId,
                                            screentype = 8,
                                            type = 0,
                                            url = "ListView/MainView",
                                            headername = CustomizedScreens[i].sModuleName,
                                            Modulename = CustomizedScreens[i].sModuleName,
                                            id = 0
                                        });
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                        {
                                            name = "Search Layout",
                                            screenid = CustomizedScreens[i].iTypeId,
                                            screentype = 10,
                                            type = 0,
                                            url = "ListView/MainView",
                                            headername = CustomizedScreens[i].sModuleName,
                                            id = 0
                                        });
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                        {
                                            name = "Option Layout",
                                            screenid = CustomizedScreens[i].iTypeId,
                                            screentype = 16,
                                            type = 0,
                                            url = "ListView/MainView",
                                            headername = CustomizedScreens[i].sModuleName,
                                            id = 0
                                        });
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                        {
                                            name = "Extra Module",
                                            screenid = Convert.ToInt32(MenuTypes.ExtraModule),
                                            screentype = 17,
                                            type = CustomizedScreens[i].iTypeId,
                                            url = "ListView/MainView",
                                            headername = CustomizedScreens[i].sModuleName,
                                            id = 0
                                        });
                                    }
                                    else
                                    {
                                        if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                        {
                                            ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                        }
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                        {
                                            name = "Listview Layout",
                                            screenid = CustomizedScreens[i].iTypeId,
                                            screentype = 2,
                                            type = 0,
                                            url = "ListView/MainView",
                                            headername = CustomizedScreens[i].sModuleName,
                                            Modulename = CustomizedScreens[i].sModuleName,
                                            id = 0
                                        });
                                    }
                                }
                                else
                                {
                                    // Different application from the previous row, so a new module
                                    // opens with this screen as its first entry and takes its
                                    // iTypeId.
                                    ModuleDs.Add(new CutomizationModuleDs { ModuleName = CustomizedScreens[i].sAppName, ModuleId = CustomizedScreens[i].iAppid, iScreenType = 1, iViewType = ViewType, iTypeId = CustomizedScreens[i].iTypeId, Url = "Fields/CustomizationHomePageSub" });
                                    itype = itype + 1;
                                    ModuleDs[itype].cutomizationscrrenlst = new List<CutomizationScreenDs>();
                                    ModuleDs[itype].cutomizationscrrenlst.Add(new CutomizationScreenDs
                                    {
                                        sScreenName = CustomizedScreens[i].sModuleName,
                                        iScreenId = CustomizedScreens[i].iTypeId,
                                        iAppid = CustomizedScreens[i].iAppid
                                    });
                                    // An Integrations screen that opens a module goes to the final
                                    // else, which gives Listview, Search, Option and Extra Module
                                    // editors.
                                    if (CustomizedScreens[i].iAppid != Convert.ToInt32(AppSystems.Integrations))
                                    {
                                        // This test has no iScreenType or Appraisal check, and it
                                        // does not single out OtherEarnings or Employee. Any
                                        // screen outside Recruit, ShortListing and
                                        // ExpenseManagement gets the full editor set, or the two
                                        // asset-calendar editors. Example: an Appraisal screen
                                        // that opens a new module gets Fields through Extra
                                        // Module, not the Appraisal sub-list.
                                        if (CustomizedScreens[i].iAppid != Convert.ToInt32(AppSystems.Recruit) && CustomizedScreens[i].iTypeId != Convert.ToInt32(MenuTypes.ShortListing) && CustomizedScreens[i].iAppid != Convert.ToInt32(AppSystems.ExpenseManagement))
                                        {
                                            if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                            {
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                            }
                                            // The asset reservation calendar again gets only
                                            // Listview and Search Layout editors.
                                            if (CustomizedScreens[i].iAppid == Convert.ToInt32(AppSystems.Asset) && CustomizedScreens[i].iTypeId == Convert.ToInt32(MenuTypes.AssetReservationCalendar))
                                            {
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Listview Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 2,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Search Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 2,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                            }
                                            else
                                            {
                                                // Full set of eight editors. Here most entries also
                                                // carry Modulename, set from the screen's caption.
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Fields",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 1,
                                                    type = 0,
                                                    url = "Fields/FieldCustomize",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    Modulename = CustomizedScreens[i].sModuleName,
                                                    id = CustomizedScreens[i].iTypeId
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Listview Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 2,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    Modulename = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Page Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 3,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    Modulename = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Print Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 8,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    Modulename = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Labels",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    type = 0,
                                                    url = "Labels/RenameLabels",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    Modulename = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Search Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 10,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Option Layout",
                                                    screenid = CustomizedScreens[i].iTypeId,
                                                    screentype = 16,
                                                    type = 0,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                                {
                                                    name = "Extra Module",
                                                    screenid = Convert.ToInt32(MenuTypes.ExtraModule),
                                                    screentype = 17,
                                                    type = CustomizedScreens[i].iTypeId,
                                                    url = "ListView/MainView",
                                                    headername = CustomizedScreens[i].sModuleName,
                                                    id = 0
                                                });
                                            }
                                        }
                                        else if (CustomizedScreens[i].iTypeId == Convert.ToInt32(MenuTypes.ShortListing))
                                        {
                                            // A ShortListing screen opening a module gets the
                                            // single 'Filter Fields' editor.
                                            if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                            {
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                            }
                                            ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                            {
                                                name = "Filter Fields",
                                                screenid = CustomizedScreens[i].iTypeId,
                                                screentype = 0,
                                                type = 1,
                                                url = "Samp/ShortlistView",
                                                headername = CustomizedScreens[i].sModuleName,
                                                Modulename = CustomizedScreens[i].sModuleName,
                                                id = 0
                                            });
                                        }
                                        else
                                        {
                                            // A Recruit or ExpenseManagement screen opening a
                                            // module gets only a Listview Layout editor.
                                            if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                            {
                                                ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                            }
                                            ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                            {
                                                name = "Listview Layout",
                                                screenid = CustomizedScreens[i].iTypeId,
                                                screentype = 2,
                                                type = 0,
                                                url = "ListView/MainView",
                                                headername = CustomizedScreens[i].sModuleName,
                                                Modulename = CustomizedScreens[i].sModuleName,
                                                id = 0
                                            });
                                        }
                                    }
                                    else
                                    {
                                        // The Integrations editors: Listview, Search, Option and
                                        // Extra Module, the last keeping the screen's type id in
                                        // type.
                                        if (ModuleDs[itype].cutomizationscrrenlst.Count > 0)
                                        {
                                            ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst = new List<CutomizationScreenLayoutsDs>();
                                        }
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                        {
                                            name = "Listview Layout",
                                            screenid = CustomizedScreens[i].iTypeId,
                                            screentype = 2,
                                            type = 0,
                                            url = "ListView/MainView",
                                            headername = CustomizedScreens[i].sModuleName,
                                            id = 0
                                        });
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                        {
                                            name = "Search Layout",
                                            screenid = CustomizedScreens[i].iTypeId,
                                            screentype = 10,
                                            type = 0,
                                            url = "ListView/MainView",
                                            headername = CustomizedScreens[i].sModuleName,
                                            id = 0
                                        });
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                        {
                                            name = "Option Layout",
                                            screenid = CustomizedScreens[i].iTypeId,
                                            screentype = 16,
                                            type = 0,
                                            url = "ListView/MainView",
                                            headername = CustomizedScreens[i].sModuleName,
                                            id = 0
                                        });
                                        ModuleDs[itype].cutomizationscrrenlst[ModuleDs[itype].cutomizationscrrenlst.Count - 1].cutomizationscreenlayoutslst.Add(new CutomizationScreenLayoutsDs
                                        {
                                            name = "Extra Module",
                                            screenid = Convert.ToInt32(MenuTypes.ExtraModule),
                                            screentype = 17,
                                            type = CustomizedScreens[i].iTypeId,
                                            url = "ListView/MainView",
                                            headername = CustomizedScreens[i].sModuleName,
                                            id = 0
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Modules appear in the order their applications first appear in the filtered rows,
            // and screens follow row order within each module, except where an Appraisal rebuild
            // replaced a module's screens.
            return ModuleDs;
            
        }
        #endregion
    }
}
