using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// Returns an empty array for any input, null included. It does not read strXmlString.
    /// </summary>
    public class MasterXMLToMasterMapping
    {
        public MasterXMLToMasterMapping()
        {

        }

        /// <summary>
        /// Get Master Mapping List for the given master type
        /// </summary>
        /// <param name="strXmlString"></param>
        /// <returns></returns>
        public MasterMapping[] GetMasterMapping(string strXmlString)
        {
            // The empty list gives callers a zero-length array rather than null.
            List<MasterMapping> masterList = new List<MasterMapping>();
            return masterList.ToArray();
        }
    }
}
