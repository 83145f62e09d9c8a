/*
 * Records which masters a group may see. MasterNType pairs a master id with its type byte, and
 * MasterPermission groups those pairs under one master type along with a transaction-limit object.
 * Role keeps an array of MasterPermission as its masters restriction.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Security.DataStructs
{
    // Class to match both Masterid and it's type as assigned to the group
    [DataContract]
    [Serializable]
    public class MasterNType
    {
        private int iMasterId;
        private byte iType;
        
        [DataMember]
        public int MasterId { get { return iMasterId; } set { iMasterId = value; } }
        [DataMember]
        public byte Type { get { return iType; } set { iType = value; } }
    }

    [DataContract]
    [Serializable]
    public class MasterPermission
    {
        private int iMasterType;
        private MasterNType[] arrMasters;
        /// <summary>
        /// Has no DataMember, unlike the same field on MenuPermission, so the data-contract
        /// serializer skips it; [Serializable] formatters still store it.
        /// </summary>
        public TransPermission TransPermission;

        public MasterPermission()
        { }
        /// <summary>
        /// Copies references only: the new object shares the Masters array and the TransPermission
        /// instance with obj, and a null obj throws NullReferenceException.
        /// </summary>
        public MasterPermission(MasterPermission obj)
        {
            this.MasterType = obj.MasterType;
            this.Masters = obj.Masters;
            this.TransPermission = obj.TransPermission;
        }

        [DataMember]
        public int MasterType { get { return iMasterType; } set { iMasterType = value; } }
        [DataMember]
        public MasterNType[] Masters { get { return arrMasters; } set { arrMasters = value; } }
    }
}
