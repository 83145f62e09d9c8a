/*
 * Holds, as plain serializable data, a set of module switches, counts and per-module flag groups,
 * rooted at CDID. CDID carries identity strings, an expiry, global bool switches, ushort and int
 * counts, and a CDIDRights object. CDIDRights gathers seven rights classes, each a flat list of
 * bool flags plus an int NumUsers. CalLicense and CompLicense are separate records that License
 * pairs together. No member computes or validates anything, so values are only as consistent as
 * the code that fills them. CDID builds its CDIDRights, which builds all seven rights objects,
 * while License, CalLicense and CompLicense allocate nothing.
 */
using System;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// First of the seven flag sets grouped by CDIDRights. A new instance has NumUsers 0 and every
    /// flag false, because auto-properties start at their type defaults, so code building one must
    /// set each granted feature explicitly. The type is marked [Serializable], so serializers that
    /// honour that attribute store its members by name and type; renaming or retyping a property
    /// here can stop earlier stored data from reading back.
    /// </summary>
    [Serializable]
    public class _FARights
    {
        /// <summary>
        /// An int count, unlike CDID.NumUsers, which is ushort. Nothing in this file keeps the
        /// per-module counts and the CDID count in step, or rejects a negative value here.
        /// </summary>
        public int NumUsers
        {
            get;
            set;
        }

        public bool BasicFA
        {
            get;
            set;
        }

        public bool MultipleTrees
        {
            get;
            set;
        }

        public bool MultiCurrency
        {
            get;
            set;
        }

        public bool ARAP
        {
            get;
            set;
        }

        public bool Graph
        {
            get;
            set;
        }

        public bool DesignWorkflow
        {
            get;
            set;
        }

        public bool TranSettings
        {
            get;
            set;
        }

        public bool BRS
        {
            get;
            set;
        }

        public bool PDC
        {
            get;
            set;
        }

        public bool HirePurchase
        {
            get;
            set;
        }

        public bool Barcode
        {
            get;
            set;
        }

        public bool BudgetPlanning
        {
            get;
            set;
        }

        public bool CreditManagement
        {
            get;
            set;
        }

        public bool Recurringjournal
        {
            get;
            set;
        }

        public bool LC
        {
            get;
            set;
        }

        public bool COGS
        {
            get;
            set;
        }

        public bool VAT
        {
            get;
            set;
        }

        public bool TDS
        {
            get;
            set;
        }

        public bool ProvisionalEntries
        {
            get;
            set;
        }

        public bool PrintExport
        {
            get;
            set;
        }

        public bool InvDesigner
        {
            get;
            set;
        }

        public bool DepartmentAppropriation
        {
            get;
            set;
        }

        public bool InterCompanyTransactions
        {
            get;
            set;
        }

        public bool ExportImportSettings
        {
            get;
            set;
        }

        public bool ScheduleReport
        {
            get;
            set;
        }

        public bool Dashboard
        {
            get;
            set;
        }

        public bool ExternalModules
        {
            get;
            set;
        }

        public bool Cubes
        {
            get;
            set;
        }

        public bool BI
        {
            get;
            set;
        }

        public bool MasterViews
        {
            get;
            set;
        }

        public bool TransactionViews
        {
            get;
            set;
        }

        public bool Triggers
        {
            get;
            set;
        }

        public bool DuplicateCompany
        {
            get;
            set;
        }

        public bool CreateCompanyTemplate
        {
            get;
            set;
        }
    }

    /// <summary>
    /// The smallest flag set: a user count and six flags, all zero or false on construction, with
    /// no link to the POS or restaurant flags of the same name, such as StockReconciliation and
    /// RMA.
    /// </summary>
    [Serializable]
    public class _InvRights
    {
        public int NumUsers
        {
            get;
            set;
        }

        public bool StockReconciliation
        {
            get;
            set;
        }

        public bool Batch
        {
            get;
            set;
        }

        public bool RMA
        {
            get;
            set;
        }

        public bool Bins
        {
            get;
            set;
        }

        public bool StockReservation
        {
            get;
            set;
        }

        public bool OrderManagement
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Five flags and a count. CDIDRights creates this object last, although it is declared third;
    /// each rights constructor is independent, so that order has no effect.
    /// </summary>
    [Serializable]
    public class _FixedAssetRights
    {
        public int NumUsers
        {
            get;
            set;
        }

        public bool AddReduceValue
        {
            get;
            set;
        }

        public bool TransferAsset
        {
            get;
            set;
        }

        public bool MultipleAssetUsage
        {
            get;
            set;
        }

        public bool CapitalizationAsset
        {
            get;
            set;
        }

        public bool ParkUnpark
        {
            get;
            set;
        }
    }

    /// <summary>
    /// The longest flag list outside the POS and restaurant sets. Every entry is an independent
    /// bool, so enabling one flag here never sets or clears another.
    /// </summary>
    [Serializable]
    public class _PayrollRights
    {
        public int NumUsers
        {
            get;
            set;
        }

        public bool BasicPayroll
        {
            get;
            set;
        }

        public bool ScreenCustomization
        {
            get;
            set;
        }

        public bool AuthorizationFlow
        {
            get;
            set;
        }

        public bool EmailSMSAlertsForApprovals
        {
            get;
            set;
        }

        public bool ApprovalThroughEmail
        {
            get;
            set;
        }

        public bool OrganizationChart
        {
            get;
            set;
        }

        public bool EmailTemplateCustomization
        {
            get;
            set;
        }

        public bool SMSTemplateCustomization
        {
            get;
            set;
        }

        /// <summary>
        /// Spelled with a capital B, unlike _FARights.Dashboard. C# is case-sensitive, so code that
        /// reads these flags by name, through reflection or a name-keyed serializer, must use each
        /// class's exact casing.
        /// </summary>
        public bool DashBoard
        {
            get;
            set;
        }

        public bool PrintFormatDesigner
        {
            get;
            set;
        }

        public bool PostingFullAttendanceForSwipecard
        {
            get;
            set;
        }

        public bool ImportSwipeDataFromXlsSqlServer
        {
            get;
            set;
        }

        /// <summary>
        /// The name is kept exactly as written, lowercase first letter included. It is part of the
        /// stored member name, so changing its spelling changes the serialized shape of this class.
        /// </summary>
        public bool importSwipeDataUsingShedular
        {
            get;
            set;
        }

        public bool ShiftAssignment
        {
            get;
            set;
        }

        public bool ImportShiftsFromXlsSqlServer
        {
            get;
            set;
        }

        public bool PostingFullAttendanceForDailypayroll
        {
            get;
            set;
        }

        public bool ImportDailyPayrollDataFromXlsSqlServer
        {
            get;
            set;
        }

        public bool LeaveEncashment
        {
            get;
            set;
        }

        public bool LoanDifferment
        {
            get;
            set;
        }

        public bool LoanSettlment
        {
            get;
            set;
        }

        public bool LoanPaymentAtEndOfService
        {
            get;
            set;
        }

        public bool PostingFullAttendanceForMonthlyAttendance
        {
            get;
            set;
        }

        public bool ImportmonthlyAttendanceFromXlsSqlServer
        {
            get;
            set;
        }

        public bool PayrollCalculationForMultipleEmployees
        {
            get;
            set;
        }

        public bool HoldingEmployeeSalary
        {
            get;
            set;
        }

        public bool ArrearCalculation
        {
            get;
            set;
        }

        public bool AirTicketManagement
        {
            get;
            set;
        }

        public bool UAE
        {
            get;
            set;
        }

        public bool IndianStatutoryForms
        {
            get;
            set;
        }

        public bool Esubmission
        {
            get;
            set;
        }

        public bool Form16GenerationWithDigitalSignature
        {
            get;
            set;
        }

        public bool PayslipEmail
        {
            get;
            set;
        }

        public bool PayslipSMS
        {
            get;
            set;
        }

        public bool PasswordProtectedPayslip
        {
            get;
            set;
        }

        public bool TaxDeclarationFromESS
        {
            get;
            set;
        }

        public bool TaxproofsubmissionsFromESS
        {
            get;
            set;
        }

        public bool DownloadForm16fromESS
        {
            get;
            set;
        }

        public bool ESS
        {
            get;
            set;
        }

        public bool ESSAPPRAISAL
        {
            get;
            set;
        }

        public bool ESSLEAVEAPPLICATION
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A count plus independent flags, defaulting to false like the other rights classes. Its
    /// NumUsers is separate from _PayrollRights.NumUsers; nothing here relates the two.
    /// </summary>
    [Serializable]
    public class _HRMSRights
    {
        public int NumUsers
        {
            get;
            set;
        }

        public bool EmailSMSAlertsOnExpiryOfVisaPassport
        {
            get;
            set;
        }

        public bool RecruitmentOnlineExam
        {
            get;
            set;
        }

        public bool ImportCandidatefromxls
        {
            get;
            set;
        }

        public bool ImportCandidatefromexternalwebsite
        {
            get;
            set;
        }

        public bool TrainingOnlineExam
        {
            get;
            set;
        }

        public bool TrainingBonds
        {
            get;
            set;
        }

        public bool TrainingPoints
        {
            get;
            set;
        }

        public bool Pickappraisalscorefromstoredprocedurewebservicedll
        {
            get;
            set;
        }

        public bool AssetManagement
        {
            get;
            set;
        }

        public bool ExpenseClaimsManagement
        {
            get;
            set;
        }

        public bool RequestManagement
        {
            get;
            set;
        }

        public bool TransferPromotionIncrements
        {
            get;
            set;
        }

        public bool DisciplinaryActions
        {
            get;
            set;
        }

        public bool ExitInterview
        {
            get;
            set;
        }

        public bool TrainingCalendarintheESS
        {
            get;
            set;
        }

        public bool TrainingRequestfromESS
        {
            get;
            set;
        }

        public bool ReportingStuctureinESS
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Every member here appears again, with the same name and type, in _RestaurantRights. The two
    /// classes share no base type or interface, so copying POS rights into restaurant rights, or
    /// adding a flag to both, has to be done member by member in each class.
    /// </summary>
    [Serializable]
    public class _POSRights
    {
        public int NumUsers
        {
            get;
            set;
        }

        public bool POSDefaultDashlets
        {
            get;
            set;
        }

        public bool CustomizabletouchscreenBarcodescanner
        {
            get;
            set;
        }

        public bool PreOrder
        {
            get;
            set;
        }

        public bool HomeDelivery
        {
            get;
            set;
        }

        public bool NormalSchemes
        {
            get;
            set;
        }

        public bool FreeItems
        {
            get;
            set;
        }

        public bool SchemeSets
        {
            get;
            set;
        }

        public bool MemberDiscountScheme
        {
            get;
            set;
        }

        public bool EmployeeDiscountScheme
        {
            get;
            set;
        }

        public bool PaymentDiscountScheme
        {
            get;
            set;
        }

        public bool MembershipLoyaltyManagement
        {
            get;
            set;
        }

        public bool Cashin
        {
            get;
            set;
        }

        /// <summary>
        /// cashout and cashcollection start in lowercase, while Cashin does not. Lookups by name
        /// must match this exact casing, and renaming any of them alters the serialized member
        /// names.
        /// </summary>
        public bool cashout
        {
            get;
            set;
        }

        public bool cashcollection
        {
            get;
            set;
        }

        public bool ExchangeSpoilage
        {
            get;
            set;
        }

        public bool Advancesearch
        {
            get;
            set;
        }

        public bool CreateEditItem
        {
            get;
            set;
        }

        public bool Substituteitems
        {
            get;
            set;
        }

        public bool Relateditems
        {
            get;
            set;
        }

        public bool HoldTransaction
        {
            get;
            set;
        }

        public bool Recalltransaction
        {
            get;
            set;
        }

        public bool NoSaleOpensCashdrawer
        {
            get;
            set;
        }

        public bool GiftVoucher
        {
            get;
            set;
        }

        public bool DiscountVoucher
        {
            get;
            set;
        }

        public bool CreditNote
        {
            get;
            set;
        }

        public bool KittingDeKitting
        {
            get;
            set;
        }

        public bool MultipleSecuritylevels
        {
            get;
            set;
        }

        public bool MultiLocation
        {
            get;
            set;
        }

        public bool ResourcePlanningShifts
        {
            get;
            set;
        }

        public bool MultiCurrency
        {
            get;
            set;
        }

        public bool Denominations
        {
            get;
            set;
        }

        public bool MultiLanguageSupport
        {
            get;
            set;
        }

        public bool UnitWisepricing
        {
            get;
            set;
        }

        public bool Outletwisepricing
        {
            get;
            set;
        }

        public bool Minandmaxquantitybasedpricing
        {
            get;
            set;
        }

        public bool RefundPolicy
        {
            get;
            set;
        }

        public bool CreditSale
        {
            get;
            set;
        }

        public bool CreditSaleAdjustment
        {
            get;
            set;
        }

        public bool ReorderbasedautoIndenting
        {
            get;
            set;
        }

        public bool ReturnProcessing
        {
            get;
            set;
        }

        public bool StockReconciliation
        {
            get;
            set;
        }

        public bool PurchaseHistory
        {
            get;
            set;
        }

        public bool MessageBroadcasting
        {
            get;
            set;
        }

        public bool ShowSalesman
        {
            get;
            set;
        }

        public bool Employee
        {
            get;
            set;
        }

        public bool Batches
        {
            get;
            set;
        }

        public bool RMA
        {
            get;
            set;
        }

        public bool Upselling
        {
            get;
            set;
        }

        public bool SplitMergeBills
        {
            get;
            set;
        }

        public bool RecipeManagement
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds every _POSRights member in the same order, plus DineIn and the block from
    /// ProductModifier to TableReservations. It is still a separate class, so a _RestaurantRights
    /// value cannot be used where a _POSRights is expected, and changes to one list are not
    /// reflected in the other.
    /// </summary>
    [Serializable]
    public class _RestaurantRights
    {
        public int NumUsers
        {
            get;
            set;
        }

        public bool POSDefaultDashlets
        {
            get;
            set;
        }

        public bool CustomizabletouchscreenBarcodescanner
        {
            get;
            set;
        }

        /// <summary>
        /// The one extra flag placed inside the sequence shared with _POSRights, between
        /// CustomizabletouchscreenBarcodescanner and PreOrder.
        /// </summary>
        public bool DineIn
        {
            get;
            set;
        }

        public bool PreOrder
        {
            get;
            set;
        }

        public bool HomeDelivery
        {
            get;
            set;
        }

        public bool NormalSchemes
        {
            get;
            set;
        }

        public bool FreeItems
        {
            get;
            set;
        }

        public bool SchemeSets
        {
            get;
            set;
        }

        public bool MemberDiscountScheme
        {
            get;
            set;
        }

        public bool EmployeeDiscountScheme
        {
            get;
            set;
        }

        public bool PaymentDiscountScheme
        {
            get;
            set;
        }

        public bool MembershipLoyaltyManagement
        {
            get;
            set;
        }

        public bool Cashin
        {
            get;
            set;
        }

        public bool cashout
        {
            get;
            set;
        }

        public bool cashcollection
        {
            get;
            set;
        }

        public bool ExchangeSpoilage
        {
            get;
            set;
        }

        public bool Advancesearch
        {
            get;
            set;
        }

        public bool CreateEditItem
        {
            get;
            set;
        }

        public bool Substituteitems
        {
            get;
            set;
        }

        public bool Relateditems
        {
            get;
            set;
        }

        public bool HoldTransaction
        {
            get;
            set;
        }

        public bool Recalltransaction
        {
            get;
            set;
        }

        public bool NoSaleOpensCashdrawer
        {
            get;
            set;
        }

        public bool GiftVoucher
        {
            get;
            set;
        }

        public bool DiscountVoucher
        {
            get;
            set;
        }

        public bool CreditNote
        {
            get;
            set;
        }

        public bool KittingDeKitting
        {
            get;
            set;
        }

        public bool MultipleSecuritylevels
        {
            get;
            set;
        }

        public bool MultiLocation
        {
            get;
            set;
        }

        public bool ResourcePlanningShifts
        {
            get;
            set;
        }

        public bool MultiCurrency
        {
            get;
            set;
        }

        public bool Denominations
        {
            get;
            set;
        }

        public bool MultiLanguageSupport
        {
            get;
            set;
        }

        public bool UnitWisepricing
        {
            get;
            set;
        }

        public bool Outletwisepricing
        {
            get;
            set;
        }

        public bool Minandmaxquantitybasedpricing
        {
            get;
            set;
        }

        public bool RefundPolicy
        {
            get;
            set;
        }

        public bool CreditSale
        {
            get;
            set;
        }

        public bool CreditSaleAdjustment
        {
            get;
            set;
        }

        public bool ReorderbasedautoIndenting
        {
            get;
            set;
        }

        public bool ReturnProcessing
        {
            get;
            set;
        }

        public bool StockReconciliation
        {
            get;
            set;
        }

        public bool PurchaseHistory
        {
            get;
            set;
        }

        public bool MessageBroadcasting
        {
            get;
            set;
        }

        public bool ShowSalesman
        {
            get;
            set;
        }

        public bool Employee
        {
            get;
            set;
        }

        public bool Batches
        {
            get;
            set;
        }

        public bool RMA
        {
            get;
            set;
        }

        public bool Upselling
        {
            get;
            set;
        }

        public bool SplitMergeBills
        {
            get;
            set;
        }

        public bool RecipeManagement
        {
            get;
            set;
        }

        /// <summary>
        /// From here to the end of the class come the flags that _POSRights does not have.
        /// </summary>
        public bool ProductModifier
        {
            get;
            set;
        }

        public bool MenuCustomization
        {
            get;
            set;
        }

        public bool KitchenRequest
        {
            get;
            set;
        }

        public bool Printerconfiguration
        {
            get;
            set;
        }

        /// <summary>
        /// A property may be named Void because the C# keyword is lowercase void, so callers can
        /// use this name without escaping it.
        /// </summary>
        public bool Void
        {
            get;
            set;
        }

        public bool MobileappfortakingordersWaitertab
        {
            get;
            set;
        }

        public bool Sectionwisepricing
        {
            get;
            set;
        }

        public bool Sectionwiserestrictions
        {
            get;
            set;
        }

        public bool TableReservations
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Groups the seven module flag sets as public fields, not properties. Callers can replace any
    /// of them, or set one to null, without any check running.
    /// </summary>
    [Serializable]
    public class CDIDRights
    {
        public _FARights FARights;
        public _InvRights InvRights;
        public _FixedAssetRights FixedAssetRights;
        public _PayrollRights PayrollRights;
        public _HRMSRights HRMSRights;
        public _POSRights POSRights;
        public _RestaurantRights RestaurantRights;
        /// <summary>
        /// Allocates all seven sub-objects, so a freshly constructed CDIDRights never has a null
        /// module and grants nothing, since every flag is false and every count is zero. A caller
        /// that later assigns null, or a serializer that fills fields without running this
        /// constructor, can still leave a module missing. Code reading a module outside this
        /// construction path cannot rely on this constructor alone.
        /// </summary>
        public CDIDRights()
        {
            FARights = new _FARights();
            InvRights = new _InvRights();
            PayrollRights = new _PayrollRights();
            HRMSRights = new _HRMSRights();
            POSRights = new _POSRights();
            RestaurantRights = new _RestaurantRights();
            FixedAssetRights = new _FixedAssetRights();
        }
    }

    /// <summary>
    /// Root of the structure: identity strings, an expiry, global switches and counts, and the
    /// per-module rights. The bool switches and the ModulesRights objects are not linked in any
    /// way. Setting IsPayroll to false leaves PayrollRights and its flags as they were, so a caller
    /// that needs both must check both.
    /// </summary>
    [Serializable]
    public class CDID
    {
        /// <summary>
        /// Left null by the constructor, as is RegisteredTo, so code that formats or compares
        /// either string must handle null.
        /// </summary>
        public string CDIDValue;
        public string RegisteredTo;
        /// <summary>
        /// The constructor does not assign Expiry, so it holds its type's default until set.
        /// </summary>
        public Date Expiry;
        public CDIDRights ModulesRights;
        /// <summary>
        /// Only ModulesRights is allocated here, and it builds all seven rights objects in turn. A
        /// new CDID therefore has null strings, every switch false, every count zero and every
        /// module flag false.
        /// </summary>
        public CDID()
        {
            ModulesRights = new CDIDRights();
        }

        public bool IsFocus8
        {
            get;
            set;
        }

        public bool IsPaymentDue
        {
            get;
            set;
        }

        /// <summary>
        /// A ushort, range 0 to 65535, while each module's NumUsers is an int. Copying an int into
        /// this property needs a cast. In the default unchecked context an out-of-range value
        /// wraps: 70000 becomes 70000 - 65536 = 4464, and -1 becomes 65535.
        /// </summary>
        public ushort NumUsers
        {
            get;
            set;
        }

        public SoftwareType Type
        {
            get;
            set;
        }

        public DatabaseType DBType
        {
            get;
            set;
        }

        /// <summary>
        /// Some switches share a name stem with a ModulesRights member, such as IsFA with FARights
        /// and IsPOS with POSRights. IsCRM and IsMRP have no matching rights object in CDIDRights.
        /// Nothing in code ties any switch to a rights object.
        /// </summary>
        public bool IsFA
        {
            get;
            set;
        }

        public bool IsInv
        {
            get;
            set;
        }

        public bool IsFixedAsset
        {
            get;
            set;
        }

        public bool IsPayroll
        {
            get;
            set;
        }

        public bool IsHRMS
        {
            get;
            set;
        }

        public bool IsCRM
        {
            get;
            set;
        }

        public bool IsPOS
        {
            get;
            set;
        }

        public bool IsRestaurant
        {
            get;
            set;
        }

        public bool IsMRP
        {
            get;
            set;
        }

        /// <summary>
        /// WMS and AIMS lack the Is prefix of the neighbouring switches, but they are plain bool
        /// auto-properties like the rest and default to false.
        /// </summary>
        public bool WMS
        {
            get;
            set;
        }

        public bool AIMS
        {
            get;
            set;
        }

        public bool IsMultiUser
        {
            get;
            set;
        }

        public bool IsWebVersion
        {
            get;
            set;
        }

        public bool IsMultiLingual
        {
            get;
            set;
        }

        public bool IsInternational
        {
            get;
            set;
        }

        /// <summary>
        /// NumTags through NumRDReps are ushort, so the 0 to 65535 range and the wrap-on-cast rule
        /// described for NumUsers apply to these four. The counts from NumSyncLocations onward are
        /// int.
        /// </summary>
        public ushort NumTags
        {
            get;
            set;
        }

        public ushort NumVoucherTypes
        {
            get;
            set;
        }

        public ushort NumLinks
        {
            get;
            set;
        }

        public ushort NumRDReps
        {
            get;
            set;
        }

        /// <summary>
        /// These int counts accept negative values and values above any ushort count, and nothing
        /// in the class rejects or clamps them.
        /// </summary>
        public int NumSyncLocations
        {
            get;
            set;
        }

        public int NumWebUsers
        {
            get;
            set;
        }

        public int NumMobilUsers
        {
            get;
            set;
        }

        public int NumAuthLevels
        {
            get;
            set;
        }

        public int NumCompanies
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A record with no constructor. LicenseId and Menus start null, and CompanyId and UsedId start
    /// at 0, so a new instance carries no usable data until every member is assigned.
    /// </summary>
    [Serializable]
    public class CalLicense
    {
        public int CompanyId
        {
            get;
            set;
        }

        public string LicenseId
        {
            get;
            set;
        }

        public int UsedId
        {
            get;
            set;
        }

        /// <summary>
        /// The getter returns the stored array reference itself, so callers share one instance and
        /// can change its elements in place. A null Menus and an empty array are distinct states
        /// that readers must handle separately.
        /// </summary>
        public int[] Menus
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A company-level record, also without a constructor: LicenseId, CompanyName and Features
    /// start null, and CompId starts at 0.
    /// </summary>
    [Serializable]
    public class CompLicense
    {
        public int CompId
        {
            get;
            set;
        }

        public string LicenseId
        {
            get;
            set;
        }

        public string CompanyName
        {
            get;
            set;
        }

        /// <summary>
        /// DateTime is a value type, so an unset TimeStamp holds DateTime.MinValue rather than
        /// null. An unset value can only be told apart from a real one by comparing against
        /// DateTime.MinValue.
        /// </summary>
        public DateTime TimeStamp
        {
            get;
            set;
        }

        /// <summary>
        /// Null until assigned. As with CalLicense.Menus, the getter hands out the same array, so
        /// callers share and can modify its elements.
        /// </summary>
        public CompanyFeatures[] Features
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Pairs one CompLicense with one CalLicense. Unlike CDID it has no constructor, so CompInfo
    /// and Cal are both null on a new License. Reading a member of either before assigning it
    /// throws NullReferenceException.
    /// </summary>
    [Serializable]
    public class License
    {
        /// <summary>
        /// Each property stores only a reference. Two License objects given the same CompLicense
        /// share it, so a change made through one is visible through the other.
        /// </summary>
        public CompLicense CompInfo
        {
            get;
            set;
        }

        public CalLicense Cal
        {
            get;
            set;
        }
    }

}
