/*
 * Links a master type to an int array stored as MasterTrees; Role holds an array of these, and
 * Role's copy constructor clones that array shallowly.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
	/// <summary>
	/// Summary description for MasterTreesType.
	/// </summary>
    [DataContract]
    [Serializable]
    public class MastersTreesType
	{
		int iMasterType;
		int[] arrMasterTrees;
        [DataMember]
        public int MasterType { set { iMasterType = value; } get { return iMasterType; } }
        [DataMember]
        public int[] MasterTrees { set { arrMasterTrees = value; } get { return arrMasterTrees; } }
	}
}
