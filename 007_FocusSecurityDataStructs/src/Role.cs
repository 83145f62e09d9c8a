/*
 * Holds one role: its identity and audit values, password policy, module permission byte, and the
 * permission sets that widen or narrow access. Those sets are linked profiles, menu additions and
 * exclusions, master restrictions, master trees, transaction limits and AI settings. The copy
 * constructor is the only behaviour; every property simply gets or sets its private field, and the
 * DataMember properties form the serialized contract.
 */
using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Security.DataStructs
{
	/// <summary>
	/// Summary description for Role.
	/// </summary>
    [DataContract]
    [Serializable]
    public class Role
	{
		#region Private Members
		private int iRoleId;
		private bool bIsHistoryAvailable;
		private string strRoleName;
		private int iPwdPolicyId;
		private int iCreatedBy;
        private int iLocationId;
		private int iModifiedBy;
		private int iCreatedDate;
		private int iModifiedDate;
		private int iCreatedTime;
		private int iModifiedTime;
		private int iGroupId;
        /// <summary>
        /// A single byte; this class attaches no meaning to its values.
        /// </summary>
        private byte iModulePermission;
		/// <summary>
		/// Kept apart from iPwdPolicyId: the id and the name are set independently, and nothing
		/// here keeps them in step.
		/// </summary>
		private string strPasswordPolicy;
        private IdNamePair[] arrProfiles;
        private MenuPermission[] arrMenuAddition;
        private MenuPermission[] arrMenuExclusion;
        private MasterPermission[] arrMastersRestriction;
        private MastersTreesType[] arrMasterTrees;
        private TransPermission objTransPermission;
        private AIPermission objAIPermission;
		#endregion

		#region Constructors
        public Role() { }

        /// <summary>
        /// Copies the id, name and password policy id, the TransPermission and AIPermission
        /// references, and shallow clones of the five arrays. The history flag, location, policy
        /// name, audit stamps, module permission and group id stay at their defaults. Cloning gives
        /// new arrays whose elements are the same objects as in objNew, so editing a MenuPermission
        /// through either role changes both.
        /// </summary>
        public Role(Role objNew)
        {
            this.objTransPermission = objNew.TransPermission;
            this.objAIPermission = objNew.AIPermission;
            this.iRoleId = objNew.iRoleId;
            this.iPwdPolicyId = objNew.iPwdPolicyId;
            this.strRoleName = objNew.strRoleName;
            // Each Clone call throws NullReferenceException if its source array is null, so objNew
            // must have all five arrays set. A role with, say, no exclusions needs an empty array
            // rather than null.
            this.arrMenuAddition = (MenuPermission[])objNew.MenuAddition.Clone();
            this.arrMenuExclusion = (MenuPermission[])objNew.MenuExclusion.Clone();
            this.arrProfiles = (IdNamePair[])objNew.Profiles.Clone();
            // Reads the private fields directly; since each property just returns its field, this
            // yields the same arrays that MastersRestriction and MasterTrees would.
            this.arrMastersRestriction = (MasterPermission[])objNew.arrMastersRestriction.Clone();
            this.arrMasterTrees = (MastersTreesType[])objNew.arrMasterTrees.Clone();
        }
		#endregion

        [DataMember]
		public bool IsHistoryAvailable{set{bIsHistoryAvailable = value;}get{return bIsHistoryAvailable;}}
        [DataMember]
        public TransPermission TransPermission { set { objTransPermission = value; } get { return objTransPermission; } }

        [DataMember]
        public AIPermission AIPermission { set { objAIPermission = value; } get { return objAIPermission; } }

        [DataMember]
        public int PwdPolicyId { set { iPwdPolicyId = value; } get { return iPwdPolicyId; } }
        [DataMember]
		public int LocationId{set{iLocationId = value;}get{return iLocationId;}}
		// Role Id
        [DataMember]
		public int RoleId{set{iRoleId=value;}get{return iRoleId;}}
		// Role Name
        [DataMember]
		public string RoleName{set{strRoleName=value;}get{return strRoleName;}}
		// Password Policy Name
        [DataMember]
		public string PasswordPolicyName{set{strPasswordPolicy=value;}get{return strPasswordPolicy;}}
		// Profile Data
        [DataMember]
		public IdNamePair[] Profiles{set{arrProfiles=value;}get{return arrProfiles;}}
        // Menu addition
        [DataMember]
        public MenuPermission[] MenuAddition { set { arrMenuAddition = value; } get { return arrMenuAddition; } }
        // Menu exclusion
        [DataMember]
		public MenuPermission []MenuExclusion{set{arrMenuExclusion=value;}get{return arrMenuExclusion;}}
		// Master exclusion Data
        [DataMember]
		public MasterPermission[]MastersRestriction{set{arrMastersRestriction=value;}get{return arrMastersRestriction;}}			
		// Master Tree  Data
        [DataMember]
		public MastersTreesType []MasterTrees{set{arrMasterTrees=value;}get{return arrMasterTrees;}}
		// Created By
        [DataMember]
		public int CreatedBy{set{iCreatedBy=value;}get{return iCreatedBy;}}			
		// Modified By
        [DataMember]
		public int ModifiedBy{set{iModifiedBy=value;}get{return iModifiedBy;}}			
		// Created Date
        [DataMember]
		public int CreatedDate{set{iCreatedDate=value;}get{return iCreatedDate;}}			
		// Created Time
        [DataMember]
		public int CreatedTime{set{iCreatedTime=value;}get{return iCreatedTime;}}			
		// Modified Date
        [DataMember]
		public int ModifiedDate{set{iModifiedDate=value;}get{return iModifiedDate;}}			
		// Modified Time
        [DataMember]
		public int ModifiedTime{set{iModifiedTime=value;}get{return iModifiedTime;}}

        [DataMember]
        public byte ModulePermission { set { iModulePermission = value; } get { return iModulePermission; } }

        [DataMember]
        public int GroupId { set { iGroupId = value; } get { return iGroupId; } }
	}
}
