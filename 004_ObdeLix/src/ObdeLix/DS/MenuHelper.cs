/*
 * Decides from the signed-in session's action lists whether a screen control is usable, returning
 * either an empty string or the attribute text "disabled=disabled" for a view to emit. Screen ids
 * are turned into menu ids through a fixed table or by querying cPay_Menus and cPay_ModuleTypes
 * through a repository obtained from Infrastructure.Factory. Session Actions entries are filtered
 * by menu type and menu id, and the action ids of the matching entry are searched for the
 * requested action. A separate path maps menus to INF_Details values and tests a bit in the
 * session's global preference AppInfRights blocks.
 */
using ObdeLix.DS.Repository;
using ObdeLix.Infrastructure;
using Focus.Web.Mvc.Session;
using System.Collections.Generic;
using System.Linq;

namespace ObdeLix.DS
{
    /// <summary>
    /// Holds only static members, so it keeps no state of its own; all rights data is read from the
    /// current session or the database.
    /// </summary>
    public class MenuHelper
    {
        /// <summary>
        /// Builds a new dictionary on each call from screen to the menu id that GetActions matches
        /// against TypeId; listing a screen twice would make the initializer throw
        /// ArgumentException.
        /// </summary>
        public static Dictionary<PayScreens, int> GetPayScreenMenuId()
        {
            Dictionary<PayScreens, int> screenMenu = new Dictionary<PayScreens, int>() {
                    { PayScreens.LEAVE_APPLICATION,9020},
                    {PayScreens.LOANS_APPLICATION,9030},
                    {PayScreens.LEAVE_ENCASH,9023},
                    {PayScreens.LOANS_APPROVAL,9031},
                    {PayScreens.LEAVE_RETURN,9022},
                    {PayScreens.LOANS_SETTLEMENT,9032},
                    {PayScreens.MONTHLY_PAYROLL,9042},
                    {PayScreens.LOANS_DIFFERMENT,9033},
                    {PayScreens.DAILYPAYROLL,9041},
                    {PayScreens.ANNUALLEAVE,9021},
                    {PayScreens.ROWWISEPAYROLL,9043},
                    {PayScreens.AIRTICKET_ENCASH,9044},
                    {PayScreens.ENDOFSERVICE,9045},
                    {PayScreens.CANDIDATE,9054},
                    {PayScreens.JOBOPENINGS,9052 },
                    {PayScreens.RETURNFROMTRAINING,9075},
                    {PayScreens.SWIPECARD,9040},
                    {PayScreens.DISCIPLINARY_ACTION,9077},
                    {PayScreens.ASSETALLOCATION,9079},
                    {PayScreens.ASSETRETURNS,9080},
                    {PayScreens.REQUESTFORM,9081},
                    {PayScreens.RETURNFORM,9082},
                    {PayScreens.EXPENCECLAIMS,9083},
                    {PayScreens.HRPOST,9053},
                    {PayScreens.SHORTLIST,9055},
                    {PayScreens.UPDATEMARKS,9056},
                    {PayScreens.ALERTS,9057},
                    {PayScreens.EVALUTION,9058},
                    {PayScreens.MANPOWERPLANNING,9059},
                    {PayScreens.InitiateAppraisal,9061},
                    {PayScreens.Initiate_GoalSheet,9063},
                    {PayScreens.INITIATEGOALSHEETTRACKING,9064},
                    {PayScreens.INITIATETRAINING,9070},
                    {PayScreens.TRAININGREQUEST,9071},
                    {PayScreens.TRAININGSCHEDULE,9072},
                    {PayScreens.TRAININGATTENDANCE,9073},
                    {PayScreens.TRAININGFEEDBACK,9074},
                    {PayScreens.AIRTICKETCLAIM,9146},
                    {PayScreens.INITIATE_TRAINING_EXAM,9157},
                    {PayScreens.Employee_Clearance,9182},
                    {PayScreens.RESIGNATION,9183},
                    {PayScreens.HAND_OVER_FORM,9184},
                    { PayScreens.OTForm,9162},
		     {PayScreens.Arrears,9046},                    
                };
            return screenMenu;
        }

        /// <summary>
        /// Looks up the screen's menu id, leaving it 0 when the screen is not in the table, then
        /// returns the action ids of the first session entry with menu type 9 and that TypeId.
        /// First throws InvalidOperationException when no entry matches, which includes the 0 case
        /// unless some entry has TypeId 0.
        /// </summary>
        public static int[] GetActions(PayScreens payScreen)
        {
            int iMenuId = 0;
            GetPayScreenMenuId().TryGetValue(payScreen, out iMenuId);
            return FAppContext.sessionDTO.Actions
                   .Where(p => p.MenuType == 9 && p.TypeId == iMenuId)
                   .First()
                   .ActionId;
        }

        /// <summary>
        /// Enum-screen overload that matches session entries by MenuId against the caller-supplied
        /// iMenuId rather than the screen table. Returns "" to enable or "disabled=disabled"; bAuth
        /// and bAllowEdit only matter when bIsAuthorization is true, where they override the action
        /// check.
        /// </summary>
        public static string GetRights(PayScreens payScreen, MenuActions action
            , bool bAuth = false, bool bAllowEdit = false, bool bIsAuthorization = false, bool IsPreference = false, int iMenuId = 0)
        {
            // Preference screens get an empty attribute without any lookup.
            if (IsPreference == true)
                return string.Empty;

            List<int> myActionIds = new List<int>();
            string RightsString = "disabled=disabled";
            // User id 1 is enabled for every action except SEND, AUTHORIZE and REJECT, which still
            // go through the checks below.
            if (Helper.LoginUserId == 1 && action != MenuActions.SEND && action != MenuActions.AUTHORIZE && action != MenuActions.REJECT)
            {
                return "";
            }
            // Without a menu id there is nothing to look up, so the control is left enabled rather
            // than disabled.
            if (iMenuId == 0)
            {
                return "";
            }
            int menuId = 0;
            // Any lookup failure, such as First finding no matching entry, lands in the catch with
            // myActionIds still empty, so the action check below disables the control.
            try
            {
                if (Helper.IsLoginFromFocus)
                {
                    // Menu ids from 9000 upward are matched directly against menu type 9 entries.
                    if (iMenuId >= 9000)
                    {
                        myActionIds = FAppContext.sessionDTO.Actions
                                 .Where(p => p.MenuType == 9 && p.MenuId == iMenuId)
                                 .First().ActionId.ToList();
                    }
                    else
                    {
                        // Two arguments bind to the overload with optional parameters, which
                        // queries cPay_Menus and may fall back to the screen id itself.
                        menuId = GetMenuId((int)payScreen, 9);
                        // A resolved id of 9000 or more is matched as a menu type 9 entry by that
                        // resolved id.
                        if (menuId >= 9000)
                        {
                            myActionIds = FAppContext.sessionDTO.Actions
                                            .Where(p => p.MenuType == 9 && p.MenuId == menuId)
                                            .First().ActionId.ToList();
                        }
                        else
                        {
                            // Below 9000 the caller's iMenuId, not the resolved menuId, is matched
                            // against menu type 0 entries.
                            myActionIds = FAppContext.sessionDTO.Actions
                                    .Where(p => p.MenuType == 0 && p.MenuId == iMenuId)
                                    .First()
                                    .ActionId.ToList();
                        }
                    }
                }
                else if (FAppContext.sessionDTO.Actions
                                  .Where(p => p.MenuType == 25 && p.MenuId == iMenuId).Count() > 0)
                {
                    // Outside a Focus login only menu type 25 entries count; when none match,
                    // myActionIds stays empty and the control ends up disabled.
                    myActionIds = FAppContext.sessionDTO.Actions
                              .Where(p => p.MenuType == 25 && p.MenuId == iMenuId)
                              .First()
                              .ActionId.ToList();
                }
            }
            catch
            {
                // Clearing bAuth means that after a failed lookup only bAllowEdit can re-enable
                // the control, and only when bIsAuthorization is set.
                bAuth = false;
            }
            List<int> rings = new List<int>();
            if (myActionIds != null && myActionIds.Count > 0)
            {
                // The control is enabled when the requested action's numeric value appears among
                // the entry's action ids, e.g. an action with value 3 against ids {1, 3, 5}.
                rings = myActionIds.Where(p => p == (int)action).ToList();
            }
            if (rings.Count > 0)
            {
                RightsString = "";
            }
            else
            {
                RightsString = "disabled=disabled";
            }
            // In authorization mode the action result is discarded: bAuth true enables, otherwise
            // bAllowEdit alone decides.
            if (bIsAuthorization)
            {
                if (bAuth == true)
                {
                    RightsString = "";
                }
                else
                {
                    if (bAllowEdit)
                    {
                        RightsString = "";
                    }
                    else
                    {
                        RightsString = "disabled=disabled";
                    }
                }
            }
            return RightsString;
        }

        /// <summary>
        /// Single-argument calls bind here rather than to the overload with optional parameters.
        /// Returns the first iMenuId row for the module or ERP module id with screen type 1,
        /// whatever its menu type, or 0 when no row comes back.
        /// </summary>
        public static int GetMenuId(int iScreenId)
        {
            int iMenuId = 0;
            string sSQLError = string.Empty;
            // Each lookup resolves the repository by its registered name and builds the SQL with
            // string.Format from integer arguments; only the first returned row is read.
            ICommonMethodsRepository objMethodRep = Infrastructure.Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            string sqlComm = string.Format((@"
             select iMenuId from cPay_Menus where (iModuleId = {0} OR iERPModuleId = {0})  and iScreenTypeId = 1 
            "), iScreenId);
            List<RowValue> row = objMethodRep.GetSQLQueryRowsValueList(sqlComm, ref sSQLError);
            if (row.Count > 0)
            {
                iMenuId = Helper.GetIntValue(row[0]["iMenuId"]);
            }
            return iMenuId;
        }

        /// <summary>
        /// Returns the first cPay_Menus row matching the module or ERP module id, the menu type and
        /// the screen type, or 0 when none matches and the fallback below does not apply.
        /// </summary>
        public static int GetMenuId(int iScreenId, int iMenuType = 9, int iScreenType = 1)
        {
            int iMenuId = 0;
            string sSQLError = string.Empty;
            ICommonMethodsRepository objMethodRep = Infrastructure.Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            // Sessions not logged in from Focus always look up menu type 25, whatever the caller
            // passed.
            if (!Helper.IsLoginFromFocus)
                iMenuType = 25;
            string sqlComm = string.Format((@"
             select iMenuId from cPay_Menus where (iModuleId = {0} OR iERPModuleId = {0})  and iTypeId = {1} and  iScreenTypeId = {2}
            "), iScreenId, iMenuType, iScreenType);
            List<RowValue> row = objMethodRep.GetSQLQueryRowsValueList(sqlComm, ref sSQLError);
            if (row.Count > 0)
            {
                iMenuId = Helper.GetIntValue(row[0]["iMenuId"]);
            }
            // Fallback when no menu row exists: for a non-ERP module with id 50000 or more the
            // screen id becomes the menu id, e.g. 50012 yields 50012; below 50000 the result stays
            // 0.
            if (iMenuId == 0)
            {
                if (!IsERPModule(iScreenId))//if Erp temapltes mneus are not present then check for the transaction normal setup mneus
                {
                    if (iScreenId >= 50000)
                        iMenuId = iScreenId;
                }
            }
            return iMenuId;
        }

        /// <summary>
        /// Reads the bERPModule flag of the module type whose iTypeId equals the screen id; returns
        /// false when there is no such row.
        /// </summary>
        public static bool IsERPModule(int iScreenId)
        {
            bool bIsERPModule = false;
            string sSQLError = string.Empty;
            ICommonMethodsRepository objMethodRep = Infrastructure.Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            string sqlComm = string.Format("select bERPModule from cPay_ModuleTypes where iTypeId ={0}", iScreenId);
            List<RowValue> row = objMethodRep.GetSQLQueryRowsValueList(sqlComm, ref sSQLError);
            if (row.Count > 0)
            {
                bIsERPModule = Helper.GetBoolValue(row[0]["bERPModule"]);
            }
            return bIsERPModule;
        }

        /// <summary>
        /// Returns the module id of the first child of the given parent module in cPay_AppModules
        /// with iAppId 10, or 0 when there is none.
        /// </summary>
        private static int GetESSMenuId(int iScreenId)
        {
            int iMenuId = 0;
            string sSQLError = string.Empty;
            ICommonMethodsRepository objMethodRep = Infrastructure.Factory.GetObject<ICommonMethodsRepository>("CommonMethodsRepository");
            string sqlComm = string.Format("select iModuleId from cPay_AppModules where iParentModuleId={0} and iAppId=10", iScreenId);
            List<RowValue> row = objMethodRep.GetSQLQueryRowsValueList(sqlComm, ref sSQLError);
            if (row.Count > 0)
            {
                iMenuId = Helper.GetIntValue(row[0]["iModuleId"]);
            }
            return iMenuId;
        }

        /// <summary>
        /// Integer-screen overload that matches session entries by MenuId of any menu type and
        /// returns "" or "disabled=disabled". Unlike the enum overload, user id 1 is enabled for
        /// every action, and no try/catch surrounds the lookups.
        /// </summary>
        public static string GetRights(int payScreen, MenuActions action
            , bool bAuth = false, bool bAllowEdit = false, bool bIsAuthorization = false, bool IsPreference = false, int iMenuId = 0)
        {
            if (IsPreference == true)
                return string.Empty;

            string RightsString = "disabled=disabled";
            if (Helper.LoginUserId == 1)
            {
                return "";
            }
            if (iMenuId == 0)
            {
                return "";
            }
            // Deferred query; each Count, ToList and First call below enumerates the session's
            // Actions again.
            var MenuResults = FAppContext.sessionDTO.Actions
                   .Where(p => p.MenuId == iMenuId);

            // A screen id of 50000 or more passes this test even without entries, but the inner
            // count check then still disables the control.
            if (MenuResults.Count() > 0 || payScreen >= 50000)
            {
                if (MenuResults != null && MenuResults.ToList() != null && MenuResults.ToList().Count > 0)
                {
                    int[] myActionIds = null;
                    // When one menu id has several entries, only the menu type 0 entry counts; if
                    // there is none, the method returns disabled at once and skips the
                    // authorization override below.
                    if (MenuResults.Count() > 1)
                    {
                        var dtMenuRIghts = MenuResults.Where(p => p.MenuType == 0).FirstOrDefault();
                        if (dtMenuRIghts != null)
                        {
                            myActionIds = dtMenuRIghts.ActionId;
                        }
                        else
                        {
                            return RightsString;
                        }
                    }
                    else
                    {
                        myActionIds = MenuResults.First().ActionId;
                    }
                    if (myActionIds.Where(p => p == (int)action).ToList().Count > 0
                         || Helper.LoginUserId == 1)
                    {
                        RightsString = "";
                    }
                    else
                    {
                        RightsString = "disabled=disabled";
                    }
                }
                else
                {
                    RightsString = "disabled=disabled";
                }
            }
            else
            {
                RightsString = "disabled=disabled";
            }
            // Same authorization override as the enum overload: bAuth first, then bAllowEdit,
            // replaces the action result.
            if (bIsAuthorization)
            {
                if (bAuth == true)
                {
                    RightsString = "";
                }
                else
                {
                    if (bAllowEdit)
                    {
                        RightsString = "";
                    }
                    else
                    {
                        RightsString = "disabled=disabled";
                    }
                }
            }
            return RightsString;
        }

        /// <summary>
        /// Takes the first session entry with the given master TypeId and menu type 0, keeps action
        /// ids above 10000 and subtracts 10000 from each, e.g. {5, 10003, 10042} gives [3, 42]; no
        /// entry yields an empty list.
        /// </summary>
        public static List<int> MasterGroupRights(int iMasterType)
        {
            List<int> lstGroupId = new List<int>();
            var dtMenu = Helper.GetSessionDTO.Actions.ToList()
                    .Where(p => p.TypeId == iMasterType && p.MenuType == 0).ToList();
            if (dtMenu.Count > 0)
            {
                dtMenu[0].ActionId.Where(p => p > 10000).ToList().ForEach(p => { lstGroupId.Add(p - 10000); });
            }
            return lstGroupId;
        }

        /// <summary>
        /// Builds a new map on every get from each menu to the INF_Details value whose bit
        /// GetInfRights tests; several menus share one value, but a repeated menu key would make
        /// the initializer throw ArgumentException.
        /// </summary>
        public static Dictionary<MenuEnums, INF_Details> GetMenuInfDictionary
        {
            get
            {
                Dictionary<MenuEnums, INF_Details> objDictionary = new Dictionary<MenuEnums, INF_Details>() {
                    // Leaves
                    {MenuEnums.mnuLeaves,INF_Details.Basic_Leave_Module},{MenuEnums.mnuLeaveApplication,INF_Details.Basic_Leave_Module},
                    {MenuEnums.mnuLeaveSettlement,INF_Details.Leave_Settlment},{MenuEnums.mnuReturnFromLeave,INF_Details.Leave_Settlment},
                    {MenuEnums.mnuLeaveEncashment,INF_Details.Basic_Leave_Module},{MenuEnums.mnuLeaveAdjustment,INF_Details.Basic_Leave_Module},
                    {MenuEnums.mnuFocusLeavesClosing,INF_Details.Basic_Leave_Module},

                    // Loans
                    {MenuEnums.mnuLoans,INF_Details.Basic_Loan_Module},{MenuEnums.mnuLoanApplication,INF_Details.Basic_Loan_Module},
                    {MenuEnums.mnuLoanApproval,INF_Details.Basic_Loan_Module},{MenuEnums.mnuLoanSettlement,INF_Details.Loan_Settlmenet},
                    {MenuEnums.mnuLoanDeferment,INF_Details.Loan_Differment},

                    // Payroll
                    {MenuEnums.mnuPayroll,INF_Details.Payroll},
                    {MenuEnums.mnuArrears,INF_Details.Arrear_Calculation},
                    {MenuEnums.mnuAirTicketClaim,INF_Details.Air_Ticket_Management},

                    // Recruitment
                    {MenuEnums.mnuRecruitment,INF_Details.Recruitment},{MenuEnums.mnuManPowerPlanning,INF_Details.Recruitment},
                    {MenuEnums.mnuJobOpening,INF_Details.Recruitment},{MenuEnums.mnuHrPost,INF_Details.Recruitment },
                    {MenuEnums.mnuCandidate,INF_Details.Recruitment},{MenuEnums.mnuShorlist,INF_Details.Recruitment},
                    {MenuEnums.mupdatemarks,INF_Details.Recruitment},{MenuEnums.mnuScheduling,INF_Details.Recruitment},
                    {MenuEnums.mnuEvalution,INF_Details.Recruitment},

                    // Appraisal
                    {MenuEnums.mnuAppraisal,INF_Details.Appraisal},{MenuEnums.mnuInitiateGoalSheet,INF_Details.Appraisal},
                    {MenuEnums.mnuInitiateGoalSheetTracking,INF_Details.Appraisal},{MenuEnums.mnuInitiateAppraisal,INF_Details.Appraisal},
                    
                    // Training
                    {MenuEnums.mnuTraining,INF_Details.Training},{MenuEnums.mnuInitiateTraining,INF_Details.Training},
                    {MenuEnums.mnuTrainingRequest,INF_Details.Training},{MenuEnums.mnuTrainingSchedule,INF_Details.Training},
                    {MenuEnums.mnuTrainingAttendance,INF_Details.Training},{MenuEnums.mnuInitiateTrainingExam,INF_Details.Training},
                    {MenuEnums.mnuTrainingExamResult,INF_Details.Training},{MenuEnums.mnuReturnFromTraining,INF_Details.Training},

                    // Disciplinary actions and employee transfers
                    {MenuEnums.mnuDisciplinaryAction,INF_Details.Disciplinary_Actions},
                    {MenuEnums.mnuEmpTransPramoIncre,INF_Details.Employee_Transfers},

                    // Asset Management
                    {MenuEnums.mnuAssetAllocation,INF_Details.Asset_Management},{MenuEnums.mnuAssetReturns,INF_Details.Asset_Management},

                    // Request Management
                    {MenuEnums.mnuRequestForm,INF_Details.Request_Management},{MenuEnums.mnuReturnForm,INF_Details.Request_Management},

                    // Expense claims
                    {MenuEnums.mnuExpenceClaims,INF_Details.Expense_Claim_Management},

                    // Promotion/transfer/increment
                    {MenuEnums.mnuPromotionincrementtransfer,INF_Details.Employee_Transfers},

                    {MenuEnums.mnuEmployeeBankDetails,INF_Details.Payroll},

                    {MenuEnums.mnuEmployee,INF_Details.Payroll},
                    {MenuEnums.mnuEmployeeMaster,INF_Details.Payroll},
                    {MenuEnums.mnuAirTicketEncashment,INF_Details.Air_Ticket_Management},
                    {MenuEnums.mnuEndofservice,INF_Details.Payroll},

                    // Organization Setup
                    {MenuEnums.mnuOrganization,INF_Details.Payroll},

                    // Attendance
                    {MenuEnums.mnuTimecard,INF_Details.Swipe_Card_Integration},{MenuEnums.mnuShiftMaster,INF_Details.Swipe_Card_Integration},
                    {MenuEnums.mnuShiftAssignment,INF_Details.Swipe_Card_Integration},{MenuEnums.mnuTimecardPostfullAttendance,INF_Details.Swipe_Card_Integration},
                    {MenuEnums.mnuConvertTimecardToDailyAttendance,INF_Details.Swipe_Card_Integration},{MenuEnums.mnuDailyAttendance,INF_Details.Daily_Payroll},
                    {MenuEnums.mnuDailyPostfullAttendance,INF_Details.Daily_Payroll},{MenuEnums.mnuConvertDailyAttendanceToMonthly,INF_Details.Daily_Payroll},
                    {MenuEnums.mnuMonthlyAttendance,INF_Details.Payroll},{MenuEnums.mnuMonthlyPostfullAttendance,INF_Details.Payroll},

                    // Monthly Payroll
                    {MenuEnums.mnuSingleEmployee,INF_Details.Payroll},{MenuEnums.mnuMultipleEmployee,INF_Details.Payroll},
                    {MenuEnums.mnuPostPayrollEntries,INF_Details.Payroll},{MenuEnums.mnuOTForm,INF_Details.Payroll},

                    // Organization structure
                    {MenuEnums.mnuOrganizationStructure,INF_Details.Organization_Structure},{MenuEnums.mnuDesignation,INF_Details.Organization_Structure},
                    {MenuEnums.mnuPosition,INF_Details.Organization_Structure},{MenuEnums.mnuOrganizationChart,INF_Details.Organization_Structure},

                    // ESS Modules
                    {MenuEnums.mnuEssLeaves,INF_Details.Basic_Leave_Module},{MenuEnums.mnuEssLoans,INF_Details.Basic_Loan_Module},
                    {MenuEnums.mnuEssPayroll,INF_Details.Payroll},{MenuEnums.mnuEssRecruitment,INF_Details.Recruitment},
                    {MenuEnums.mnuEssTraning,INF_Details.Training},{MenuEnums.mnuEssOrgChart,INF_Details.Organization_Structure},
                    {MenuEnums.mnuEssAppraisal,INF_Details.Appraisal},
                    {MenuEnums.mnuEssLeaveapplication,INF_Details.Basic_Leave_Module},{MenuEnums.mnuEssLoanapplication,INF_Details.Basic_Loan_Module},
                    {MenuEnums.mnuEssEmpTaxDeclaration,INF_Details.ETDS},{MenuEnums.mnuEssJobOpening,INF_Details.Recruitment},
                    {MenuEnums.mnuEssTraingRequest,INF_Details.Training},{MenuEnums.mnuEssAsserallocation,INF_Details.Asset_Management},
                    {MenuEnums.mnuEssAssertreturns,INF_Details.Asset_Management},{MenuEnums.mnuEssRequestForm,INF_Details.Request_Management},
                    {MenuEnums.mnuEssReturnForm,INF_Details.Request_Management},{MenuEnums.mnuEssExpenseclaim,INF_Details.Expense_Claim_Management},
                    {MenuEnums.mnuEssDailyBreaks,INF_Details.Daily_Payroll},{MenuEnums.mnuLeavereturn,INF_Details.Leave_Settlment},
                    {MenuEnums.mnuLeaveEncash,INF_Details.Basic_Leave_Module},{MenuEnums.mnupayslip,INF_Details.Payroll},
                    {MenuEnums.mnuytdstatement,INF_Details.ETDS},{MenuEnums.mnutrainingcalendar,INF_Details.Training},
                    {MenuEnums.mnuEssDailyPayroll,INF_Details.Daily_Payroll},{MenuEnums.mnuEssOTform,INF_Details.Payroll},
                    {MenuEnums.mnuEssEmployeeBankDetails,INF_Details.Payroll},{MenuEnums.mnuEssAirticketClaim,INF_Details.Air_Ticket_Management},
                    {MenuEnums.mnuEssLeaveEntitlementreport,INF_Details.Basic_Leave_Module},{MenuEnums.mnuEssLeaveapplicationreport,INF_Details.Basic_Leave_Module}
                    
                };
                return objDictionary;
            }
        }

        /// <summary>
        /// Returns whether the session has the INF_Details bit set, using objINF_Details when it is
        /// given and otherwise the value mapped from objMenuEnums.
        /// </summary>
        public static bool GetInfRights(MenuEnums objMenuEnums = MenuEnums.None, INF_Details objINF_Details = INF_Details.None)
        {
            bool bResult = false;
            int iRightNumber = 0;
            if (objINF_Details == INF_Details.None && objMenuEnums != MenuEnums.None)
            {
                // A menu missing from the map leaves objINF_Details at the enum's zero value.
                GetMenuInfDictionary.TryGetValue(objMenuEnums, out objINF_Details);
            }
            if (objINF_Details > 0)
            {
                iRightNumber = (int)objINF_Details;
            }
            int iBlockNumber = 0;
            int iBlock = 0;
            // Bit numbers map onto 32-bit blocks starting at index 36, with the remainder minus
            // one as the bit position: 5 gives block 36, bit 4, and 40 gives block 37 (40 / 32 =
            // 1), bit 7 (40 % 32 = 8).
            if (iRightNumber <= 32)
            {
                iBlock = 0;
            }
            else
            {
                iBlock = System.Math.Abs(iRightNumber / 32);
            }
            iBlock = iBlock + 36;
            iBlockNumber = iRightNumber % 32;
            // Any failure while reading the block, such as an index past the end of AppInfRights,
            // is treated as the right not being granted.
            try
            {
                bResult = Helper.GetBit(Helper.GetSessionDTO.globalPref.AppInfRights[iBlock], iBlockNumber - 1);
            }
            catch
            {
                bResult = false;
            }
            return bResult;
        }
    }
}
