/*
 * Serializable field mapping for a create-module workflow action. It holds a source field and a
 * destination field, each as an id and a name, plus a default value, a force-override flag, a data
 * type and a module field.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS 
{
    [Serializable]
    public class WorkFlow_CreateModule_DetailsDS : IEntityBase
    {
        public WorkFlow_CreateModule_DetailsDS()
        { }

        /// <summary>
        /// Assigns every argument, and iVersion stays 0.
        /// </summary>
        public WorkFlow_CreateModule_DetailsDS(int iCreateModuleId, int iSrcField, string sDefaultVal,
                                        int iDestField, int bForceOverride, bool bIsDeleted,string sDestField,string sSrcField,int iDataTypeId,int iModuleFieldId,string sModuleFieldId)
        {
            
            this.iCreateModuleId = iCreateModuleId;
            this.iModuleFieldId = iModuleFieldId;
            this.sModuleFieldId = sModuleFieldId;
            this.iSrcField = iSrcField;
            this.sSrcField = sSrcField;
            this.sDefaultVal = sDefaultVal;
            this.iDestField = iDestField;
            this.sDestField = sDestField;
            this.bForceOverride = bForceOverride;
            this.bIsDeleted = bIsDeleted;
            this.iDataTypeId = iDataTypeId;

        }

        public int iModuleFieldId { get; set; }

        public string sModuleFieldId { get; set; }

        public bool bIsDeleted { get; set; }

        public int iDataTypeId { get; set; }

        public int iCreateModuleId { get; set; }
        public int iSrcField { get; set; }
        public string sSrcField { get; set; }
        public string sDefaultVal { get; set; }
        public int iDestField { get; set; }
        public string sDestField { get; set; }
        /// <summary>
        /// bForceOverride is an int flag while bIsDeleted is a bool. Both are stored as given, and
        /// nothing here applies sDefaultVal or the override.
        /// </summary>
        public int bForceOverride { get; set; }
        public int iVersion { get; set; }
    }

}
