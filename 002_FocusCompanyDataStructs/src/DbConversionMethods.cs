/*
 * Builds two fixed, ordered lists of steps: one for converting a company database into a memory
 * database and one for converting it back. Each step is a MemoryDatabaseExecutionSeq that pairs a
 * method name string with a progress caption. Both types are Lists that fill themselves in their
 * constructors, so every new instance starts with the full sequence in the same order and nothing
 * else is computed. The conversion list holds forty entries and the revert list thirty-six, and
 * only the revert entries set IsRevert. Both lists end with the same nine method names in the same
 * order, covering internal views, views, functions and procedures.
 */
using System;
using System.Collections.Generic;

namespace Focus.Company.DataStructs
{
    /// <summary>
    /// Conversion sequence of forty entries. Position in the list is the only ordering these
    /// entries carry, so inserting or moving an Add shifts every later index and changes where that
    /// step falls relative to the others. Because the class derives from List, callers can still
    /// add, remove or reorder entries after construction.
    /// </summary>
    public class DbConversionMethods:List<MemoryDatabaseExecutionSeq>
    {
        /// <summary>
        /// Each entry is built with an object initializer that sets only MethodName and
        /// progressCaption, leaving IsRevert and every other member at whatever default
        /// MemoryDatabaseExecutionSeq gives it.
        /// </summary>
        public DbConversionMethods()
        {
            // MethodName is a plain string, so the compiler never checks it against any method. It
            // must match exactly, spelling included, whatever looks it up, for example
            // ImMemoryProcedureCreation and the ProcessMenoryTable_ names as written here.
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "DatabaseCompatabilityCheck", progressCaption = "Database Compatability Checking ...." });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "RequiredMemorySizeChecking", progressCaption = "checking the Required Memory Size to convert this databse into Memory database" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ShrinkDB", progressCaption = "Shrinking Log Files Before Taking Backup......" });
            // The log shrink and the backup are both listed ahead of ConvertDBToMemoryDatabase, so
            // the backup step precedes every step that changes the database into a memory
            // database.
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "CreateCompanyBackup", progressCaption = "Taking backup of the database in progress......" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ImMemoryProcedureCreation", progressCaption = "Creating the necessary procedure for memory database conversion" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ConvertDBToMemoryDatabase", progressCaption = "Converting this database to memory databse in progress.." });

            // These two ALTER steps sit after the whole-database conversion entry and before any
            // per-table conversion entry.
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "AlterDBForCompatabilityLevel", progressCaption = "Alter the database to its Compatability Level" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "AlterDBForSnapshort", progressCaption = "Alter Database for Snapshort" });

            // Captions built with + are concatenated once, when the constructor runs. This one
            // becomes "Converting 'Type AllocationUserDetails' table to Memory table in
            // progress.... " and keeps its trailing space.
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "MemoryOptTabAllocateUserDetails", progressCaption = "Converting "+"'Type AllocationUserDetails'" + " table to Memory table in progress.... " });            
            // Tables follow a fixed order: Account, then a deleted-products step, then Product,
            // MaxIds, Header, Data, Data_FX, Indta, Batch, Bins, Links and AllocateUserDetails.
            // CreateDeletedProduct sits between the Account and Product steps rather than with the
            // later creation steps.
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ProcessMenoryTable_mCore_Account", progressCaption = "Converting " + "'Account'" + " table to Memory table in progress.... " });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "CreateDeletedProduct", progressCaption = "creating Deleted Products...... " });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ProcessMenoryTable_mCore_Product", progressCaption = "Converting " + "'Product'" + " table to Memory table in progress.... " });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ProcessMenoryTable_tCore_MaxIds", progressCaption = "Converting " + "'MaxIds'" + " table to Memory table in progress.... " });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ProcessMenoryTable_tCore_Header", progressCaption = "Converting " + "'Header'" + " table to Memory table in progress.... " });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ProcessMenoryTable_tCore_Data", progressCaption = "Converting " + "'Data'" + " table to Memory table in progress.... " });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ProcessMenoryTable_tCore_Data_FX", progressCaption = "Converting " + "'Data_FX'" + " table to Memory table in progress....  " });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ProcessMenoryTable_tCore_Indta", progressCaption = "Converting " + "'Indta'" + " table to Memory table in progress....  " });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ProcessMenoryTable_tCore_Batch", progressCaption = "Converting " + "'Batch'" + " table to Memory table in progress....  " });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ProcessMenoryTable_tCore_Bins", progressCaption = "Converting " + "'Bins'" + " table to Memory table in progress....  " });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ProcessMenoryTable_tCore_Links", progressCaption = "Converting " + "'Links'" + " table to Memory table in progress....  " });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "ProcessMenoryTable_tCore_AllocateUserDetails", progressCaption = "Converting " + "'Allocation User Details'" + " table to Memory table in progress....  " });
            // After the table conversions come index creation, index dropping, not-null columns
            // and primary keys, in that order. Primary keys for the audit log tables are a
            // separate step that follows the general primary-key step.
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "CreateIndexForMemoryOptomization", progressCaption = "Creating Indexes on dependent tables" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "Script_DropIndexExecuting", progressCaption = "Droping index" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "Script_Not_Null_Columns", progressCaption = "Creating not null columns" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "Script_Primary_Keys", progressCaption = "Setting Primary keys" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "Script_Primary_Keys_AuditLogTables", progressCaption = "Creating Primary Keys AuditLog Tables" });

            // Tag conversion and the three memory index steps follow the key steps.
            // updateMemorybitinCompany is listed only after all of them.
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "MemoryTagsTable", progressCaption = "Converting Data tags to Memory in progresss...." });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "MemoryTableIndex", progressCaption = "Creating Indexes on Memory Table " });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "MemoryDataTableIndex", progressCaption = "Creating Indexes on Memory Data Table" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "MemoryLinksTableIndex", progressCaption = "Creating Indexes on Memory Link Table " });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "updateMemorybitinCompany", progressCaption = "updating Memory bit in Company" });
            // From this entry to the end, the nine names match the last nine entries of
            // DbRevertMethods in the same order. Editing this tail in one constructor and not the
            // other makes the two sequences finish differently.
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "pCore_CreateAllInternalViews_execute", progressCaption = "Creating All Inetrnal View after Memory conversion" });

            

            Add(new MemoryDatabaseExecutionSeq() { MethodName = "CreateAllViews", progressCaption = "Re creatiing All Views" });
            // This caption is just the method name, unlike the descriptive captions around it.
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "CreatePosViews", progressCaption = "CreatePosViews" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "CreateFunctions", progressCaption = "Re creating All Functions" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "CreatePosFunctions", progressCaption = "Re creating All Pos Functions" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "CreateMasterProcedures", progressCaption = "Re creating All Master Procedures" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "CreateHomeProcedure", progressCaption = "Re creating All Home Procedure" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "CreateProcedures", progressCaption = "Re creating All Core Procedures" });
            Add(new MemoryDatabaseExecutionSeq() { MethodName = "CreatePosProcedures", progressCaption = "Re creating All Pos Procedures" });
            

        }
    }


    /// <summary>
    /// Revert sequence of thirty-six entries. Each entry sets IsRevert = true explicitly, and that
    /// flag is the only thing set here that tells an entry apart from a conversion entry with the
    /// same method name, such as CreateAllViews.
    /// </summary>
    public class DbRevertMethods:List<MemoryDatabaseExecutionSeq>
    {
      

        /// <summary>
        /// Like the conversion constructor, each call builds a fresh list in a fixed order. The
        /// list order is the only sequencing information the entries carry.
        /// </summary>
        public DbRevertMethods()
        {
            // The revert begins with its own procedure-creation step, then creates temp tables and
            // drops constraints, all before any table is dropped.
            Add(new MemoryDatabaseExecutionSeq() { IsRevert=true, MethodName = "Revert_ImMemoryProcedure", progressCaption = "InMemory Procedure creation for Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_CreateTempTablesOnRevert", progressCaption = "Create TempTables On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_DropConstraintsOnRevert", progressCaption = "Drop Constraints On Revert in progress...." });
            // Primary keys for the header and data tables are handled before
            // Revert_DropTablesOnRevert, and both steps are listed ahead of any table re-creation.
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_PrimaryKeysHeaderTable", progressCaption = "Primary Keys Header Table On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_PrimaryKeysdataTable", progressCaption = "Primary Keys dataTable On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_DropTablesOnRevert", progressCaption = "Droping Tables On Revert in progress...." });
            // Table re-creation follows the same table order as the conversion list: Account,
            // Product, MaxIds, Header, Data, Data_FX, Indta, Batch, Bins, Links,
            // AllocateUserDetails. No entry here corresponds to CreateDeletedProduct.
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_pCore_CreatemCore_AccountTable", progressCaption = "Creating AccountTable On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_pCore_CreatemCore_ProductTable", progressCaption = "Creating ProductTable On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Create_tCore_MaxIds", progressCaption = "Creating tCore_MaxIds On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Create_tCore_Header", progressCaption = "Creating tCore_Header On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Create_tCore_Data", progressCaption = "Creating tCore_Data On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Create_tCore_Data_FX", progressCaption = "Creating tCore_Data_FX On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Create_tCore_Indta", progressCaption = "Creating tCore_Indta On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Create_tCore_Batch", progressCaption = "Creating tCore_Batch On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Create_tCore_Bins", progressCaption = "Creating tCore_Bins On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Create_tCore_Links", progressCaption = "Creating tCore_Links On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Create_tCore_AllocateUserDetails", progressCaption = "Creating tCore_AllocateUserDetails On Revert in progress...." });
            // The tags step and Revert_InsertTablesOnRevert are listed after every table
            // re-creation step.
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_TagsTableRevert", progressCaption = "Creating TagsTableRevert On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_InsertTablesOnRevert", progressCaption = "Creating InsertTablesOnRevert On Revert in progress...." });
            // These four steps carry the same names as the conversion list's Script_ entries with
            // a Revert_ prefix, and they appear in the same order: drop index, not-null columns,
            // primary keys, audit log primary keys.
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Script_DropIndexExecuting", progressCaption = "Creating Script DropIndex Executing On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Script_Not_Null_Columns", progressCaption = "Creating Script Not_Null_Columns On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Script_Primary_Keys", progressCaption = "Creating Revert_Script_Primary_Keys On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Script_Primary_Keys_AuditLogTables", progressCaption = "Creating Revert_Script_Primary_Keys_AuditLogTables On Revert in progress...." });

            // Default indexes, vtCode_DataFA and constraints come next.
            // Revert_UpdateMemoryDbStatus is the last Revert_-prefixed step, in the same place
            // relative to the shared tail as updateMemorybitinCompany in the conversion list.
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_CreateDefaultIndexes", progressCaption = "Creating CreateDefaultIndexes On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_vtCode_DataFA", progressCaption = "Creating vtCode_DataFA On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_Script_CreateConstraint", progressCaption = "Creating Script_CreateConstraint On Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "Revert_UpdateMemoryDbStatus", progressCaption = "Creating Update MemoryDb Status On Revert in progress...." });
            // This name has no Revert_ prefix and is identical to the conversion entry. Only
            // IsRevert = true and the caption set it apart.
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "pCore_CreateAllInternalViews_execute", progressCaption = "Creating All Inetrnal View after Revert in progress...." });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "CreateAllViews", progressCaption = "Re creating All Views" });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "CreatePosViews", progressCaption = "CreatePosViews" });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "CreateFunctions", progressCaption = "Re creatiing All Functions" });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "CreatePosFunctions", progressCaption = "Re creating All Pos Functions" });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "CreateMasterProcedures", progressCaption = "Re creating All Master Procedures" });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "CreateHomeProcedure", progressCaption = "Re creating All Home Procedure" });
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "CreateProcedures", progressCaption = "Re creating All Core Procedures" });
            // The list ends here with the same final step as the conversion list, so both
            // sequences close by re-creating the POS procedures.
            Add(new MemoryDatabaseExecutionSeq() { IsRevert = true, MethodName = "CreatePosProcedures", progressCaption = "Re creating All Pos Procedures" });
            

        }
    }
}
