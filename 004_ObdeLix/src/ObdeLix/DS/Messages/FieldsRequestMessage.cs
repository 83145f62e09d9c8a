/*
 * Request message carrying one FieldsDS, one FieldMasterTableDS and a list of rule conditions.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DS;
namespace ObdeLix.DS.Messages
{
    /// <summary>  
    /// Class for FormElements Request Messages.
    /// </summary>
    public class FieldsRequestMessage : RequestMessage
    {
        #region Data Members
        public FieldsDS fieldsDS { get; set; }
        public FieldMasterTableDS fieldmastertableDS { get; set; }
        /// <summary>
        /// Null unless set, since this class has no constructor that creates an empty list.
        /// </summary>
        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }
        #endregion    
    }
}
