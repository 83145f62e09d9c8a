/*
 * Names one master type and carries its tree entries as an IdNamePair array, a plain serializable
 * record with no logic. TreeData is null until assigned and is returned without copying.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Security.DataStructs
{
    /// <summary>
    /// Summary description for MasterTrees.
    /// </summary>
    [DataContract]
    [Serializable]
    public class MasterTrees
    {
        private int iMasterType;
        private string strMasterName;
        private IdNamePair[] arrTreeData;

        [DataMember]
        public int MasterType { get { return iMasterType; } set { iMasterType = value; } }
        [DataMember]
        public string MasterName { get { return strMasterName; } set { strMasterName = value; } }
        [DataMember]
        public IdNamePair[] TreeData { get { return arrTreeData; } set { arrTreeData = value; } }
    }
}
