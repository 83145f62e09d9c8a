/*
 * Serializable holder for a module type's settings: names, API name, description, flags for
 * reports, activities, audit trail, notes, duplicates, search, revisions and preference, plus app
 * and ERP links. It links down to ModuleTablesDS through moduleTables, and each table holds its
 * own FieldsDS list. Together they form a type, tables and fields hierarchy that callers fill.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class ModuleTypesDS : EntityBase
    {
        public ModuleTypesDS() { }
        /// <summary>
        /// All twenty-one arguments are positional and ten of them are bools, so a swapped pair
        /// compiles without error. iScreenType comes near the end here, although its property is
        /// declared second. iVersion, ParentField, moduleTables, ModuleTypeHeader, Id1 and
        /// iModuleId are left unset.
        /// </summary>
        public ModuleTypesDS(int iTypeId, string sModuleName, int iActivityType, bool bAllowExtend, string sAPIName, string sDescription,
            bool bAllowReports, bool bAllowActivitis, bool bAllowAuditTrial, int iDeploymentStatus, bool bAddNotes, bool bAllowDuplicates,
            bool bSearchBy, bool bERPModule, int iERPModuleId, string sStandardName, bool bMaintainRevisions,int iAppid,string sAppName,int iScreenType,bool bIsPreference)
        {
            this.iTypeId = iTypeId;
            this.sModuleName = sModuleName;
            this.iActivityType = iActivityType;
            this.bAllowExtend = bAllowExtend;
            this.sAPIName = sAPIName;
            this.sDescription = sDescription;
            this.bAllowReports = bAllowReports;
            this.bAllowActivitis = bAllowActivitis;
            this.bAllowAuditTrial = bAllowAuditTrial;
            this.iDeploymentStatus = iDeploymentStatus;
            this.bAddNotes = bAddNotes;
            this.bAllowDuplicates = bAllowDuplicates;
            this.bSearchBy = bSearchBy;
            this.bERPModule = bERPModule;
            this.iERPModuleId = iERPModuleId;
            this.sStandardName = sStandardName;
            this.bMaintainRevisions = bMaintainRevisions;
            this.iAppid = iAppid;
            this.sAppName = sAppName;
            this.iScreenType = iScreenType;
            this.bIsPreference = bIsPreference;
        }
        
        public int iTypeId { get;set; }
        public int iScreenType { get; set; }
        public string sModuleName { get;set; }
        public int iActivityType { get;set; }
        public bool bAllowExtend { get;set; }
        public string sAPIName { get;set; }
        public string sDescription { get;set; }
        public bool bAllowReports { get;set; }
        public bool bAllowActivitis { get;set; }
        public bool bAllowAuditTrial { get;set; }
        public int iDeploymentStatus { get;set; }
        public bool bAddNotes { get;set; }
        public bool bAllowDuplicates { get;set; }
        public bool bSearchBy { get;set; }
        public bool bERPModule { get;set; }
        public int iERPModuleId { get;set; }
        public string sStandardName { get;set; }
        public bool bMaintainRevisions { get;set; }
        public int iVersion { get;set; }
        public int ParentField { get; set; }
        /// <summary>
        /// Null until a caller assigns it; no constructor here builds the table list.
        /// </summary>
        public List<ModuleTablesDS> moduleTables { get; set; }
        public string ModuleTypeHeader { get; set; }
        public int iAppid { get; set; }
        public string sAppName { get; set; }
        public int Id1 { get; set; }
        public bool bIsPreference { get; set; }
        public int iModuleId { get; set; }
    }
}
