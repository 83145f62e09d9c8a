using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// For security logging
    /// 
    /// </summary>

    public enum SecurityActions
    {
        /// <summary>
        /// The values are explicit and not contiguous: 1 to 29 run in sequence, then jump to values
        /// such as 43, 76 and 204. Each number identifies a stored permission, so an existing value
        /// must never be changed or reused. The trailing comments hold a second numbering that
        /// differs from the enum value, for example Customize is 29 here and 19 in its comment.
        /// </summary>
        Access = 1,  //30 ACCESS  #should be used when an entire screen is being accessed without any other actions from below.
        Add = 2,     //51 NEW     #should be used for new entries, duplicate prevention needs to be done at service logic.
        Edit = 3,    //63 EDIT
        Copy = 4,    //18 COPY
        Search = 5,  //53 SEARCH
        Delete = 6,  //9  DELETE
        Print = 7,   //70 PRINT
        RePrint = 8,  //79 PRINT SAVED DOC
        PrintBarcode = 9, //171 PrintBarCode
        PrintUnauthorizedDocuments = 10, //172 PrintUnAuthorizedDocs
        View = 11,   //Added for Users Usage Log
        Group = 12,  //193 GROUP
        Export = 13, //68 EXPORT
        EditDocsByOther = 14,
        EditDocsChecked = 15,
        EditDocsReconciled = 16,
        EditDocsAuthByHigherUps = 17,
        EnterDocsthatExceedLimit = 18,
        EnterDocsCashOrBankBalNeg = 19,
        EditDocsRePrinted = 20,

        AccessthroughAPI = 21,
        AlwaysSuspendOnSaving = 22,
        ChangePrintLayout = 23,
        EmailReport = 24,
        EditPrintLayout = 25,
        ViewCustomizedLayout = 26,
        AddCustomizedLayout = 27,
        Schedule = 28,
        Customize = 29, //19 CUSTOMIZE
        /// <summary>
        /// From here the values are sparse and not in ascending order in places, for example
        /// ShowHomeScreen = 156 comes after ModifySettings = 206. A new member needs a value
        /// checked against all existing ones, because a duplicate compiles without error and makes
        /// two names share one permission.
        /// </summary>
        Authorize = 43,
        Reject = 76,
        Stop = 204,
        ModifySettings = 206,  //105 SETTINGS
        ShowHomeScreen = 156,
        ViewEntededByOthers = 218, //138 OTHERS DOCS
        CloseLinks = 219, //192 CLOSE REFERLINK
        SaveVersion = 247,
        PostingDetails = 258,
        Suspend = 270, //171 SUSPEND
        Hide = 282,    //174 HIDE
        Amend = 309,   //183 AMEND
        CustomizeLink = 310, //95 CUST LYT
        AddToStock = 316, //94 ADD TO STOCK
        ReverseJV = 317,  //99 REVERSE JV
        CustomizeInfoPanel = 319, //232 CUST INFO PANEL
        RaiseChequeReturn = 325, //246 RAISE CHQ RET
        AlternatePick = 326, //258 ALTERNATEPICK
        DeleteDocumentsCreatedByOthers = 330, //DELETE DOCS CREATED BY OTHERS
        DeleteAuthorizedDocuments = 331, //DELETE AUTHORIZED DOCS
        EditSuspendedDocs = 332, //EDIT SUSPEND DOCS
        /// <summary>
        /// This value is distinct from Stop = 204, even though both carry a STOP label in their
        /// comments.
        /// </summary>
        PermanentSuspendCancel = 338, //STOP
        AlwaysVersion = 344, //ALWAYS VERSION
        AllowMarkConverted = 345, //Allow To Mark Converted
        /// <summary>
        /// This and the entries below it phrase a restriction as a negative, so granting the
        /// permission limits the user instead of widening access.
        /// </summary>
        DontAllowToEditRejectedDocuments = 346,
        AllowToSellBelowCost = 347, //Allow To Sell Below Cost
        CannotCreatePrintLayout = 349,
        EditDocsRejByHigherUps = 350,
        DontAllowClipboard = 351, //Dont Allow ClipBoard
    }

    /// <summary>
    /// Members are numbered explicitly from 0 with no gaps, so a new operation goes at the end with
    /// the next free number. Renumbering or reusing a value changes which operation a stored or
    /// transmitted number selects.
    /// </summary>
    public enum SecurityMethods
    {
        TestService = 0,
        LoadUserPhoto = 1,
        SaveUser = 2,
        ChangePassword = 3,
        DeleteSession = 4,
        CheckLoginName = 5,
        GetActionIdNames = 6,
        LoadAllGroupsandUsers = 7,
        SavePassword = 8,
        DeleteUserandGroup = 9,
        CreateMasterUser = 10,
        GetTimeZones = 11,
        GetUserIdNames = 12,
        GetUserIdNamesByRole = 13,
        GetUserNames = 14,
        ExportUsers = 15,
        ImportUserData = 16,
        GetLanguages = 17,
        Login = 18,
        LoadRights = 19,
        LoadMenus = 20,
        LoginFromDomain = 21,
        LoadNetworkPolicy = 22,
        SaveNetworkPolicy = 23,
        DeletePasswordPolicy = 24,
        SavePasswordPolicy = 25,
        LoadPasswordPolicy = 26,
        LoadDataForUsername = 27,
        SavePersonalInfo = 28,
        GetRoleIdNames = 29,
        GetProfileNames = 30,
        ExportProfilesData = 31,
        ImportProfilesData = 32,
        GetProfileIdNames = 33,
        DeleteProfile = 34,
        LoadProfiles = 35,
        SaveProfile = 36,
        LoadMenuItemDetails = 37,
        CheckProfileName = 38,
        GetMasters = 39,
        GetMasterTrees = 40,
        GetRoleNames = 41,
        ExportRoles = 42,
        ImportRoles = 43,
        GetRoles = 44,
        SaveRole = 45,
        CheckRoleName = 46,
        DeleteRoleDetails = 47,
        GetCurrentLoggedUsers = 48,
        TerminateUsers = 49,
        GetUsageLogData = 50,
        GetInforForUser = 51,
        SaveUsageLog = 52,
        SetSessionLastAccessed = 53,
        LogoutSession = 54,
        CheckPolicyName = 55,
        CheckPosUser = 56,
        LoadUser = 57,
        LoadRole = 58,
        GetWeekDayForUser = 59,
        ExportRolesData = 60,
        ExportUserData = 61,
        GetUserIdNameData = 62,
        ImportRolesData = 63,
        GetMenuValues = 64,
        UpdateServerSettings = 65,
        LoadTransactionRights = 66,
        SecuritySyncImport = 67,
        SecuritySyncExport = 68,
        LoginFromCode = 69,
        LoginFromWeb = 70,
        LoadLinkId = 71,
        SetSessionData = 72,
        GetSessionData = 73,
        GetOnlyUserIdNames = 74,
        VerifyOTP = 75,
        UpdateRoleModulePermission = 76,
        Authenticate = 77,
        IsSessionValid = 78,
        GetCRMRoles = 79,
        GetLockedUser = 80,
        UnLockUsers = 81,
        LoadMasterRestriction = 82,
        GetLastLoginDetails = 83,
        MoveUser = 84,
        MoveRole = 85,
        MoveProfile = 86,
        LoadUserSignature = 87,
        UpdateDBConfiguration = 88,
        GetRoleIdNameAndGroup = 89,
        ClearMenuCache = 90,
        UnInstallCDID = 91,
        LoginFromMobile = 92
    }

  
    
    /// <summary>
    /// Each member is marked EnumMember, so data contracts carry it by name. Renaming a member
    /// breaks exchange between endpoints that still use the old name. The implicit values 0 to 3
    /// follow declaration order, so reordering changes the numbers used in binary serialization.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum SecurityType
    {
        [EnumMember]
        PasswordPolicy,
        
        [EnumMember]
        Profile,
        
        [EnumMember]
        Role,
        
        [EnumMember]
        User
    }
}
