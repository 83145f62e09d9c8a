/*
 * Holds one selectable item of a filter entry, an id and a name, as a serializable data contract.
 * The properties only store values.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract()]
    public class FilterItem
    {
        /// <summary>
        /// Carries a FilterBodyId as FilterBody does, and nothing here ties the two together.
        /// </summary>
        private Int32 iFilterBodyId;
        private Int32 iItemId;
        private String strItemName;

        [DataMember()]
        public Int32 FilterBodyId
        {
            get
            {
                return iFilterBodyId;
            }
            set
            {
                iFilterBodyId = value;
            }
        }

        [DataMember()]
        public Int32 ItemId
        {
            get
            {
                return iItemId;
            }
            set
            {
                iItemId = value;
            }
        }

        [DataMember()]
        public String ItemName
        {
            get
            {
                return strItemName;
            }
            set
            {
                strItemName = value;
            }
        }
    }
}
