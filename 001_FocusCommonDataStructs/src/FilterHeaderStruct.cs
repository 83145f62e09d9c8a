/*
 * Pairs a filter id with its name as a serializable data contract, with nothing beyond plain get
 * and set.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract()]
    public class FilterHeaderStruct
    {
        /// <summary>
        /// The same id that FilterBody and FilterQuery carry as FilterId.
        /// </summary>
        private Int32 iFilterId;
        private String strFilterName;
        [DataMember()]
        public Int32 FilterId 
        {
            get
            {
                return iFilterId;
            }
            set 
            {
                iFilterId = value;
            }
        }

        [DataMember()]
        public String FilterName
        {
            get
            {
                return strFilterName;
            }
            set 
            {
                strFilterName = value;
            }
        }
    }
}
