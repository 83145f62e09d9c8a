/*
 * Holds the field groups of a page and the payload that carries a whole page for rendering.
 * PageViewGroupsDS holds one group's settings with a single IList of its fields.
 * Api_PageViewGroupsDS has the same settings except bIsDisable, and splits the fields into header
 * and body lists plus a body data source. AppPageRender bundles a list of Api_PageViewGroupsDS
 * with a PendingDocDS and a list of per-action rights. The Api and render classes create their
 * lists and objects in every constructor, so a new instance starts with empty collections, not
 * null ones.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable()]
    public class PageViewGroupsDS : EntityBase
    {
        public PageViewGroupsDS()
        {
        }

        /// <summary>
        /// This is the only group constructor that takes bIsDisable. bTableType and iVersion are
        /// left at false and 0.
        /// </summary>
        public PageViewGroupsDS(int iGroupId, int iLayoutId, string sGroupName, string sCaption, int iGroupSequence, int iNoOfCols,
            bool bTabOrder, bool bOrientation, int iParentId, int iTabType, int iGroupType, int RecordId, bool bIsDisable)
        {
            this.iGroupId = iGroupId;
            this.iLayoutId = iLayoutId;
            this.sGroupName = sGroupName;
            this.sCaption = sCaption;
            this.iGroupSequence = iGroupSequence;
            this.iNoOfCols = iNoOfCols;
            this.bTabOrder = bTabOrder;
            this.bOrientation = bOrientation;
            this.iParentId = iParentId;
            this.iTabType = iTabType;
            this.iGroupType = iGroupType;
            this.RecordId = RecordId;
            this.bIsDisable = bIsDisable;
        }

        public int RecordId { get; set; }
        public int iGroupType { get; set; }

        public int iParentId { get; set; }
        public int iTabType { get; set; }
        public int iGroupId { get; set; }
        public int iLayoutId { get; set; }
        public string sGroupName { get; set; }
        public string sCaption { get; set; }
        public int iGroupSequence { get; set; }
        public int iNoOfCols { get; set; }
        public bool bTabOrder { get; set; }
        public bool bOrientation { get; set; }
        public bool bTableType { get; set; }
        public int iVersion { get; set; }
        /// <summary>
        /// Neither constructor creates this list, so it is null until assigned, and code that
        /// enumerates it must allow for that.
        /// </summary>
        public IList<PageViewFieldDS> pageViewFieldDS { get; set; }

        public bool bIsDisable { get; set; }
    }

    [Serializable()]
    public class Api_PageViewGroupsDS : EntityBase
    {
        /// <summary>
        /// The lists and the data source are created here and in the other constructor, so callers
        /// can add header and body fields straight away.
        /// </summary>
        public Api_PageViewGroupsDS()
        {
            headerPageViewFieldDS = new List<PageViewFieldDS>();
            bodyPageViewFieldDS = new List<PageViewFieldDS>();
            // bodyDataSource starts as a bare new object(), not null, so a null check cannot tell
            // whether a real data source has been assigned. Any value can replace it.
            bodyDataSource = new object();
        }

        public Api_PageViewGroupsDS(int iGroupId, int iLayoutId, string sGroupName, string sCaption, int iGroupSequence, int iNoOfCols,
            bool bTabOrder, bool bOrientation, int iParentId, int iTabType, int iGroupType, int RecordId)
        {
            this.iGroupId = iGroupId;
            this.iLayoutId = iLayoutId;
            this.sGroupName = sGroupName;
            this.sCaption = sCaption;
            this.iGroupSequence = iGroupSequence;
            this.iNoOfCols = iNoOfCols;
            this.bTabOrder = bTabOrder;
            this.bOrientation = bOrientation;
            this.iParentId = iParentId;
            this.iTabType = iTabType;
            this.iGroupType = iGroupType;
            this.RecordId = RecordId;
            headerPageViewFieldDS = new List<PageViewFieldDS>();
            bodyPageViewFieldDS = new List<PageViewFieldDS>();
            bodyDataSource = new object();
        }

        public int RecordId { get; set; }
        public int iGroupType { get; set; }

        public int iParentId { get; set; }
        public int iTabType { get; set; }
        public int iGroupId { get; set; }
        public int iLayoutId { get; set; }
        public string sGroupName { get; set; }
        public string sCaption { get; set; }
        public int iGroupSequence { get; set; }
        public int iNoOfCols { get; set; }
        public bool bTabOrder { get; set; }
        public bool bOrientation { get; set; }
        public bool bTableType { get; set; }
        public int iVersion { get; set; }
        public List<PageViewFieldDS> headerPageViewFieldDS { get; set; }
        public List<PageViewFieldDS> bodyPageViewFieldDS { get; set; }
        public object bodyDataSource { get; set; }
    }

    /// <summary>
    /// Unlike the group classes, this type and ActionRights are not marked Serializable.
    /// </summary>
    public class AppPageRender : EntityBase
    {
        public AppPageRender()
        {
            lstApi_PageViewGroupsDS = new List<Api_PageViewGroupsDS>();
            pendingDocDS = new PendingDocDS();
            lstActionRights = new List<ActionRights>();
        }

        public List<Api_PageViewGroupsDS> lstApi_PageViewGroupsDS { get; set; }
        public PendingDocDS pendingDocDS { get; set; }
        public List<ActionRights> lstActionRights { get; set; }
    }

    /// <summary>
    /// ActionRights does not derive from EntityBase. A new entry starts with IsDisable false and
    /// IsVisible false, so an action counts as not hidden by being disabled yet also as not visible
    /// until IsVisible is set.
    /// </summary>
    public class ActionRights
    {
        public int ActionId { get; set; }
        public bool IsDisable { get; set; }
        public bool IsVisible { get; set; }
    }
}
