/*
 * Describes one field: its id, caption, data type, module and behaviour, plus links to its
 * FieldInfoDS, its format data and its FieldMasterTableDS filter rows. The class is serializable
 * and derives from EntityBase. The two constructors leave the object in different states, so which
 * one was used decides which members can be read without a null check.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
[Serializable]
public class FieldsDS : EntityBase
{
    /// <summary>
    /// ID is a long kept apart from the int iFieldId. Neither constructor sets ID, iTableField or
    /// iParentFieldId, so they stay 0 until assigned.
    /// </summary>
    public long ID;
    public int iFieldId { get; set; }    //A_FIELD_ID
    public string sCaption { get; set; }    //A_CAPTION
    public int iDataTypeId { get; set; } //A_DATATYPEID
    public string sDataType { get; set; } //A_DATATYPE
    public int iModuleType { get; set; } //A_MODULE
    public int iTableField;
    
    public FieldMasterTableDS fieldmastertableDS { get; set; }
    public List<FieldMasterTableDS> fieldmastertableDSlst { get; set; }

    public int iParentFieldId;
    public int iVersion { get; set; }
    public int iBehaviour { get; set; }
    public FieldFormatInfoDS fieldFormatInfoDS { get; set; }
    public FieldInfoDS fieldInfoDS { get; set; }
    public bool bIsFromCurrentModule { get; set; }
    public int iParentModuleId { get; set; }
    public List<ModuleFieldsIncrementDS> incrementalCondition_DetailsDS { get; set; }
    /// <summary>
    /// All reference members stay null here, including fieldmastertableDS and its list, so they
    /// must be assigned before use.
    /// </summary>
    public FieldsDS()
    {
    }
    /// <summary>
    /// The order is iModuleType then sDataType, unlike the property order. fieldInfoDS,
    /// fieldFormatInfoDS, incrementalCondition_DetailsDS and sFieldsList remain null.
    /// </summary>
    public FieldsDS(int iFieldId, string sCaption,  int iDataTypeId,int iModuleType, string sDataType, int iBehaviour,int iRuleId)
	{
        this.iRuleId = iRuleId;
        this.iFieldId = iFieldId;
        this.sCaption = sCaption;
        this.iDataTypeId = iDataTypeId;
        this.iModuleType = iModuleType;
        this.sDataType = sDataType;
        this.iBehaviour = iBehaviour;
        fieldmastertableDS = new FieldMasterTableDS();
        fieldmastertableDSlst = new List<FieldMasterTableDS>();
	}
    public int iRuleId { get; set; }
    public string sFieldsList { get; set; }
}
}
