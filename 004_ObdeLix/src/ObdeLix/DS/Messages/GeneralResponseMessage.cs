/*
 * Response message that can return results three ways: a DataTable, a single untyped objReturn, or
 * a list of RowValue.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using System.Data;

namespace ObdeLix.DS.Messages
{
    public class GeneralResponseMessage : ResponseMessage
    {
        #region Data Members
        public DataTable data { get; set; }
        public object objReturn { get; set; }
        public List<RowValue> lstRowValue { get; set; }
        #endregion
    }
}
