using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    /// <summary>
    /// Serializable, so every member type must also be serializable.
    /// </summary>
    [Serializable]
   public class PayrollComponentTemplateDS
    {
       public int iTemplateId;
       public string sTemplateName;
       
       public List<PayrollComponentDS> payrollComponentDSList;
    }
}
