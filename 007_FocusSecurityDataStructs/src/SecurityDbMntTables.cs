/*
 * Holds the SQL Server scripts that create the security, menu, ribbon, time zone and audit log
 * tables, with one private method returning each script as a verbatim string. GetSecurityTables
 * calls every script method once and wraps each result in an IdNamePair together with a running
 * position and the table's name, so callers get all scripts as an array ordered by position.
 * GetExceptionTable does the same for the menu exception table alone. Nothing is kept between
 * calls, because each call builds a fresh list. Foreign keys tie the tables to one another and
 * several scripts create indexes right after their table, so the position order carries meaning.
 */
using Focus.Common.DataStructs;
using System.Collections.Generic;
using System.Linq;

namespace Focus.Security.DataStructs
{
    /// <summary>
    /// Has no fields, so an instance can serve any number of calls in any order. SQL Server
    /// requires constraint names to be unique within a schema, so a new table or foreign key added
    /// here needs a name that none of these scripts already uses.
    /// </summary>
    public class SecurityDbMntTables
    {
        /// <summary>
        /// Returns 44 entries at positions 0 to 43. For every foreign key whose target table is
        /// also built here, the target sits at a lower position: mSec_PasswordPolicy is at 8 before
        /// mSec_RoleHeader at 10, and mSec_Users is at 15 before tSec_UserLog at 19. Running the
        /// scripts in ascending position therefore creates each referenced table first, and moving
        /// an entry above a table it references makes its create statement fail.
        /// </summary>
        public IdNamePair[] GetSecurityTables()
        {
            // Post-increment hands out the current value and then raises it, so the first entry
            // gets 0, the second 1, and so on. Inserting an entry mid-list shifts every later
            // position by one, while appending at the end leaves all existing positions unchanged.
            int tablePos = 0;
            // Foreign keys to cCore_MasterDef and cCore_LanguageSupported target tables that are
            // not in this list, so those tables must already exist when these scripts run.
            List<IdNamePair> tables = new List<IdNamePair>() { new IdNamePair(tablePos++, mCore_Menu(), "mCore_Menu"),
                                              new IdNamePair(tablePos++, mSec_Actions(), "mSec_Actions"),
                                              new IdNamePair(tablePos++, mSec_MenuExceptions(), "mSec_MenuExceptions"),
                                              new IdNamePair(tablePos++, mSec_ProfileHeader(), "mSec_ProfileHeader"),
                                              new IdNamePair(tablePos++, mSec_ProfileDetails(), "mSec_ProfileDetails"),
                                              new IdNamePair(tablePos++, mSec_MenuTypeRights(), "mSec_MenuTypeRights"),
                                              new IdNamePair(tablePos++, mSec_MenuSpecificRights(), "mSec_MenuSpecificRights"),
                                              new IdNamePair(tablePos++, mSec_NetworkPolicy(), "mSec_NetworkPolicy"),
                                              new IdNamePair(tablePos++, mSec_PasswordPolicy(), "mSec_PasswordPolicy"),
                                              new IdNamePair(tablePos++, mCore_TimeZone(), "mCore_TimeZone"),
                                              new IdNamePair(tablePos++, mSec_RoleHeader(), "mSec_RoleHeader"),
                                              new IdNamePair(tablePos++, mSec_RolesProfiles(), "mSec_RolesProfiles"),
                                              new IdNamePair(tablePos++, mSec_RolesExtraRights(), "mSec_RolesExtraRights"),
                                              new IdNamePair(tablePos++, mSec_RolesMasters(), "mSec_RolesMasters"),
                                              new IdNamePair(tablePos++, mSec_RolesMasterTrees(), "mSec_RolesMasterTrees"),
                                              new IdNamePair(tablePos++, mSec_Users(), "mSec_Users"),
                                              new IdNamePair(tablePos++, mSec_Users_Roles(), "mSec_Users_Roles"),
                                              new IdNamePair(tablePos++, mSec_UserDomains(), "mSec_UserDomains"),
                                              new IdNamePair(tablePos++, mSec_UserComputers(), "mSec_UserComputers"),
                                              new IdNamePair(tablePos++, tSec_UserLog(), "tSec_UserLog"),
                                              new IdNamePair(tablePos++, tSec_UserLogDetails(), "tSec_UserLogDetails"),
                                              new IdNamePair(tablePos++, tSec_PasswordHistory(), "tSec_PasswordHistory"),
                                              new IdNamePair(tablePos++, cCore_Ribbon(), "cCore_Ribbon"),
                                              new IdNamePair(tablePos++, cCore_RibbonGroups(), "cCore_RibbonGroups"),
                                              new IdNamePair(tablePos++, cCore_RibbonButtons(), "cCore_RibbonButtons"),
                                              new IdNamePair(tablePos++, tCore_UsageLog(), "tCore_UsageLog"),
                                              new IdNamePair(tablePos++, mSec_RoleTransRights(), "mSec_RoleTransRights"),
                                              new IdNamePair(tablePos++, mSec_UsersPOS(), "mSec_UsersPOS"),
                                              new IdNamePair(tablePos++, tCore_OTPLogin(), "tCore_OTPLogin"),
                                              new IdNamePair(tablePos++, mSec_UserMasterRestriction(), "mSec_UserMasterRestriction"),
                                              new IdNamePair(tablePos++, mSec_RoleAIRights(), "mSec_RoleAIRights"),
                                              new IdNamePair(tablePos++, tSec_ProfileLogHeader(), "tSec_ProfileLogHeader"),
                                              new IdNamePair(tablePos++, tSec_ProfileLogDetails(), "tSec_ProfileLogDetails"),
                                              new IdNamePair(tablePos++, tSec_Users_LogHeader(), "tSec_Users_LogHeader"),
                                              new IdNamePair(tablePos++, tSec_Users_LogDetails(), "tSec_Users_LogDetails"),
                                              new IdNamePair(tablePos++, tSec_Users_ImagesLogDetails(), "tSec_Users_ImagesLogDetails"),
                                              new IdNamePair(tablePos++, tSec_Users_RestrictionEntryLogDetails(), "tSec_Users_RestrictionEntryLogDetails"),
                                              new IdNamePair(tablePos++, tSec_Role_LogHeader(), "tSec_Role_LogHeader"),
                                              new IdNamePair(tablePos++, tSec_Role_LogDetails(), "tSec_Role_LogDetails"),
                                              new IdNamePair(tablePos++, tSec_Role_ProfileLogDetails(), "tSec_Role_ProfileLogDetails"),
                                              new IdNamePair(tablePos++, tSec_Role_AdditionLogDetails(), "tSec_Role_AdditionLogDetails"),
                                              new IdNamePair(tablePos++, tSec_Role_ExclusionLogDetails(), "tSec_Role_ExclusionLogDetails"),
                                              new IdNamePair(tablePos++, tSec_Role_RestrictionentryLogDetails(), "tSec_Role_RestrictionentryLogDetails"),
                                              new IdNamePair(tablePos++, tSec_Role_RestrictionTreeLogDetails(), "tSec_Role_RestrictionTreeLogDetails")};

            // ToArray copies the list into a new array, so each caller gets its own array.
            return tables.ToArray();
        }

        /// <summary>
        /// Returns only the menu exception script, at position 0. That script has foreign keys to
        /// mCore_Menu and mSec_Actions, and this method creates neither, so both tables must
        /// already exist before the script runs.
        /// </summary>
        public IdNamePair[] GetExceptionTable()
        {
            int tablePos = 0;
            // Follows the same pattern as GetSecurityTables with a single entry, so only position
            // 0 is used.
            List<IdNamePair> tables = new List<IdNamePair>() { new IdNamePair(tablePos++, mSec_MenuExceptions(), "mSec_MenuExceptions")
                                                             };
            return tables.ToArray();
        }

        /// <summary>
        /// The menu table references no other table, which is why it sits first at position 0.
        /// iMenuId has no identity, so whoever inserts a row supplies the id. iMenuGroupId
        /// references iMenuId in this same table, so a row's group must be null or name an existing
        /// menu row, and a parent must be inserted before its children.
        /// </summary>
        private string mCore_Menu()
        {
            return @"create table mCore_Menu
                    (
	                    iMenuId int constraint pk_mCore_Menu primary key,
	                    sMenuName varchar(60),
	                    sMenuText varchar(64),
	                    iMenuIndex int,
	                    sShortcutKey varchar(50),
	                    iMenuGroupId int constraint fk_iMenuGroupId_mCore_Menu foreign key references mCore_Menu(iMenuId),
	                    iAccessibility tinyint,
                        bAddIcon bit null,
                        bAddDesc bit null,
                        bAddSeperator bit null,
	                    sURL varchar(512),
	                    iType tinyint,
	                    iTypeId int,
                        bGroup bit
                    )";
        }

        /// <summary>
        /// Both columns are nullable foreign keys, and the table declares no primary key or unique
        /// constraint, so the schema itself does not reject a menu/action pair stored twice.
        /// </summary>
        private string mSec_MenuExceptions()
        {
            return @"create table mSec_MenuExceptions
                    (
                    iMenuId int constraint fk_iMenuId_mSec_MenuExceptions foreign key references mCore_Menu(iMenuId),
                    iActionId int constraint fk_iActionId_mSec_MenuExceptions foreign key references mSec_Actions(iActionId)
                    )";
        }

        /// <summary>
        /// iActionId is a plain int key with no identity, so inserters choose action ids. It is the
        /// target of the action foreign keys in the exception, profile, role rights and log tables,
        /// which is why the table sits at position 1. Only sText is nvarchar and so stores Unicode.
        /// </summary>
        private string mSec_Actions()
        {
            return
                @"CREATE TABLE mSec_Actions
                    (
	                    iActionId int constraint pk_mSec_Actions primary key,
	                    sAction varchar(30),
	                    sText nvarchar(100)
                    )";
        }

        /// <summary>
        /// The composite primary key stores each menu type/action pair at most once and makes both
        /// columns not null. Unlike mSec_MenuSpecificRights, neither column has a foreign key, so
        /// values here are not checked against mCore_Menu or mSec_Actions.
        /// </summary>
        private string mSec_MenuTypeRights()
        {
            return
                @"CREATE TABLE mSec_MenuTypeRights
                    (
	                    iMenuType int,
	                    iActionId int,
	                    constraint pk_mSec_MenuTypeRights primary key(iMenuType, iActionId)
                    )";
        }

        /// <summary>
        /// SQL Server makes primary key columns not null, so both ids must be given here and each
        /// must exist in mCore_Menu and mSec_Actions. Each menu/action pair can appear only once.
        /// </summary>
        private string mSec_MenuSpecificRights()
        {
            return
                @"CREATE TABLE mSec_MenuSpecificRights
                    (
	                    iMenuId int constraint fk_iMenuId_mSec_MenuSpecificRights foreign key references mCore_Menu(iMenuId),
	                    iActionId int constraint fk_iActionId_mSec_MenuSpecificRights foreign key references mSec_Actions(iActionId),
	                    constraint pk_mSec_MenuSpecificRights primary key(iMenuId, iActionId)
                    )";
        }

        #region Ribbon
        /// <summary>
        /// identity(0,1) starts numbering at 0, so the first ribbon gets iRibbonId 0 and the next
        /// gets 1. The key and the user foreign key carry no explicit names, so SQL Server
        /// generates those constraint names. The table needs mSec_Users, which sits at 15, ahead of
        /// this entry at 22.
        /// </summary>
        private string cCore_Ribbon()
        {
            return
            @"Create table cCore_Ribbon
            (
	            iRibbonId int identity(0,1) primary key,
	            sFormName varchar(200),
	            iUserId int foreign key references mSec_Users(iUserId)
            )";
        }

        /// <summary>
        /// Groups are numbered from 1 and each points at a ribbon row. Sequence, row count and
        /// column count are tinyint, so each holds 0 to 255.
        /// </summary>
        private string cCore_RibbonGroups()
        {
            return
            @"Create table cCore_RibbonGroups
            (
	            iGroupId int identity(1, 1) primary key,
	            iRibbonId int constraint fk_iRibbonId_cCore_RibbonGroups foreign key references cCore_Ribbon(iRibbonId),
	            iSequence tinyint,
	            iNoOfRows tinyint,
	            iNoOfColumns tinyint,
	            bCustomizable bit,
            )";
        }

        /// <summary>
        /// iButtonId is an identity numbered from 1, but no primary key or unique constraint is
        /// declared on it. Buttons reach their ribbon only through iGroupId. Grid position and span
        /// columns are tinyint (0 to 255), and iImageHeight is smallint, so it holds at most 32767.
        /// </summary>
        private string cCore_RibbonButtons()
        {
            return
            @"Create table cCore_RibbonButtons
            (
	            iButtonId int identity(1, 1),
	            iGroupId int constraint fk_iGroupId_cCore_RibbonButtons foreign key references cCore_RibbonGroups(iGroupId),
	            sButtonName nvarchar(100),
	            sButtonContent nvarchar(100),
	            iRow tinyint,
	            iColumn tinyint,
	            iRowSpan tinyint,
	            iColumnSpan tinyint,
	            iImageHeight smallint,
	            iTextImageRelation tinyint,
	            sBGImageSource varchar(512),
	            sImageSource varchar(512),
                bTag bit
            )";
        }
        #endregion

        /// <summary>
        /// Profile ids start at 1. sProfileName is unique and not null, so inserting an existing
        /// name or a null name fails. The nonclustered index is created in the same batch right
        /// after the table, so it must follow the create table statement.
        /// </summary>
        private string mSec_ProfileHeader()
        {
            return
                @"create table mSec_ProfileHeader
                    (
	                    iProfileId int identity(1, 1) constraint pk_mSec_ProfileHeader primary key,
	                    sProfileName nvarchar(30) unique not null,
                        iCreatedDate int,
                        iModifiedDate int,
                        iCreatedTime int,
                        iModifiedTime int,
                        bModifiedDiffLoc bit,
                        iSyncReceivedDate bigint,
                        iEditingLocation int,
                        iCreatedBy int,
                        iModifiedBy int,
                        iLocationId int,
                        iGroupId int
                    )
                    create NONCLUSTERED INDEX idx_mSec_ProfileHeader_sProfileName on mSec_ProfileHeader(sProfileName)";
        }

        /// <summary>
        /// Each row grants one action on one menu to one profile. The three-column primary key
        /// keeps each triple once and makes all three columns not null. The three single-column
        /// indexes run after the table in the same string, and they depend on the table already
        /// existing.
        /// </summary>
        private string mSec_ProfileDetails()
        {
            return
                @"create table mSec_ProfileDetails
                    (
	                    iProfileId int constraint fk_iProfileId_mSec_ProfileDetails foreign key references mSec_ProfileHeader(iProfileId),
	                    iMenuId int constraint fk_iMenuId_mSec_ProfileDetails foreign key references mCore_Menu(iMenuId),
	                    iActionId int constraint fk_iActionId_mSec_ProfileDetails foreign key references mSec_Actions(iActionId),
	                    constraint pk_mSec_ProfileDetails primary key(iProfileId,iMenuId, iActionId)
                    )
                    create NONCLUSTERED INDEX idx_mSec_ProfileDetails_iProfileId on mSec_ProfileDetails(iProfileId)
                    create NONCLUSTERED INDEX idx_mSec_ProfileDetails_iMenuId on mSec_ProfileDetails(iMenuId)
                    create NONCLUSTERED INDEX idx_mSec_ProfileDetails_iActionId on mSec_ProfileDetails(iActionId)
                    ";
        }

        /// <summary>
        /// Audit ids start at 1, and tSec_ProfileLogDetails rows point back to them through
        /// iAuditId. The profile and the user foreign keys need mSec_ProfileHeader (3) and
        /// mSec_Users (15), both ahead of this entry at 31.
        /// </summary>
        private string tSec_ProfileLogHeader()
        {
            return @"create table tSec_ProfileLogHeader
                    (
                            iAuditId int identity(1, 1) constraint pk_tSec_ProfileLogHeader primary key,
                            iProfileId int constraint fk_iProfileId_tSec_ProfileLogHeader foreign key references mSec_ProfileHeader(iProfileId),
                            iModifiedDate int,
                            iModifiedTime int,
                            iUserId int constraint fk_iUserId_mSec_Users foreign key references mSec_Users(iUserId)
                    )";
        }

        /// <summary>
        /// The table has no key, so one audit header can own any number of menu/action rows. Each
        /// menu and action must exist in its master table or be null.
        /// </summary>
        private string tSec_ProfileLogDetails()
        {
            return @"create table tSec_ProfileLogDetails
                    (
                            iAuditId int constraint fk_iAuditId_tSec_ProfileLogDetails foreign key references tSec_ProfileLogHeader(iAuditId),
                            iMenuId int constraint fk_iMenuId_tSec_ProfileLogDetails foreign key references mCore_Menu(iMenuId),
                            iActionId int constraint fk_iActionId_tSec_ProfileLogDetails foreign key references mSec_Actions(iActionId),
                            bIsAdd bit
                    )";
        }

        /// <summary>
        /// Two columns, iUserId and iCreatedby, each carry a separate foreign key to
        /// mSec_Users(iUserId), so both must name existing users or be null. Ids start at 1 and are
        /// referenced by the three user log detail tables that follow at 34 to 36.
        /// </summary>
        private string tSec_Users_LogHeader()
        {
            return @"create table tSec_Users_LogHeader
                        (
                                iAuditId int identity(1, 1) constraint pk_tSec_Users_LogHeader primary key,
                                iUserId int constraint fk_iUserId_tSec_Users_LogHeader foreign key references mSec_Users(iUserId),
                                iModifiedDate int,
                                iModifiedTime int,
                                iCreatedby int constraint fk_iCreatedby_mSec_Users foreign key references mSec_Users(iUserId)
                        )";
        }

        /// <summary>
        /// Old and new values are held as nvarchar(500) text, so anything logged here must fit in
        /// 500 characters. iFieldId has no foreign key.
        /// </summary>
        private string tSec_Users_LogDetails()
        {
            return @"create table tSec_Users_LogDetails
                    (
                        iAuditId int constraint fk_iAuditId_tSec_Users_LogDetails foreign key references tSec_Users_LogHeader(iAuditId),
                        iFieldId int,
                        sOldValue nvarchar(500) ,
                        sNewValue nvarchar(500) 
                    )";
        }

        /// <summary>
        /// Before and after images are stored as varbinary(max), so each can hold up to 2^31-1
        /// bytes. Each row hangs off a users audit header and carries a bIsUser bit.
        /// </summary>
        private string tSec_Users_ImagesLogDetails()
        {
            return @"create table tSec_Users_ImagesLogDetails
                    (
                        iAuditId int constraint fk_iAuditId_tSec_Users_ImagesLogDetails foreign key references tSec_Users_LogHeader(iAuditId),
                        bIsUser bit,
                        bImageOld varbinary(max),
                        bImageNew varbinary(max)
                    )";
        }

        /// <summary>
        /// iMasterTypeId references cCore_MasterDef, which this class does not create, so that
        /// table must exist before this script runs. The old and new values are int, while the old
        /// and new entry values are tinyint, limited to 0 to 255.
        /// </summary>
        private string tSec_Users_RestrictionEntryLogDetails()
        {
            return @"create table tSec_Users_RestrictionEntryLogDetails
                    (
                        iAuditId int constraint fk_iAuditId_tSec_Users_RestrictionEntryLogDetails foreign key references tSec_Users_LogHeader(iAuditId),
                        iMasterTypeId int constraint fk_iMasterTypeId_tSec_Users_RestrictionEntryLogDetails foreign key references cCore_MasterDef(iMasterTypeId),
                        iOldValue int,
                        iNewValue int,
                        iEntryOld tinyint,
                        iEntryNew tinyint,
	                    bIsAdd bit
                    )";
        }

        /// <summary>
        /// The role audit header is numbered from 1 and placed at 37, after mSec_RoleHeader (10)
        /// and mSec_Users (15). Six role log tables at positions 38 to 43 point here through
        /// iAuditId, so this entry must stay ahead of them.
        /// </summary>
        private string tSec_Role_LogHeader()
        {
            return @"create table tSec_Role_LogHeader
                        (
                                iAuditId int identity(1, 1) constraint pk_tSec_Role_LogHeader primary key,
                                iRoleId int constraint fk_iRoleId_tSec_Role_LogHeader foreign key references mSec_RoleHeader(iRoleId),
                                iModifiedDate int,
                                iModifiedTime int,
                                iUserId int constraint fk_iUserId_tSec_Role_LogHeader foreign key references mSec_Users(iUserId)
                        )";
        }

        /// <summary>
        /// The text after -- on the create line is a T-SQL line comment inside the string, so the
        /// server skips it and reads the parenthesis on the next line as following the table name.
        /// iFieldId, iOldValue and iNewValue are plain ints with no foreign keys.
        /// </summary>
        private string tSec_Role_LogDetails()
        {
            return @"create table tSec_Role_LogDetails-- for first tab pwdpolicyid value and last tab values saving
                    (
                            iAuditId int constraint fk_iAuditId_tSec_Role_LogDetails foreign key references tSec_Role_LogHeader(iAuditId),
		                    iFieldId int,
		                 	iOldValue int,
		                    iNewValue int 
                    )";
        }

        /// <summary>
        /// Stores profile ids against a role audit header. Each iProfileId must exist in
        /// mSec_ProfileHeader or be null.
        /// </summary>
        private string tSec_Role_ProfileLogDetails()
        {
            return @"create table tSec_Role_ProfileLogDetails -- for first tab profile allocations
                    (
                            iAuditId int constraint fk_iAuditId_tSec_Role_ProfileLogDetails foreign key references tSec_Role_LogHeader(iAuditId),
                            iProfileId int constraint fk_iProfileId_tSec_Role_ProfileLogDetails foreign key references mSec_ProfileHeader(iProfileId),
                            bIsAdd bit
                    )";
        }

        /// <summary>
        /// The columns match tSec_Role_ExclusionLogDetails exactly, so rows are told apart from
        /// exclusion rows only by the table that holds them. Both menu and action ids must exist in
        /// their master tables.
        /// </summary>
        private string tSec_Role_AdditionLogDetails()
        {
            return @"create table tSec_Role_AdditionLogDetails -- seperate table for addition tab
            (
                    iAuditId int constraint fk_iAuditId_tSec_Role_AdditionLogDetails foreign key references tSec_Role_LogHeader(iAuditId),
                    iMenuId int constraint fk_iMenuId_tSec_Role_AdditionLogDetails foreign key references mCore_Menu(iMenuId),
                    iActionId int constraint fk_iActionId_tSec_Role_AdditionLogDetails foreign key references mSec_Actions(iActionId),
                    bIsAdd bit
            )";
        }

        /// <summary>
        /// The layout is identical to the addition log table and hangs off the same role audit
        /// header, so a change to one table's columns is not carried over to the other.
        /// </summary>
        private string tSec_Role_ExclusionLogDetails()
        {
            return @"create table tSec_Role_ExclusionLogDetails -- seperate table for exclusion tab
                    (
                            iAuditId int constraint fk_iAuditId_tSec_Role_ExclusionLogDetails foreign key references tSec_Role_LogHeader(iAuditId),
                            iMenuId int constraint fk_iMenuId_tSec_Role_ExclusionLogDetails foreign key references mCore_Menu(iMenuId),
                            iActionId int constraint fk_iActionId_tSec_Role_ExclusionLogDetails foreign key references mSec_Actions(iActionId),
                            bIsAdd bit
                    )";
        }

        /// <summary>
        /// The layout matches tSec_Users_RestrictionEntryLogDetails, but rows hang off the role
        /// audit header instead of the users audit header. iMasterTypeId still needs the external
        /// cCore_MasterDef table.
        /// </summary>
        private string tSec_Role_RestrictionentryLogDetails()
        {
            return @"create table tSec_Role_RestrictionentryLogDetails-- for master restriction entry
                    (
                        iAuditId int constraint fk_iAuditId_tSec_Role_RestrictionentryLogDetails foreign key references tSec_Role_LogHeader(iAuditId),
                        iMasterTypeId int constraint fk_iMasterTypeId_tSec_Role_RestrictionentryLogDetails foreign key references cCore_MasterDef(iMasterTypeId),
                        iOldValue int ,
                        iNewValue int ,
                        iEntryOld tinyint,
                        iEntryNew tinyint,
	                    bIsAdd bit
                    )";
        }

        /// <summary>
        /// Each row stores a single iValue per master type instead of an old and new pair as in the
        /// restriction entry log. iMasterTypeId requires cCore_MasterDef to exist.
        /// </summary>
        private string tSec_Role_RestrictionTreeLogDetails()
        {
            return @"create table tSec_Role_RestrictionTreeLogDetails-- for master restriction entry
            (
                iAuditId int constraint fk_iAuditId_tSec_Role_RestrictionTreeLogDetails foreign key references tSec_Role_LogHeader(iAuditId),
                iMasterTypeId int constraint fk_iMasterTypeId_tSec_Role_RestrictionTreeLogDetails foreign key references cCore_MasterDef(iMasterTypeId),
                iValue int,
	            bIsAdd bit
            )";
        }

        /// <summary>
        /// Role ids start at 1, and role names are unique and not null. iPwdPolicyId needs
        /// mSec_PasswordPolicy, which sits at 8, ahead of this entry at 10. Per the inline comment,
        /// iModulePermission is a bit set in a tinyint: 1 sets only the first bit, 2 only the
        /// second, and 3 both.
        /// </summary>
        private string mSec_RoleHeader()
        {
            return
                @"create table mSec_RoleHeader
                    (
	                    iRoleId int identity(1, 1) constraint pk_mSec_RoleHeader primary key,
	                    sRoleName nvarchar(30) unique not null,
                        iPwdPolicyId int constraint fk_iPwdPolicyId_mSec_RoleHeader foreign key references mSec_PasswordPolicy(iPwdPolicyId),
                        iCreatedDate int,
                        iModifiedDate int,
                        iCreatedTime int,
                        iModifiedTime int,
                        bModifiedDiffLoc bit,
                        iSyncReceivedDate bigint,
                        iEditingLocation int,
                        iCreatedBy int,
                        iModifiedBy int,
                        iLocationId int,
                        iModulePermission tinyint, -- 1st bit FA, 2nd bit Inv
                        iGroupId int
                    )
                    create NONCLUSTERED INDEX idx_mSec_RoleHeader_sRoleName on mSec_RoleHeader(sRoleName)
                    ";
        }

        /// <summary>
        /// iRoleId is indexed but is neither a key nor unique, so the schema itself allows more
        /// than one row per role. The limit and warning columns are mostly declared NULL, so a row
        /// can leave any of them unset.
        /// </summary>
        private string mSec_RoleTransRights()
        {
            return
                @"CREATE TABLE mSec_RoleTransRights
                    (
	                    iRoleId int constraint fk_iRoleId_mSec_RoleTransRights foreign key references mSec_RoleHeader(iRoleId),
	                    iCannotAddAfter int NULL,
	                    iCannotEditAfter int NULL,
	                    iCannotEditAfterDaysOfMon int NULL,
	                    bCannotAddFutureTrans bit NULL,
	                    iBudgetLimitWarn tinyint NULL,
	                    iCrLimitWarn tinyint NULL,
	                    iNegativeStkChk tinyint NULL,
	                    iNegativeCashChk tinyint NULL,
	                    bAllowBillWiseAcc bit NULL,
                        iCannotAddPrevEntries int NULL,
                        bNoCustomize bit,
                        iCantPrintAfterValue int,
                        iCantPrintAfterOption tinyint,
                        iCantRePrintAfterValue int,
                        iCantRePrintAfterOption tinyint,
                        bNoBatchCustomize bit
                    )
                    create NONCLUSTERED INDEX idx_mSec_RoleTransRights_iRoleId on mSec_RoleTransRights(iRoleId)
                    ";
        }

        /// <summary>
        /// The index statement follows the closing parenthesis with no space or separator. T-SQL
        /// still parses it as a second statement in the same batch. The voice and text command
        /// counts are tinyint, so each holds 0 to 255.
        /// </summary>
        private string mSec_RoleAIRights()
        {
            return @"CREATE TABLE mSec_RoleAIRights
            (
                iRoleId int constraint fk_iRoleId_mSec_RoleAIRights foreign key references mSec_RoleHeader(iRoleId),
                bEnableVUI bit,
                bEnableAI bit,
                bDonotApplyRestriction bit,
                iNoOfVoiceCommand tinyint,
                iNoOfTextCommand tinyint,
                bSales bit, 
	            bPurchase bit, 
	            bAccountsReceivables bit, 
	            bAccountsPayables bit, 
	            bFinance bit, 
	            bStocks bit, 
	            bSalesOrder bit, 
	            bPurchaseOrder bit
            )create NONCLUSTERED INDEX idx_mSec_RoleAIRights_iRoleId on mSec_RoleAIRights(iRoleId)";
        }
        /// <summary>
        /// Links roles to profiles many to many. The clustered index on iRoleId is not unique and
        /// stores rows physically in role order, so one role's profiles sit together. Repeated
        /// role/profile pairs are not rejected by the schema.
        /// </summary>
        private string mSec_RolesProfiles()
        {
            return
                @"create table mSec_RolesProfiles
                    (
	                    iRoleId int constraint fk_iRoleId_mSec_RolesProfiles foreign key references mSec_RoleHeader(iRoleId),
	                    iProfileId int constraint fk_iProfileId_mSec_RolesProfiles foreign key references mSec_ProfileHeader(iProfileId)
                    )
                    create CLUSTERED INDEX idx_mSec_RolesProfiles_iRoleId on mSec_RolesProfiles(iRoleId)
                    ";
        }

        /// <summary>
        /// Each row pairs a role with a menu/action and a bAdd bit. The index covers all four
        /// columns, so a lookup by role, menu and action can be answered from the index alone
        /// without reading the table rows.
        /// </summary>
        private string mSec_RolesExtraRights()
        {
            return
                @"create table mSec_RolesExtraRights
                    (
	                    iRoleId int constraint fk_iRoleId_mSec_RolesExtraRights foreign key references mSec_RoleHeader(iRoleId),
	                    iMenuId int constraint fk_iMenuId_mSec_RolesExtraRights foreign key references mCore_Menu(iMenuId),
	                    iActionId int constraint fk_iActionId_mSec_RolesExtraRights foreign key references mSec_Actions(iActionId),
	                    bAdd bit
                    )
                    create NONCLUSTERED INDEX idx_mSec_RolesExtraRights_All on mSec_RolesExtraRights(iRoleId, iMenuId, iActionId, bAdd)
                    ";
        }

        /// <summary>
        /// iMasterId is not null, while the other columns allow null. iMasterTypeId references
        /// cCore_MasterDef, which must exist before this script runs. Rows are indexed by role but
        /// not unique per role.
        /// </summary>
        private string mSec_RolesMasters()
        {
            return
                @"create table mSec_RolesMasters
                    (
	                    iRoleId int constraint fk_iRoleId_mSec_RolesMasters foreign key references mSec_RoleHeader(iRoleId),
	                    iMasterTypeId int constraint fk_iMasterTypeId_mSec_RolesMasters foreign key references cCore_MasterDef(iMasterTypeId),
	                    iMasterId int not null,
	                    iType tinyint
                    )
                    create NONCLUSTERED INDEX idx_mSec_RolesMasters_iRoleId on mSec_RolesMasters(iRoleId)
                    ";
        }

        /// <summary>
        /// iTreeId is required for each row. Role and master type must exist in mSec_RoleHeader and
        /// cCore_MasterDef.
        /// </summary>
        private string mSec_RolesMasterTrees()
        {
            return @"create table mSec_RolesMasterTrees
                    (
	                    iRoleId int constraint fk_iRoleId_mSec_RolesMasterTrees foreign key references mSec_RoleHeader(iRoleId),
	                    iMasterTypeId int constraint fk_iMasterTypeId_mSec_RolesMasterTrees foreign key references cCore_MasterDef(iMasterTypeId),
	                    iTreeId int not null,
                    )
                    create NONCLUSTERED INDEX idx_mSec_RolesMasterTrees_iRoleId on mSec_RolesMasterTrees(iRoleId)
                    ";
        }

        /// <summary>
        /// Range ids start at 1. Both bounds are required text of at most 15 characters, which is
        /// the length of the widest dotted address, 255.255.255.255. bAllowed is a per-range bit.
        /// </summary>
        private static string mSec_NetworkPolicy()
        {
            return
                @"create table mSec_NetworkPolicy
                    (
	                    iIPRangeId int identity(1, 1) constraint pk_mSec_NetworkPolicy primary key,
	                    sFromIP varchar(15) not null,
	                    sToIP varchar(15) not null,
	                    bAllowed bit
                    )";
        }

        /// <summary>
        /// Policy ids start at 1 and are referenced by mSec_RoleHeader and mSec_Users, which is why
        /// this entry comes before both. Minimum length, complexity and the remembered count are
        /// required tinyint values (0 to 255), and expiry days and the lockout period are smallint
        /// values (up to 32767). The policy name is unique and required.
        /// </summary>
        private static string mSec_PasswordPolicy()
        {
            return
                @"create table mSec_PasswordPolicy
                    (
	                    iPwdPolicyId int identity(1, 1) constraint pk_mSec_PasswordPolicy primary key,
	                    sPwdPolicy nvarchar(60) unique not null,
	                    iMinPwdLength tinyint not null,
	                    iPwdComplexity tinyint not null,
	                    iNoPwdtoRemember tinyint not null,
	                    iPwdExpiryDays smallint,
	                    iNoofInvalidAttempts tinyint,
	                    iLockoutPeriod smallint,
	                    iLockoutUnit tinyint,
	                    bCantChangePwd bit not null,
	                    bChangePwdOnFirstLogin bit,
	                    bSendMail bit,
	                    sEMail varchar(60),
                        iCreatedDate int,
                        iModifiedDate int,
                        iCreatedTime int,
                        iModifiedTime int,
                        bModifiedDiffLoc bit,
                        iSyncReceivedDate bigint,
                        iEditingLocation int,
                        iCreatedBy int,
                        iModifiedBy int,
                        iLocationId int,
                        sLoginEmail varchar(60),
                        sLoginFailEmail varchar(60),
                        iOTPExpiry tinyint,
                        bOTPLogin bit 
                    )";
        }

        /// <summary>
        /// The table has no key, so a user can have any number of history rows. sLastPassword is
        /// required, and iChangeDate is a bigint.
        /// </summary>
        private static string tSec_PasswordHistory()
        {
            return
               @"create table tSec_PasswordHistory
                    (
	                    iUserId int constraint fk_iUserId_tSec_PasswordHistory foreign key references mSec_Users(iUserId),
	                    sLastPassword varchar(255) not null,
	                    iChangeDate bigint
                    )";
        }

        /// <summary>
        /// Foreign keys to tSec_UserLog(iSessionId) and mSec_Users place this entry at 28, after
        /// positions 19 and 15. The inline comments list the iStatus and iType codes. The created,
        /// SMS and email dates are bigint.
        /// </summary>
        private static string tCore_OTPLogin()
        {
            return @"create table tCore_OTPLogin
            (
                   iOPTId int identity(1,1) constraint pk_iOPTId_tCore_SMSLogin primary key,
                   iUserId int,
                   iLogSessionId int,
                   iOTPNumber int,
                   sMobile varchar(15),
                   iCreatedDate bigint,
                   iSMSDate bigint,
                   iEmailDate bigint,
                   iStatus tinyint, --0=not used,  1=used,  2=expired
                   iType tinyint --1=Application,    4=API or webservice
                   constraint fk_iLogSessionId_tCore_OTPLogin foreign key(iLogSessionId) references tSec_UserLog(iSessionId),
                   constraint fk_iUserId_tCore_OTPLogin foreign key(iUserId) references mSec_Users(iUserId)
            )";
        }


        /// <summary>
        /// identity(0, 1) makes the first user id 0. sLoginName is unique and not null, so a
        /// duplicate login name fails. iGroupId references iUserId in this same table, so a user
        /// can only name a group row that already exists. The foreign keys need mSec_PasswordPolicy
        /// (8) and mCore_TimeZone (9) ahead of this entry at 15, and cCore_LanguageSupported, which
        /// is not built here, for both language columns. The fVal columns are numeric(18, 7), so
        /// they hold up to 11 digits before the point and 7 after it.
        /// </summary>
        private string mSec_Users()
        {
            return
                @"create table mSec_Users
                    (
	                    iUserId int identity(0, 1) constraint pk_mSec_Users primary key,
	                    sLoginName nvarchar(120) unique not null,
	                    sLoginAbbr nvarchar(10) ,
	                    iPwdPolicyId int constraint fk_iPwdPolicyId_mSec_Users foreign key references mSec_PasswordPolicy(iPwdPolicyId),
	                    sPassword varchar(255) not null,
	                    sUserName nvarchar(100),
	                    sEmail varchar(60),
	                    sPhone varchar(20),
	                    sMobile varchar(20),
	                    binImage varbinary(max),
	                    iGroupId int constraint fk_iGroupId_mSec_Users foreign key references mSec_Users(iUserId),
	                    sSecurityQuestion nvarchar(255),
	                    sSecurityAnswer nvarchar(255),
	                    iUserType tinyInt,
	                    iLinkId int,
	                    sDomainName nvarchar(50),
	                    sDomainUser nvarchar(40),
	                    bAccountDisabled bit,
	                    bSendEmailNotification bit,
	                    bAllowMultipleLogin bit,
	                    bEmailonLoginFailure bit,
	                    bEmailUseronLoginSuccess bit,
	                    bDontLockAccount bit,
	                    iStatus tinyint,
	                    iNumInvalidAttempts tinyint,
	                    iLockedTill bigint,
	                    iDays int,
	                    iBlockFromDate bigint,
	                    iBlockToDate bigint,
	                    iTimeRestrictionStartDate bigint,
	                    iTimeRestrictionEndDate bigint,
	                    iTimeRestrictionStartTime int,
	                    iTimeRestrictionEndTime int,
	                    iLocation int,
	                    iLanguage int constraint fk_iLanguage_mSec_Users foreign key references cCore_LanguageSupported(iLanguageId),
                        iAltLanguage int constraint fk_iAltLanguage_mSec_Users foreign key references cCore_LanguageSupported(iLanguageId),
	                    iTimeZone int constraint fk_iTimeZone_mSec_Users foreign key references mCore_TimeZone(iTimeZoneId),
	                    iUserAccess smallint,
                        iPWDChangeDate int,
                        fVal0 numeric(18, 7),
                        fVal1 numeric(18, 7),
                        fVal2 numeric(18, 7),
                        fVal3 numeric(18, 7),
                        fVal4 numeric(18, 7),
                        iCreatedBy int,
                        iModifiedBy int,
                        iCreatedDate bigint,
                        iModifiedDate bigint,
                        iCreatedTime int,
                        iModifiedTime int,
                        bModifiedDiffLoc bit,
                        iSyncReceivedDate bigint,
                        iEditingLocation int,
                        iLocationId int,
                        sAuthenticationCode varchar(16),
                        biSignature varbinary(max),
                        sEmailPwd varchar(200),
                        bEmailAuthPermission bit,
                        sMacAddress varchar(24)
                    )
                    create NONCLUSTERED INDEX idx_mSec_Users_sLoginName on mSec_Users(sLoginName)";
        }

        /// <summary>
        /// Domain rows are numbered from 1, and each is tied to a user. mSec_UserComputers
        /// references these ids, which is why it follows directly at 18.
        /// </summary>
        private string mSec_UserDomains()
        {
            return
                @"create table mSec_UserDomains
                    (
	                    iDomainRestrictionId int identity(1, 1) constraint pk_mSec_UserDomains primary key,
	                    iUserId int constraint fk_iUserId_mSec_UserDomains foreign key references mSec_Users(iUserId),
	                    sDomainName nvarchar(50) not null
                    )";
        }

        /// <summary>
        /// The primary key (iDomainResId, sComputerName) lets a computer name appear only once per
        /// domain row and makes both columns not null. The domain id must exist in
        /// mSec_UserDomains.
        /// </summary>
        private string mSec_UserComputers()
        {
            return
                @"create table mSec_UserComputers
                    (
	                    iDomainResId int constraint fk_iDomainResId_mSec_UserComputers foreign key references mSec_UserDomains(iDomainRestrictionId),
	                    sComputerName nvarchar(50) not null,
	                    constraint pk_mSec_UserComputers primary key (iDomainResId, sComputerName)
                    )";
        }

        /// <summary>
        /// Percentages are numeric(6, 2), so they hold up to 9999.99, and amounts are numeric(18,
        /// 5), so they hold up to 13 digits before the point. iUserType and iOutletId are required.
        /// iUserId is indexed but not unique.
        /// </summary>
        private string mSec_UsersPOS()
        {
            return
                @"CREATE TABLE mSec_UsersPOS
                    (
                        iUserId int constraint fk_iUserId_mSec_UsersPOS foreign key references mSec_Users(iUserId),
                        iUserType tinyint NOT NULL,
                        iOutletId int NOT NULL,
                        fMaxCrTrans numeric(18, 5) NULL,
                        fMaxRetTrans numeric(18, 5) NULL,
                        bMaxCrTransApprovalReq bit NULL,
                        bMaxRetTransApprovalReq bit NULL,
                        fMaxDiscountPerTransPercentage numeric(6, 2) NULL,
                        fMaxDiscountPerTransAmt numeric(18, 5) NULL,
                        fMaxDiscountPerShiftPercentage numeric(6, 2) NULL,
                        fMaxDiscountPerShiftAmt numeric(18, 5) NULL,
                        fMaxShortagePerEOD numeric(18, 5) NULL,
                        bDiscountPerDay bit NULL, 
                        bDiscountPerShift bit NULL,
                        bDiscountPerEOD bit NULL,
                        iCutOffPrice tinyint
                    )
                    create NONCLUSTERED INDEX idx_mSec_UsersPOS_iUserId on mSec_UsersPOS(iUserId)
                    ";
        }

        /// <summary>
        /// The primary key (iUserId, iYearId) allows one row per user per year id, and iYearId is
        /// tinyint, so it ranges 0 to 255. Only iERPRole has a foreign key, to mSec_RoleHeader, so
        /// iUserId and iCRMRole are not checked against other tables.
        /// </summary>
        private string mSec_Users_Roles()
        {
            return
                @"Create table mSec_Users_Roles
                    (
                        iUserId int,
                        iYearId tinyint,
                        iERPRole int constraint fk_iERPRole_mSec_Users_Roles foreign key references mSec_RoleHeader(iRoleId),
                        iCRMRole int,
                        constraint pk_mSec_Users_Roles Primary Key(iUserId, iYearId)
                    )
                    create NONCLUSTERED INDEX idx_mSec_Users_Roles_iERPRole on mSec_Users_Roles(iERPRole)
                    ";
        }

        /// <summary>
        /// decimal(5, 2) stores values from -999.99 to 999.99 with two decimals, so 5.75 or -3.5
        /// fit exactly. Descriptions are unique and required. mSec_Users references this table,
        /// hence its position 9, ahead of 15.
        /// </summary>
        private static string mCore_TimeZone()
        {
            return
                @"create table mCore_TimeZone
                    (
	                    iTimeZoneId int identity(1, 1) constraint pk_mCore_TimeZone primary key,
	                    sDescription varchar(100) unique not null,
	                    fTimeZone decimal(5, 2) not null
                    )";
        }

        /// <summary>
        /// Only iUserId has a foreign key. iMasterTypeId here is unchecked, while the role master
        /// tables point the same column at cCore_MasterDef.
        /// </summary>
        private static string mSec_UserMasterRestriction()
        {
            return
                @"create table mSec_UserMasterRestriction
                    (
                          iUserId int constraint fk_iUserId_mSec_UserMasterRestriction foreign key references mSec_Users(iUserId),
                          iMasterTypeId int,
                          iMasterId int,
                          iType tinyint
                    )";
        }

        //Audit Trail Tables
        //Login Log
        private string tSec_UserLog()
        {
            // Session ids start at 1 and are referenced by tSec_UserLogDetails, tCore_UsageLog and
            // tCore_OTPLogin, all at later positions. Machine IP, machine name and domain are not
            // null, so a row cannot be written without them.
            return
                @"create table tSec_UserLog
                    (
	                    iSessionId int identity(1,1) constraint pk_tSec_UserLog primary key,
	                    iUserId	int	constraint fk_iUserId_tSec_UserLog foreign key references mSec_Users(iUserId),
                        iLoginDate int,
                        iLoginTime int,
                        iLogoutDate int,
                        iLogoutTime int,
                        sMachineIP	Varchar(15) not null,
                        sMachineName nVarchar(60) not null,	                    
                        sDomainName	nVarchar(60) not null,
                        bFailed bit,
                        iLoginFrom tinyint
                    )";
        }

        //Function Log
        private string tSec_UserLogDetails()
        {
            // Each row ties a session to a menu with open and close date and time ints. The table
            // has no key, so one menu can appear any number of times in a session.
            return
                @"create table tSec_UserLogDetails
                    (
	                    iSessionId int constraint fk_iSessionId_tSec_UserLog foreign key references tSec_UserLog(iSessionId),
	                    iMenuId	int	constraint fk_iMenuId_mCore_Menu foreign key references mCore_Menu(iMenuId),
                        iOpenDate int,
                        iOpenTime int,
                        iCloseDate int,
                        iCloseTime int
                    )";
        }

        /// <summary>
        /// iUserLogId holds a tSec_UserLog session id, and iMenuId must exist in mCore_Menu. Both
        /// targets sit ahead of this entry at 25.
        /// </summary>
        private string tCore_UsageLog()
        {
            return
                @"CREATE TABLE tCore_UsageLog
                    (
	                    iUserLogId int constraint fk_iUserLogId_tCore_UsageLog foreign key references tSec_UserLog(iSessionId),
	                    iMenuId int constraint fk_iUserId_mCore_Menu foreign key references mCore_Menu(iMenuId),
	                    iActivityDate int,
	                    iActivityTime int
                    )";
        }
    }
}
