/*
 * Types for an organization structure and its chart view. OrgStructureDS is the serializable
 * header, with lists of node rows and designation rows. OrganizationFlowDS is one chart node,
 * linked to its parent through ParentID. The smaller classes hold context menu entries, field
 * caption/value pairs, filter fields and chart categories.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

    [Serializable]
    public class OrgStructureDS : EntityBase
    {
        public OrgStructureDS()
        { }

        /// <summary>
        /// Sets the six scalar properties; all three lists stay null until a caller assigns them.
        /// </summary>
        public OrgStructureDS(int iOrgStructureID, string sName, string sDescription, long dDateofRevision, long dDateofApplicable, bool bIsDefault)
        {
            this.iOrgStructureID = iOrgStructureID;
            this.sName = sName;
            this.sDescription = sDescription;
            this.dDateofRevision = dDateofRevision;
            this.dDateofApplicable = dDateofApplicable;
            this.bIsDefault = bIsDefault;
        }

        public int iOrgStructureID { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        public long dDateofRevision { get; set; }
        public long dDateofApplicable { get; set; }
        /// <summary>
        /// bIsDefault is a plain flag; this class does nothing to keep it true on only one
        /// structure.
        /// </summary>
        public bool bIsDefault { get; set; }
        public int iVersion { get; set; }
        public List<OrgStructure_DetailsDS> orgStructure_DetailsDSList { get; set; }
        public List<OrgStructureDesignation_DetailsDS> desigStructure_DetailsDSList { get; set; }
        public List<ESSOrganizationChartFileds> ESSOrganizationChartFileds { get; set; }
    }

    /// <summary>
    /// Neither Serializable nor derived from EntityBase. A node links to its parent by putting the
    /// parent's NodeID into ParentID.
    /// </summary>
    public class OrganizationFlowDS
    {
       public int NodeID { get; set;}
       public string NodeTitle { get; set; }
       public string Description { get; set; }
       public int ParentID { get; set; }
       public string EmpImage { get; set; }
       public int Level { get; set; }
       /// <summary>
       /// IsEmptyNode and IsLoginEmp are set by callers; no code here works them out.
       /// </summary>
       public bool IsEmptyNode { get; set; }
       public string Designation { get; set; }
       public string Code { get; set; }
       public bool IsLoginEmp { get; set; }
       public List<EssOrgFilterFileds> EssOrgFilterFileds { get; set; }
       public List<ESSOrganizationChartFileds> ESSOrganizationChartFiledsList { get; set; }
       public List<OrgChartCategory> CatList { get; set; }
    }

    /// <summary>
    /// One context menu entry; JsMethod holds a method name as a string, and nothing here checks
    /// it.
    /// </summary>
    public class OrganizationStructureContextMenu
    {
        public string MenuId { get; set; }
        public string MenuName { get; set; }
        public string JsMethod { get; set; }
    }

    /// <summary>
    /// A caption/value pair for field iFieldId of master record iMasterId.
    /// </summary>
    public class ESSOrganizationChartFileds
    {
        public int iMasterId { get; set; }
        public int iFieldId { get; set; }
        public string sCaption { get; set; }
        public string sValue { get; set; }
    }

    public class EssOrgFilterFileds
    {
        public int iFieldId { get; set; }
        public string sFieldName { get; set; }
        public string sCaption { get; set; }
        public int iDataTypeId { get; set; }
    }

    /// <summary>
    /// Categories form a tree through parentId, with isParent stored rather than worked out from
    /// the children.
    /// </summary>
    public class OrgChartCategory
    {
        public int Id { get; set; }
        public string catName { get; set; }
        public int parentId { get; set; }
        public bool isParent { get; set; }
    }
