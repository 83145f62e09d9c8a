/*
 * Ties one menu id to its permitted actions, held as an IdNamePair array, and to an optional
 * TransPermission; Profile and Role each keep arrays of these.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Security.DataStructs
{
	[DataContract]
    [Serializable]
    public class MenuPermission
	{
        private int iMenuId;
        private IdNamePair[] arrActionData;

        [DataMember]
        public TransPermission TransPermission;

        [DataMember]
        public int MenuId { get { return iMenuId; } set { iMenuId = value; } }

        [DataMember]
        public IdNamePair[] ActionData { get { return arrActionData; } set { arrActionData = value; } }
	}
}
