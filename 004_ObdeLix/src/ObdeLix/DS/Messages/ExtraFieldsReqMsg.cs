/*
 * Request carrying header extra-field records, a transaction id, a module type, untyped
 * parameters, string-keyed grid data, uploaded files and a validation string.
 */
using System.Collections.Generic;

namespace ObdeLix.DS.Messages
{
    public class ExtraFieldsReqMsg : ObdeLix.Infrastructure.RequestMessage
    {
        /// <summary>
        /// Creates the three collections empty; lstFileUploadDS and sValidation are left null, and
        /// both ints default to 0.
        /// </summary>
        public ExtraFieldsReqMsg()
        {
            lstHeaderExtraFieldsDS = new List<HeaderExtraFieldsDS>();
            Params = new List<object>();
            lstGridData = new Dictionary<string, object>();
        }

        public List<HeaderExtraFieldsDS> lstHeaderExtraFieldsDS { get; set; }
        public int iTransId { get; set; }
        public int iModuleType { get; set; }
        public List<object> Params { get; set; }

        /// <summary>
        /// Keyed by string: Dictionary.Add with a repeated key throws, while the indexer overwrites
        /// the earlier value.
        /// </summary>
        public Dictionary<string, object> lstGridData { get; set; }
        public List<FileUploadDS> lstFileUploadDS { get; set; }

        public string sValidation { get; set; }
    }
}
