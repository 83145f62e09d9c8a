/*
 * Serializable workflow action that updates a module. It holds a source field, a destination
 * field, a link field and an update-with choice, each as an id and a name, plus a literal value,
 * an action type and two delete flags.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS 
{
    [Serializable]
    public class WorkFlow_UpDateModuleDS : IEntityBase
    {
        public WorkFlow_UpDateModuleDS()
        { }

        /// <summary>
        /// Copies all fifteen arguments, and only iVersion keeps its default.
        /// </summary>
        public WorkFlow_UpDateModuleDS(int iWorkFlowId, int iModule, int iSourceField, int iDestField, int iUpdateWith, string sValue, int iLinkField, bool bIsDeleted, string sModule, string sSourceField, string sDestField, string sLinkField, string sUpdateWith, int iActionType, bool bDelete)
        {
            this.iWorkFlowId = iWorkFlowId;
            this.iModule = iModule;
            this.sModule = sModule;
            this.iSourceField = iSourceField;
            this.sSourceField = sSourceField;
            this.iDestField = iDestField;
            this.sDestField = sDestField;
            this.iUpdateWith = iUpdateWith;
            this.sUpdateWith = sUpdateWith;
            this.sValue = sValue;
            this.iLinkField = iLinkField;
            this.sLinkField = sLinkField;
            this.bIsDeleted = bIsDeleted;
            this.iActionType = iActionType;
            this.bDelete = bDelete;
        }
        public int iActionType { get; set; }
        /// <summary>
        /// bDelete and bIsDeleted are separate bools, each set from its own argument, and nothing
        /// here relates them.
        /// </summary>
        public bool bDelete { get; set; }
        public int iWorkFlowId { get; set; }
        public bool bIsDeleted { get; set; }
        public string sModule { get; set; }
        public string sSourceField { get; set; }
        public string sDestField { get; set; }
        public string sLinkField { get; set; }
        public int iModule { get; set; }
        public int iSourceField { get; set; }
        public int iDestField { get; set; }
        public int iUpdateWith { get; set; }
        public string sUpdateWith { get; set; }
        public string sValue { get; set; }
        public int iLinkField { get; set; }
        public int iVersion { get; set; }
    }
}
