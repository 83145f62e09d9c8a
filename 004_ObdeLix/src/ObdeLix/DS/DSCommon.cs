/*
 * Serializable data holders for component records and pay-batch role links, with no logic of their
 * own; ComponentsDS can be filled in one call through its nine-argument constructor or set
 * property by property.
 */
using System;
using System.Data.Common;
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    [System.Serializable]
    public class ComponentsDS : EntityBase
    {
        #region Constructors

        public ComponentsDS() : base()
        {
        }

        /// <summary>
        /// Copies each argument into the property of the same name; iVersion, bISShowinAttendance
        /// and sModuleName are not parameters, so they stay 0 or null until set separately.
        /// </summary>
        public ComponentsDS(int iComponentID, string sName, string sAbbreviation, int iColorCode,
                            int iType, int iSequenceID, int iMasterID, int bSelected,string sAliasName)
            : base()
        {
            this.iComponentID = iComponentID;
            this.sName = sName;
            this.sAbbreviation = sAbbreviation;
            this.iColorCode = iColorCode;
            this.iType = iType;
            this.iSequenceID = iSequenceID;
            this.iMasterID = iMasterID;
            this.bSelected = bSelected;
            this.sAliasName = sAliasName;
        }

        #endregion

        #region Data Members

        public int iComponentID { get; set; }

        public string sName { get; set; }

        public string sAbbreviation { get; set; }

        public int iColorCode { get; set; }

        public int iType { get; set; }

        public int iSequenceID { get; set; }

        public int iVersion { get; set; }
        public int iMasterID { get; set; }
        public int bSelected { get; set; }
        public int bISShowinAttendance { get; set; }
        public string sModuleName { get; set; }
        public string sAliasName { get; set; }

        #endregion
    }


    /// <summary>
    /// Has only automatic properties and an empty constructor, so every value starts at 0 or null
    /// until a caller assigns it.
    /// </summary>
    [System.Serializable]
    public class PayBatchRoleDS : IEntityBase
    {
        public PayBatchRoleDS(): base()
        { 
        }
        #region Data Members
        public int iVersion { get; set; }
        public string sRoleName { get; set; }
        public int iRoleId { get; set; }
        public int iPayBatchId { get; set; }
        public string sPaybatchName { get; set; }
        #endregion
    }
}
