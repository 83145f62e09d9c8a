/*
 * Response message returning FieldsDS records as an IList.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class FieldsResponseMessage : ResponseMessage
    {
        #region "Data Members"
        public IList<FieldsDS> fieldsDS { get; set; }
        #endregion
    }
}
