/*
 * Serializable result contract carrying two MasterTreeData arrays, named for total and not-in-tree
 * data, plus an error message string.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class CompareTree
    {
        [DataMember]
        public MasterTreeData[] TotalTreeData { get; set; }
        [DataMember]
        public MasterTreeData[] NotInTreeData { get; set; }
        [DataMember]
        public string ErrorMessege { get; set; }
    }

}
