/*
 * Serializable template header with an id, module type, name, template type and description. It
 * also holds active and scope flags, and creator and modifier ids with creation and modification
 * times held as long values.
 */
using System;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS
{ 
    [Serializable]
    public class TemplatesDS : EntityBase
    {
        public TemplatesDS() { }

        /// <summary>
        /// Copies all eleven arguments, so only iVersion keeps its default of 0. The times are
        /// plain long values, and this class does no date conversion on them.
        /// </summary>
        public TemplatesDS(int iTemplateId, int iModuleType,string sTemplateName,int iTemplateType,string sDescription,bool bIsActive,long iCreatedOn,long iModifiedOn,bool bScope,int iCreatedBy,int iModifiedBy)
        {
            this.iTemplateId = iTemplateId;
            this.iModuleType = iModuleType;
            this.sTemplateName = sTemplateName;
            this.iTemplateType = iTemplateType;
            this.sDescription = sDescription;
            this.bIsActive = bIsActive;
            this.iCreatedOn = iCreatedOn;
            this.iModifiedOn = iModifiedOn;
            this.bScope = bScope;          
            this.iCreatedBy = iCreatedBy;
            this.iModifiedBy = iModifiedBy;           

        }
      
        public int iTemplateId { get; set; }
        public int iModuleType { get; set; }
        public string sTemplateName { get; set; }
        public int iTemplateType { get; set; }
        public string sDescription { get; set; }
        public bool bIsActive { get; set; }
        public long iCreatedOn { get; set; }
        public long iModifiedOn { get; set; }        
        public bool bScope { get; set; }
        public int iCreatedBy { get; set; }
        public int iModifiedBy { get; set; }
        public int iVersion { get; set; }      


    }
}
