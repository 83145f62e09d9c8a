/*
 * Serializable holder linking a filter and sub-filter id to field arrays; nothing here checks them
 * for null.
 */
using System;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    [Serializable]
    public class FilterCustomizationFields
    {
        public int FilterId { get; set; }
        public int SubFilterId { get; set; }
        public int[] Fields { set; get; }
        public IdValuePair[] FieldIdSubParentId { set; get; }
    }
}
