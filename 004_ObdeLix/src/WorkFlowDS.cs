/*
 * Serializable IEntityBase record for a workflow definition. It holds name, execute and evaluate
 * settings, priority, filter and formula, sync pattern and document number, mostly as an id with a
 * matching string. Five child lists carry SMS/email, update-module, create-module, time and
 * advance-filter entries. The parameterless constructor prepares those lists, while the
 * seventeen-argument constructor fills the scalar fields instead.
 */
using System;
using System.Collections.Generic;
using ObdeLix.DS;

[Serializable]
public class WorkFlowDS : ObdeLix.Infrastructure.IEntityBase
{
    /// <summary>
    /// Creates all five lists empty, so callers can add to them at once.
    /// </summary>
    public WorkFlowDS()
    {
        WorkFlow_SmsEmailViewList = new List<WorkFlow_SmsEmailDS>();
        WorkFlow_UpDateModuleDSList = new List<WorkFlow_UpDateModuleDS>();
        WorkFlow_CreateModuleDSList = new List<WorkFlow_CreateModuleDS>();
        WorkFlow_TimeDSList = new List<WorkFlow_TimeDS>();
        WorkFlow_AdvanceFilterDSList = new List<WorkFlow_AdvanceFilterDS>();
    }


    public List<WorkFlow_SmsEmailDS> WorkFlow_SmsEmailViewList { get; set; }
    public List<WorkFlow_UpDateModuleDS> WorkFlow_UpDateModuleDSList { get; set; }
    public List<WorkFlow_CreateModuleDS> WorkFlow_CreateModuleDSList { get; set; }
    public List<WorkFlow_TimeDS> WorkFlow_TimeDSList { get; set; }
    public List<WorkFlow_AdvanceFilterDS> WorkFlow_AdvanceFilterDSList { get; set; }

    #region created One

    /// <summary>
    /// Does not chain to the parameterless constructor, so all five lists are null after this call;
    /// iVersion also stays 0.
    /// </summary>
    public WorkFlowDS(int iWorkFlowId, string sName, int iExecuteOn, int iEvaluteOn, int bActive, int iPriority, int iFilterType, string sFormula, int iSyncPatternId, string sSyncPatternId, string sExecuteOn, string sEvaluteOn, string sDocumentNo, int iFilterId, int bOnpredefinedaction, int iDocumentNumber, string sDocumentNumber)
    {
        this.iWorkFlowId =        iWorkFlowId;
        this.sName =        sName;
        this.iExecuteOn =        iExecuteOn;
        this.iEvaluteOn =        iEvaluteOn;
        this.bActive =        bActive;
        this.iPriority =        iPriority;
        this.iFilterType =        iFilterType;
        this.sFormula =        sFormula;
        this.iSyncPatternId =        iSyncPatternId;
        this.sSyncPatternId =        sSyncPatternId;
        this.sExecuteOn =        sExecuteOn;
        this.sEvaluteOn =        sEvaluteOn;
        this.sDocumentNo =        sDocumentNo;
        this.iFilterId =        iFilterId;
        this.bOnpredefinedaction =        bOnpredefinedaction;
        this.iDocumentNumber =        iDocumentNumber;
        this.sDocumentNumber =        sDocumentNumber;
    }
    #endregion

    #region Variables
    /// <summary>
    /// Several values come as an int with a string beside it, such as iExecuteOn and sExecuteOn.
    /// They are set independently and nothing keeps them consistent.
    /// </summary>
    public int iDocumentNumber { get; set; }
    public string sDocumentNumber { get; set; }
    public int bOnpredefinedaction { get; set; }
    public string sDocumentNo { get; set; }
    public int iFilterId { get; set; }
    public int iWorkFlowId { get; set; }
    public string sName { get; set; }
    public int iExecuteOn { get; set; }
    public string sExecuteOn { get; set; }
    public int iEvaluteOn { get; set; }
    public string sEvaluteOn { get; set; }
    /// <summary>
    /// bActive and bOnpredefinedaction are ints, not bools, so values other than 0 and 1 are
    /// accepted.
    /// </summary>
    public int bActive { get; set; }
    public int iPriority { get; set; }
    public int iFilterType { get; set; }
    public string sFormula { get; set; }
    public int iSyncPatternId { get; set; }
    public string sSyncPatternId { get; set; }
    public int iVersion { get; set; }
    #endregion
}
