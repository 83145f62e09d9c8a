/*
 * Carries list results: column settings in FieldCustomize, rows as jagged object arrays in
 * FieldsData, a page count and error text.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.Masters.DataStructs
{
    [DataContract, Serializable]
    public class FormListData
    {
        [DataMember]
        public FieldCustomize[] FieldCustomize { get; set; }
        [DataMember]
        public object[][] FieldsData { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
        [DataMember]
        public int NumberOfPages { get; set; }
        /// <summary>
        /// RowCount has no DataMember, so DataContractSerializer leaves it out; binary
        /// serialization still stores it.
        /// </summary>
        public int RowCount { get; set; }

    }
}
