/*
 * Serializable workflow action that creates a record in a destination module. It holds ids and
 * display names for the destination module, parent module and page layout, plus an action type, a
 * delete flag and a list of WorkFlow_CreateModule_DetailsDS field mappings.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS 
{
    [Serializable]
    public class WorkFlow_CreateModuleDS : IEntityBase
    {
        public WorkFlow_CreateModuleDS()
        { }

        /// <summary>
        /// Each numeric id comes with a string counterpart, such as iDestModuleId with
        /// sDestModuleId, and nothing here checks that the two agree.
        /// </summary>
        public WorkFlow_CreateModuleDS(int iCreateModuleId, int iWorkFlowId, int iDestModuleId, int iPageLayout, List<WorkFlow_CreateModule_DetailsDS> WorkFlow_CreateModule_DetailsDSList,
                                        string sDestModuleId, string sPageLayout,int iActionType,int iParentModuleId,string sParentModuleId, bool bDelete)
        {
            this.iCreateModuleId = iCreateModuleId;
            this.iWorkFlowId = iWorkFlowId;
            this.iDestModuleId = iDestModuleId;
            this.iPageLayout = iPageLayout;
            // Keeps the caller's list reference. With the parameterless constructor, this list is
            // null.
            this.WorkFlow_CreateModule_DetailsDSList = WorkFlow_CreateModule_DetailsDSList;
            this.sDestModuleId = sDestModuleId;
            this.sPageLayout = sPageLayout;
            this.iActionType = iActionType;
            this.iParentModuleId = iParentModuleId;
            this.sParentModuleId = sParentModuleId;
            this.bDelete = bDelete;
        }

        public List<WorkFlow_CreateModule_DetailsDS> WorkFlow_CreateModule_DetailsDSList { get; set; }

        public int iParentModuleId { get; set; }

        public string sParentModuleId { get; set; }

        public int iActionType { get; set; }

        public string sDestModuleId { get; set; }
        public bool bDelete { get; set; }
        public string sPageLayout { get; set; }

        public int iCreateModuleId { get; set; }
        public int iWorkFlowId { get; set; }
        public int iDestModuleId { get; set; }
        public int iPageLayout { get; set; }
        public int iVersion { get; set; }
    }

}
